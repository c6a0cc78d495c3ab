using System.Collections.Generic;

namespace DLC02
{
    /// <summary>
    /// One DALI bus of the project: its lamps, its 16 groups and its input devices. FaceIndex and
    /// FaceText tie it to the connection profile it was loaded from.
    /// </summary>
    public class BUS
    {
        public List<LED_device> LED_list = new List<LED_device>();
        public List<Input_device> Input_device_list = new List<Input_device>();
        public Group[] Group_list = new Group[16];
        public int FaceIndex;
        public string FaceText;

        public BUS(byte bus_index)
        {
            for (int i = 0; i < Group_list.Length; i++)
            {
                Group_list[i] = new Group();
                Group_list[i].Bus_index = bus_index;
                Group_list[i].Name = "G" + (i + 1);
                Group_list[i].Text = "Group " + (i + 1);
            }
        }
    }
}
