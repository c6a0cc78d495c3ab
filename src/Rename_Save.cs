/*
 * Stores user-assigned names in untyped Hashtables, one per kind of item. Rename_Save holds tables
 * for online devices, combination outputs, HCL, lamps, devices, timers, sequences and effects,
 * plus lists of per-lamp, per-device and per-bus tables. instance_Rename ties a table to a short
 * address and a device index. LED_Adreess_Info is not about naming; it records the state of a lamp
 * identification blink.
 */
using System.Collections;
using System.Collections.Generic;

namespace DLC02
{
    public class Rename_Save
    {
        public List<Lamp_Rename> lamp_Renames = new List<Lamp_Rename>();
        public List<Device_Rename> device_Renames = new List<Device_Rename>();
        public List<Bus_Instance_Rename> bus_Instance_Renames = new List<Bus_Instance_Rename>();

        /// <summary>
        /// Hashtable keys and values are typed as object, so reads need a cast. A boxed int and a
        /// string holding the same digits are different keys, so readers must use the key type the
        /// writer used.
        /// </summary>
        private Hashtable _login_instance_ht = new Hashtable();             //在线设备列表
        /// <summary>
        /// 综合输出列表rename
        /// </summary>
        private Hashtable _combination_output_ht = new Hashtable();
        /// <summary>
        /// HCL列表rename
        /// </summary>
        private Hashtable _hcl_ht = new Hashtable();
        private Hashtable _lamp_HT = new Hashtable();
        private Hashtable _device_HT = new Hashtable();
        private Hashtable _timer_HT = new Hashtable();
        private Hashtable _sequence_HT = new Hashtable();
        private Hashtable _effect_HT = new Hashtable();


        /// <summary>
        /// Each setter swaps in a whole new table, so a reference taken earlier still points at the
        /// old one.
        /// </summary>
        public Hashtable Login_HT { get => _login_instance_ht; set => _login_instance_ht = value; }
        public Hashtable CombinaOutput_HT { get => _combination_output_ht; set => _combination_output_ht = value; }
        public Hashtable Hcl_HT { get => _hcl_ht; set => _hcl_ht = value; }
        public Hashtable Lamp_HT { get => _lamp_HT; set => _lamp_HT = value; }
        public Hashtable Device_HT { get => _device_HT; set => _device_HT = value; }
        public Hashtable Timer_HT { get => _timer_HT; set => _timer_HT = value; }
        public Hashtable Sequence_HT { get => _sequence_HT; set => _sequence_HT = value; }
        public Hashtable Effect_HT { get => _effect_HT; set => _effect_HT = value; }
    }
    public class Lamp_Rename
    {
        private Hashtable _lamp_HT = new Hashtable();
        public Hashtable Lamp_HT { get => _lamp_HT; set => _lamp_HT = value; }
    }
    public class Device_Rename
    {
        private Hashtable _device_HT = new Hashtable();
        public Hashtable Device_HT { get => _device_HT; set => _device_HT = value; }
    }
    public class Bus_Instance_Rename
    {
        public List<instance_Rename> instance_Renames = new List<instance_Rename>();
    }
    public class instance_Rename
    {
        /// <summary>
        /// The table is matched to a lamp only through shortAddress and DeviceIndex below. Both
        /// default to 0, so an entry whose fields were never set looks like address 0 on device 0.
        /// </summary>
        private Hashtable _instance_HT = new Hashtable();
        public Hashtable instance_HT { get => _instance_HT; set => _instance_HT = value; }
        public int shortAddress;
        public int DeviceIndex;
    }

    public class Login_Rename
    {
        private Hashtable _login_HT = new Hashtable();
        public Hashtable Login_HT { get => _login_HT; set => _login_HT = value; }
    }
    /// <summary>
    /// 记录中Lamp标识灯闪烁的结构
    /// </summary>
    public class LED_Adreess_Info
    {
        /// <summary>
        /// Bus and ShortAddress start at -1 instead of 0, so a record that was never set can be
        /// told apart from bus 0, address 0.
        /// </summary>
        public int Bus = -1;
        public int ShortAddress = -1;
        public int Step;
        public string NodeText = "";
        /// <summary>
        /// Starts true while Step starts at 0.
        /// </summary>
        public bool IsOn = true;
    }
}
