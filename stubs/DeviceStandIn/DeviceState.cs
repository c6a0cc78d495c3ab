// Part of the DLC-02 controller stand-in (see Program.cs): the device and bus model that
// device.json describes.
using System.Collections.Generic;

namespace DeviceStandIn
{
    public class DeviceState
    {
        public byte[] Version = new byte[3];
        public byte[] Gtin = new byte[6];
        public byte[] Id = new byte[8];
        public byte[] Mac = new byte[6];
        public string Password = "000000";
        public byte[] SummerTime = new byte[11];
        public List<BusState> Buses = new List<BusState>();
        /// <summary>
        /// What the download wrote, by request function and index (effects, effect sizes,
        /// sequence steps, relay parameters, effect names); the upload reads it back.
        /// </summary>
        public Dictionary<string, byte[]> Stored = new Dictionary<string, byte[]>();
        public List<byte> Firmware = new List<byte>();
    }

    public class BusState
    {
        public List<DaliGear> Lamps = new List<DaliGear>();
        public List<InputDevice> Devices = new List<InputDevice>();
    }

    public class InputDevice
    {
        public byte Address;
        public byte[] Gtin = new byte[6];
        public List<InputInstance> Instances = new List<InputInstance>();
    }

    public class InputInstance
    {
        /// <summary>
        /// Instance_Type of the program: 0 undefined, 1 button, 2 occupancy, 3 light, 5 absolute.
        /// </summary>
        public byte Type;
        /// <summary>
        /// Light sensor only: the raw reading 0..1023 with every lamp of its bus off.
        /// </summary>
        public int Reading;
        /// <summary>
        /// The instance's settings by number (timers, hysteresis, event filter...), as written.
        /// </summary>
        public int[] Settings = new int[16];
    }
}
