namespace DLC02
{
    /// <summary>
    /// 检测灯类
    /// </summary>
    public class BackgroundStateInfo_LampTest
    {
        //灯模式
        public enum Enum_Lamp_Mode
        {
            Addring,
            OnOff
        }
        /// <summary>
        /// 灯模式
        /// </summary>
        public Enum_Lamp_Mode lamp_mode;
        /// <summary>
        /// A new instance starts with the lamp marked OFF.
        /// </summary>
        public Lamp_status lamp_Status = Lamp_status.OFF;
        public int lampAddr;//灯地址
        /// <summary>
        /// Kept as an int, while the address class keeps its bus index as a byte.
        /// </summary>
        public int lampBus;//灯总线向号
    }
}
