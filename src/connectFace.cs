/*
 * Holds everything about one connection tab: its index and title, the password, the link type, the
 * IP endpoint used for Ethernet, and the full configuration tree. That tree covers buses, relays,
 * sequences, timers, effects, online devices, combination outputs, HCL entries and their saved
 * names. A new instance is set to USB with a default password and endpoint, and every collection
 * starts empty.
 */
using System;
using System.Collections.Generic;
namespace DLC02
{
    /// <summary>
    /// 用来记录当前连接的界面情况
    /// </summary>
    public class connectFace
    {
        private int _index;                 //在列表中的序号
        private string _text;               //连接界面标题文本
        private string _name;               //连接界面名
        public int Index { get => _index; set => _index = value; }
        public string Text { get => _text; set => _text = value; }
        public string Name { get => _name; set => _name = value; }

        private string _password = "000000";            //密码
        public string Password { get => _password; set => _password = value; }
        /// <summary>
        /// Switching connectType leaves IpAddr and IpPort as they are; nothing here clears them.
        /// </summary>
        public connectType connectType = connectType.USB;       //连接类型 USB 或 Ethernet
        private string _ipaddr = "192.168.0.100";
        private int _ipport = 30303;
        public string IpAddr { get => _ipaddr; set => _ipaddr = value; }
        public int IpPort { get => _ipport; set => _ipport = value; }

        /// <summary>
        /// 记录连接的数据结构
        /// </summary>
        public List<BUS> bus = new List<BUS>();
        /// <summary>
        /// 继电器
        /// </summary>
        public List<Relay_device> Relay = new List<Relay_device>();
        /// <summary>
        /// 序列
        /// </summary>
        public List<Sequence_event> sequence_Events = new List<Sequence_event>();


        /// <summary>
        /// 时间轴，排除条件序列和覆盖序列
        /// </summary>
        public List<Time_event> Time_list = new List<Time_event>();

        /// <summary>
        /// DLC_02 and rename_Save are created together with the object, so they are non-null unless
        /// a caller sets them to null.
        /// </summary>
        public DLC_02_device DLC_02 = new DLC_02_device();
        /// <summary>
        /// 效果链
        /// </summary>
        public List<EFFECT> Effect = new List<EFFECT>();
        public Rename_Save rename_Save = new Rename_Save();
        /// <summary>
        /// 在线设备
        /// </summary>
        public List<Login_Instance> Login_Instance = new List<Login_Instance>();
        /// <summary>
        /// Combination_output
        /// </summary>
        public List<CombinationOutput> CombinationOutp = new List<CombinationOutput>();
        /// <summary>
        /// HCL
        /// </summary>
        public List<HCL> Hcl_List = new List<HCL>();
    }
}
