// Part of the DLC-02 controller stand-in (see Program.cs): one lamp (DALI control gear) with the
// part of the DALI command set that the program sends.
using System;

namespace DeviceStandIn
{
    public class DaliGear
    {
        public byte Address;
        /// <summary>
        /// DT8_ColorMode of the program: 0 plain, 0x10 xy, 0x20 Tc, 0x81 RGB, 0x82 RGBW.
        /// </summary>
        public byte ColourType;
        public byte Level;
        public byte MaxLevel = 254;
        public byte MinLevel = 1;
        /// <summary>
        /// 255 = not in the scene (MASK).
        /// </summary>
        public byte[] Scenes = new byte[16] { 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255 };
        public ushort Groups;
        /// <summary>
        /// DT8 colour: the temporary colour that the next scene store takes (Tc in mirek, x and y,
        /// or R, G, B, W), the colour kept per scene (null while none), and the Tc limits (coolest,
        /// warmest, physical coolest, physical warmest), the RGBWAF control byte (control mode in
        /// bits 6-7, channel links in bits 0-3) and the Tc step.
        /// </summary>
        public int[] TempColour = new int[4];
        public int[][] SceneColours = new int[16][];
        public int[] TcLimits = new int[4];
        public byte RgbwafControl;
        public byte TcStep;
        /// <summary>
        /// A broken lamp: it is listed by the addressing but obeys and answers nothing.
        /// </summary>
        public bool Faulty;

        public bool Answers(byte a)
        {
            if (a >= 0xFE)
            {
                return true;
            }
            if ((a & 0x80) == 0)
            {
                return ((a >> 1) & 0x3F) == Address;
            }
            if ((a & 0xE0) == 0x80)
            {
                return (Groups & (1 << ((a >> 1) & 0x0F))) != 0;
            }
            return false;
        }

        /// <summary>
        /// Carries out one forward frame meant for this lamp; returns the answer of a query, or
        /// null. dtr holds the bus's data transfer registers DTR0 to DTR2; dt8 tells that ENABLE
        /// DEVICE TYPE 8 came just before.
        /// </summary>
        public byte? Execute(byte a, byte b, byte[] dtr, bool dt8)
        {
            byte dtr0 = dtr[0];
            if (Faulty)
            {
                return null;
            }
            if ((a & 1) == 0)
            {
                SetLevel(b);
                return null;
            }
            if (dt8)
            {
                return ExecuteDT8(b, dtr);
            }
            if (b == 0x00)
            {
                Level = 0;
            }
            else if (b == 0x05)
            {
                Level = MaxLevel;
            }
            else if (b == 0x06)
            {
                Level = MinLevel;
            }
            else if (b >= 0x10 && b <= 0x1F)
            {
                if (Scenes[b - 0x10] != 255)
                {
                    SetLevel(Scenes[b - 0x10]);
                }
            }
            else if (b == 0x2A)
            {
                MaxLevel = dtr0;
                if (Level > MaxLevel)
                {
                    Level = MaxLevel;
                }
            }
            else if (b == 0x2B)
            {
                MinLevel = dtr0;
            }
            else if (b >= 0x40 && b <= 0x4F)
            {
                Scenes[b - 0x40] = dtr0;
                SceneColours[b - 0x40] = ColourType == 0 || dtr0 == 255 ? null : (int[])TempColour.Clone();
            }
            else if (b >= 0x50 && b <= 0x5F)
            {
                Scenes[b - 0x50] = 255;
            }
            else if (b >= 0x60 && b <= 0x6F)
            {
                Groups |= (ushort)(1 << (b - 0x60));
            }
            else if (b >= 0x70 && b <= 0x7F)
            {
                Groups &= (ushort)~(1 << (b - 0x70));
            }
            else if (b == 0x90)
            {
                return 0xFF;
            }
            else if (b == 0xA0)
            {
                return Level;
            }
            else if (b == 0xA1)
            {
                return MaxLevel;
            }
            else if (b >= 0xB0 && b <= 0xBF)
            {
                return Scenes[b - 0xB0];
            }
            else if (b == 0xC0)
            {
                return (byte)(Groups & 0xFF);
            }
            else if (b == 0xC1)
            {
                return (byte)(Groups >> 8);
            }
            return null;
        }

        private byte? ExecuteDT8(byte b, byte[] dtr)
        {
            int value = dtr[1] << 8 | dtr[0];
            switch (b)
            {
                case 0xE0:
                    TempColour[0] = value;
                    break;
                case 0xE1:
                    TempColour[1] = value;
                    break;
                case 0xE7:
                    TempColour[0] = value;
                    break;
                case 0xEB:
                    TempColour[0] = dtr[0];
                    TempColour[1] = dtr[1];
                    TempColour[2] = dtr[2];
                    break;
                case 0xEC:
                    TempColour[3] = dtr[0];
                    break;
                case 0xED:
                    RgbwafControl = dtr[0];
                    break;
                case 0xEF:
                    TcStep = dtr[0];
                    break;
                case 0xF2:
                    TcLimits[dtr[2] & 3] = value;
                    break;
            }
            return null;
        }

        private void SetLevel(byte level)
        {
            if (level == 255)
            {
                return;
            }
            Level = level == 0 ? (byte)0 : Math.Min(Math.Max(level, MinLevel), MaxLevel);
        }
    }
}
