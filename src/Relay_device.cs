/*
 * Holds a relay's settings: name, enable flag (true by default), power-on behaviour, an effects
 * table, a combined-output table and 255 combined-output relay actions.
 */
using System;
using System.Collections;
namespace DLC02
{
    public class Relay_device
    {
        private String _name;
        private bool _isEnable = true;
        public Relay_PowerOn_Behavior relay_PowerOn_Behavior;
        /// <summary>
        /// The two tables are separate public fields, each starting empty.
        /// </summary>
        public Hashtable Effect_HT = new Hashtable();
        public Hashtable CombinaOutp_HT = new Hashtable();
        /// <summary>
        /// 255 enum slots, each starting at the enum's zero value.
        /// </summary>
        public CombinaOutpRelayAc[] combinaOutpRelayAc = new CombinaOutpRelayAc[255];
        
        public Relay_device()
        {
        }
        public String Name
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

        public bool IsEnable
        {
            get
            {
                return _isEnable;
            }

            set
            {
                _isEnable = value;
            }
        }
    }
}
