/*
 * Holds the settings of one combined output: a lamp type (Group by default), the LED devices it
 * drives, bus broadcast and bus group selections, relay inclusion flags, a name, text and index,
 * and a table of effects. Every value is a public field or a plain get/set property with no
 * checks.
 */
using System.Collections;
using System.Collections.Generic;
namespace DLC02
{
    public class CombinationOutput
    {
        public CombinaLampType combinaLampType = CombinaLampType.Group;
        public List<LED_device> LED_list = new List<LED_device>();
        /// <summary>
        /// Three broadcast flags, all starting false.
        /// </summary>
        public bool[] isBUS_Brocast = new bool[3] { false,false,false};
        /// <summary>
        /// Two rows of 16 flags, 32 in all, each starting false.
        /// </summary>
        public bool[,] BUS_Group = new bool[2,16];
        public bool[] isRelayIncluded = new bool[4];
        private string _combination_name;
        private string _combination_text;
        private int _combination_index;
        /// <summary>
        /// The public field and the Effect_HT property share one table. Assigning the property
        /// replaces the table for both, and the setter stores whatever it is given.
        /// </summary>
        public Hashtable _effect_HT = new Hashtable();

        public string Combination_Name
        {
            get
            {
                return _combination_name;
            }

            set
            {
                _combination_name = value;
            }
        }

        public string Combination_Text
        {
            get
            {
                return _combination_text;
            }

            set
            {
                _combination_text = value;
            }
        }

        public int Combination_Index
        {
            get
            {
                return _combination_index;
            }

            set
            {
                _combination_index = value;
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
