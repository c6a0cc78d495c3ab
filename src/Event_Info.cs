/*
 * Describes effect events as byte buffers and groups them by output. Event_Info holds the
 * fixed-size byte arrays for one event. EFFECT_PACKAGE collects the events for one bus address and
 * derives a device type and a display name from its fields. EFFECT_SIZE_PACKAGE pairs an effect
 * index with its size.
 */
using System.Collections.Generic;

namespace DLC02
{
    public class Event_Info
    {
        public byte Event_function;
        public byte Lamp_Type;//0:Lamp;1:Relay;2:time channel;3:sequence
        public int Event_Pack_length;
        /// <summary>
        /// Always 255 bytes. Event_Pack_length is stored separately, so the caller decides how many
        /// bytes count.
        /// </summary>
        public byte[] Event_info_pack = new byte[255];
        public byte[] Input_device_Info = new byte[4];
        public byte[] Effect_Event = new byte[12];
    }

    public class EFFECT_PACKAGE
    {
        public int bus_id;
        public byte address;
        public byte colorMode;
        public DimCurveType DimCurveType;
        /// <summary>
        /// 在effect列表中的序号
        /// </summary>
        public int effect_index;
        public Device_Type device_type
        {
            get
            {
                // bus_id 1, 2 and any value not listed fall through to Lamp; for example, bus_id 2
                // returns Lamp.
                if (bus_id == 0)
                    return Device_Type.Relay;
                else if (bus_id == 3)
                    return Device_Type.Sequence;
                else if (bus_id == 4)
                    return Device_Type.Combination_output;
                else if (bus_id == 5)
                    return Device_Type.HCL;
                else//Lamp
                    return Device_Type.Lamp;
            }
        }
        public string effect_name
        {
            get
            {
                // Built on every read, so effect_index 3 gives "Effect 3".
                return ("Effect " + effect_index);
            }
        }
        public List<Event_Info> events = new List<Event_Info>();
    }


    public class EFFECT_SIZE_PACKAGE
    {
        public int Effect_index;
        public int Effect_size;
    }
  
}
