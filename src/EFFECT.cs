/*
 * Stores one lighting effect as plain data: its name, text, index and mode, separate lists of the
 * inputs, timers, outputs and devices it involves, and flag arrays for buses, relay types and
 * sequences. Nothing here checks or links these collections. A new instance starts with empty
 * lists and flag arrays that are all false.
 */
using System.Collections.Generic;

namespace DLC02
{
    public class EFFECT
    {
        private string _effect_name;         //效果名称
        private string _effect_text;         //效果文本内容
        private int _effect_index;          //效果序号
        private int _effect_mode;            //效果模式
        /// <summary>
        /// 当前效果长度，通信时候使用
        /// </summary>
        public int Effect_Size ;
        public string Effect_Name { get => _effect_name; set => _effect_name = value; }
        public string Effect_Text { get => _effect_text; set => _effect_text = value; }
        public int Effect_Index { get => _effect_index; set => _effect_index = value; }
        public int Effect_Mode { get => _effect_mode; set => _effect_mode = value; }


        public List<Button_Instance> button_Instances = new List<Button_Instance>();
        public List<Sensor_Light_Instance> sensor_Light_Instances = new List<Sensor_Light_Instance>();
        public List<Sensor_Occupancy_Instance> sensor_Occupancy_Instances = new List<Sensor_Occupancy_Instance>();
        public List<Time_event> timer_Instances = new List<Time_event>();
        public List<Absolute_Instance> absolute_Instances = new List<Absolute_Instance>();
        public List<LED_device> LED_list = new List<LED_device>();
        /// <summary>
        /// 记录当前效果发送的广播的Bus
        /// </summary>
        public bool[] isBUS_Brocast = new bool[3];
        /// <summary>
        /// 记录目前效果可以对那些Bus生效
        /// </summary>
        public bool[,] BUS_Group = new bool[2, 16];
        /// <summary>
        /// 记录当前效果都对那些型号的继电器有效
        /// </summary>
        public bool[] isRelayIncluded = new bool[4];
        /// <summary>
        /// Has a fixed 20 entries, so any index from 20 up throws, while sequence_list below can
        /// grow without limit.
        /// </summary>
        public bool[] isSequenceIncluede = new bool[20];
        public List<Sequence_event> sequence_list = new List<Sequence_event>();
        public List<Login_Instance> LoginDevice_List = new List<Login_Instance>();
        public List<CombinationOutput> combinationOutputs_List = new List<CombinationOutput>();
        public List<HCL> Hcl_List = new List<HCL>();
    }
}
