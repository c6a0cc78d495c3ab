/*
 * Holds one HCL schedule: address, bus choice, name, text, index, correction time, a list of
 * HCL_Step entries and a table of effects. LED_Name starts as an empty string rather than null.
 */
using System.Collections;
using System.Collections.Generic;
namespace DLC02
{
    public class HCL
    {
        /// <summary>
        /// Defaults to 255 rather than 0.
        /// </summary>
        public int address=255;
        public BusChose busChose;
        private string _hcl_name;
        private string _hcl_text;
        private int _hcl_index;

        public CORRECTION_TIME Correction_Time;

        /// <summary>
        /// Starts empty and keeps steps in the order they are added.
        /// </summary>
        public List<HCL_Step> HCL_Event_Step = new List<HCL_Step>();
        /// <summary>
        /// The public field and the Effect_HT property share one table, and assigning the property
        /// replaces it for both.
        /// </summary>
        public Hashtable _effect_HT = new Hashtable();
        public string LED_Name="";

        public string Hcl_Name
        {
            get
            {
                return _hcl_name;
            }

            set
            {
                _hcl_name = value;
            }
        }

        public string Hcl_Text
        {
            get
            {
                return _hcl_text;
            }

            set
            {
                _hcl_text = value;
            }
        }

        public int Hcl_Index
        {
            get
            {
                return _hcl_index;
            }

            set
            {
                _hcl_index = value;
            }
        }

        public Hashtable Effect_HT
        {
            get
            {
                return _effect_HT;
            }

            set
            {
                _effect_HT = value;
            }
        }
    }
}
