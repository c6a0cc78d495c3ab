/*
 * Holds the identity and status of the DLC-02 controller: GTIN, ID, version and MAC bytes, AC
 * status, a hardware version string and state values. GTIN, ID and MAC are rebuilt from their byte
 * arrays on each read.
 */
using System;
namespace DLC02
{
    public class DLC_02_device
    {
        /// <summary>
        /// Name has no setter, so it stays "DLC-02".
        /// </summary>
        private String _name = "DLC-02";
        public byte[] Gtin_byte = new byte[6];
        public byte[] ID_byte = new byte[8];
        private string _version;
        /// <summary>
        /// Version_Byte and the Version string are stored separately, and neither updates the other
        /// in this class.
        /// </summary>
        public byte[] Version_Byte = new byte[3];
        public byte[] MAC_byte = new byte[6];
        public int AC_status;
        public string HardWare_Version = "R2.0";
        public Type_Version_Error type_Version_Error;
        public DLC02_State DLC02_state;

        public String Name
        {
            get
            {
                return _name;
            }
        }

        public String GTIN
        {
            get
            {
                // BitConverter.ToString writes each byte as two hex digits joined by hyphens, so
                // {0x1A, 0x2B} gives "1A-2B".
                return BitConverter.ToString(Gtin_byte);
            }
        }

        public String ID
        {
            get
            {
                return BitConverter.ToString(ID_byte);
            }
        }

        public String Version
        {
            get
            {
                return _version;
            }

            set
            {
                _version = value;
            }
        }

        public String MAC
        {
            get
            {
                return BitConverter.ToString(MAC_byte);
            }
        }
    }
}
