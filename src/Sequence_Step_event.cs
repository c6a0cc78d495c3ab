/*
 * Holds one step of a light sequence: target bus, address and LED, lamp type, scene choice,
 * brightness, fade and delay times, hour and minute, colour in three forms, relay state and a
 * button enable flag. Every property is a plain get/set, and each array field gets a fresh array
 * per instance.
 */
using System;
namespace DLC02
{
    public class Sequence_Step_event
    {
        private int _step;
        private int _bus_id;
        /// <summary>
        /// Starts at -1, while Bus_ID and Lamp_Type start at 0.
        /// </summary>
        private int _address=-1;
        private String _led_text;
        private String _led_name;
        private int _lamp_type;

        public Sequence_Light_Scene sequence_Light_Scene;

        public byte Brightness_Value = 100;

        /// <summary>
        /// The text default "no fade" and Fade_Time's default of 0 are separate fields, and setting
        /// one does not change the other.
        /// </summary>
        public String Fade_Time_Text = "no fade";
        public byte Fade_Time;
        /// <summary>
        /// The defaults are delay 10, hour 12 and minute 0.
        /// </summary>
        public int Delay_Time = 10;
        public byte Minute;
        public byte Hour = 12;
        public byte SceneIndex;

        /// <summary>
        /// A fresh four-byte array per step, so changing one step's colour does not affect another
        /// step.
        /// </summary>
        public byte[] Colour_Value = new byte[4] { 255,128,128,0 };
        public int Colour_Kelvin = 125;
        /// <summary>
        /// Two ints, each starting at 32767.
        /// </summary>
        public int[] Colour_Xy = new int[] { 32767, 32767 };

        public byte Relay_OnOff;

        public bool Button_Enable;

        public int Step
        {
            get
            {
                return _step;
            }

            set
            {
                _step = value;
            }
        }

        public int Bus_ID
        {
            get
            {
                return _bus_id;
            }

            set
            {
                _bus_id = value;
            }
        }

        public int Address
        {
            get
            {
                return _address;
            }

            set
            {
                _address = value;
            }
        }

        public String LED_Text
        {
            get
            {
                return _led_text;
            }

            set
            {
                _led_text = value;
            }
        }

        public String LED_Name
        {
            get
            {
                return _led_name;
            }

            set
            {
                _led_name = value;
            }
        }

        public int Lamp_Type
        {
            get
            {
                return _lamp_type;
            }

            set
            {
                _lamp_type = value;
            }
        }
    }
}
