/*
 * Holds one timed event: time of day and date, weekday selection, lamp type, and actions for
 * level, relay, colour temperature, RGB, RGBW, xy, sequence, combined output and HCL, with their
 * target values. Defaults come from the field initialisers, and the properties are plain get/set
 * with no checks.
 */
using System;
namespace DLC02
{
    public class Time_event
    {
        private string _text;
        private String _name;
        /// <summary>
        /// DateTime.Parse of a time-only string gives 12:00 on the date at construction, and the
        /// string is read with the current culture.
        /// </summary>
        private DateTime eventTime = DateTime.Parse("12:00");
        /// <summary>
        /// The date at construction, at midnight.
        /// </summary>
        private DateTime eventDate = DateTime.Today;
        private int _time_index = -1;
        /// <summary>
        /// Seven flags, all false. WeakDayIsSelected is a separate flag and is not derived from
        /// them here.
        /// </summary>
        public bool[] WeakDaysSelectet = new bool[7];
        private int _lamp_Type;

        public bool WeakDayIsSelected;
        public bool IsEffectIncluded ;

        public string EffectName;
        public int EffectIndex = -1;

        public Time_event_action time_Event_Action;
        public int Time_to_Scene = 0;

        /// <summary>
        /// The level (1000) and percentage (100) are stored separately, and this class does not
        /// convert between them.
        /// </summary>
        public int Time_to_Light_Level = 1000;
        public double Time_to_Light_Level_percent = 100;
        public Time_event_Relay_action time_Event_Relay_Action;
        public bool IsTimeToggleRelay;
        /// <summary>
        /// Parses to 00:10 on the date at construction.
        /// </summary>
        private DateTime time_delay_Relay_toggle = DateTime.Parse("00:10:00");

        public Time_event_Tc_action time_Event_Tc_Action;
        public int Time_to_Light_Tc = 166;

        public Time_event_RGB_action time_Event_RGB_Action;
        /// <summary>
        /// A fresh four-byte array per event, every byte 255.
        /// </summary>
        public byte[] Time_to_Light_RGB = new byte[4] { 255, 255, 255, 255 };


        public Time_event_RGBW_action time_Event_RGBW_Action;

        public Time_event_Xy_action time_Event_Xy_Action;
        /// <summary>
        /// Two ints, each starting at 65534, in a fresh array per event.
        /// </summary>
        public int[] Time_to_Light_Xy = new int[]{ 65534, 65534 };

        public bool sequence_Cycle_Times_flag = false;
        /// <summary>
        /// The sequence cycle defaults are cycle-times flag off, count 5 and complete-the-cycle
        /// flag on.
        /// </summary>
        public int sequence_Cycle_Cnt = 5;
        public bool sequence_Complete_the_cyc_flag = true;
        public Time_event_Sequence_action timer_event_sequence;

        public Time_event_CombinaOupt_action time_Event_CombinaOupt_Action;

        public Time_event_Hcl_action time_Event_Hcl_Action;

        public string Text
        {
            get
            {
                return _text;
            }

            set
            {
                _text = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        public int Time_index
        {
            get
            {
                return _time_index;
            }

            set
            {
                _time_index = value;
            }
        }

        public DateTime EventTime
        {
            get
            {
                return eventTime;
            }

            set
            {
                eventTime = value;
            }
        }

        public DateTime EventDate
        {
            get
            {
                return eventDate;
            }

            set
            {
                eventDate = value;
            }
        }

        public int Lamp_Type
        {
            get
            {
                return _lamp_Type;
            }

            set
            {
                _lamp_Type = value;
            }
        }

        public DateTime Time_delay_Relay_toggle
        {
            get
            {
                return time_delay_Relay_toggle;
            }

            set
            {
                time_delay_Relay_toggle = value;
            }
        }
    }
}
