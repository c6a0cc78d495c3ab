/*
 * Computes a 16-bit CRC bit by bit using the reflected polynomial 0xA001, a start value of 0xFFFF
 * and no final XOR, which are the CRC-16/MODBUS parameters. Updata_CRC16 carries on from an
 * earlier result, so data can be checked in pieces.
 */
namespace DLC02
{
    public class CRC16
    {
        public static ushort Calculation_CRC16(byte[] arry, int size)
        {
            // With size 0 the loop is skipped and 0xFFFF is returned. A size larger than the array
            // throws IndexOutOfRangeException.
            ushort hwCrcIn = 65535;


            for (int cnt = 0; cnt < size; cnt++)
            {
                hwCrcIn ^= arry[cnt];
                for (int i = 0; i < 8; i++)
                {
                    if ((hwCrcIn & 0x0001) > 0)
                    {
                        hwCrcIn >>= 1;
                        hwCrcIn ^= 0xa001;
                    }
                    else
                    {
                        hwCrcIn >>= 1;
                    }
                }
            }
            return hwCrcIn;
        }



        public static ushort Updata_CRC16(ushort hwCRCIn, byte[] cData, int size)
        {
            // Feeding in Calculation_CRC16's result for the first part gives the same value as a
            // single call over the whole buffer.
            ushort hwCrcIn = hwCRCIn;
            for (int cnt = 0; cnt < size; cnt++)
            {
                hwCrcIn ^= cData[cnt];
                for (int i = 0; i < 8; i++)
                {
                    if ((hwCrcIn & 0x0001) > 0)
                    {
                        hwCrcIn >>= 1;
                        hwCrcIn ^= 0xa001;
                    }
                    else
                    {
                        hwCrcIn >>= 1;
                    }
                }
            }
            return hwCrcIn;
        }
    }
}
