/*
 * Holds the shared state for a device scan or download run: the chosen modes and scan stage, fixed
 * progress milestones, counters and indices, the current bus id and the error buffers for two
 * channels. It has no methods, so callers set and read the public fields directly, and any order
 * of use comes from them.
 */
namespace DLC02
{
    public class BackgroundStateInfo
    {
        /// <summary>
        /// 工作模式
        /// </summary>
        public enum Scan_selected
        {
            extension,
            reInstall
        }
        /// <summary>
        /// 更新工作模式
        /// </summary>
        public enum Down_selected
        {
            all,
            device,
            effect
        }
        /// <summary>
        /// 扫描器件工作阶段
        /// </summary>
        public enum Scan_Stage
        {
            Start,//开始扫描
            Addressing_end,//寻址完成
            Throught_End,//接入完成
        }
        /// <summary>
        /// 扫描器件工作节点进度
        /// </summary>
        public readonly int SCAN_PROGRESS_START = 100;
        /// <summary>
        /// These milestones are readonly instance fields, so each instance has its own copy and
        /// none can change after construction.
        /// </summary>
        public readonly int SCAN_PROGRESS_ADDR = 400;
        public readonly int SCAN_PROGRESS_ADDR_1 = 700;
        public readonly int SCAN_PROGRESS_THROGRH = 300;
        public readonly int SCAN_PROGRESS_SUM = 1000;
        /// <summary>
        /// 更新器件工作节点进度
        /// </summary>
        public readonly int UPLOAD_PROGRESS_ADDR = 400;
        public readonly int UPLOAD_PROGRESS_ADDR_1 = 600;
        public readonly int UPLOAD_PROGRESS_THROGRH = 200;
        public readonly int UPLOAD_PROGRESS_EFFECT = 200;
        public readonly int UPLOAD_READ_MCU =800;
        /// <summary>
        /// 后台线程数据
        /// </summary>
        public Scan_selected selected_state;
        public Down_selected download_state;
        /// <summary>
        /// Enum fields default to zero, so a new instance starts in extension, all and Start, the
        /// first member of each enum.
        /// </summary>
        public Scan_Stage scan_stage;
        public int LampNum;
        public int InputDeviceNumber;
        public int DeviceSum;
        public int ProgressStep;
        public int bus_index;
        public int group_index;

        public byte colorMode;
        /// <summary>
        /// 当前总线id
        /// </summary>
        public string Bus_ID = "";
        //全局器件扫描错误信息
        public string[] Scan_error_lamp = new string[2];
        /// <summary>
        /// Like the other error string arrays, this has two slots whose elements start out null
        /// until assigned.
        /// </summary>
        public string[] Scan_error_device = new string[2];
        public string[] error_lamp_address = new string[2];//存放报错灯地址
        public string[] error_device_address = new string[2];//存放报错电池地址

        //下载模式错误信息
        public string error_command = "";
        //第一路状态机 第二路状态机
        public byte[,] download_error_lamp = new byte[2, 32];
        /// <summary>
        /// lamp_Length has one entry for each of the two rows of download_error_lamp, and each row
        /// has 32 bytes; device_Length matches download_error_device in the same way.
        /// </summary>
        public byte[] lamp_Length = new byte[2];
        public byte[,] download_error_device = new byte[2, 32];
        public byte[] device_Length = new byte[2];
    }
}
