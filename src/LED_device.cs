using System.Collections;

namespace DLC02
{
    /// <summary>
    /// One lamp (DALI control gear) on a bus, found by its short address; holds what the project
    /// keeps for it: groups, scenes and colour settings.
    /// </summary>
    public class LED_device
    {
        /// <summary>
        /// Indexed by BusIndex, as in Input_device.
        /// </summary>
        char[] BUS_Char = new char[] { 'X', 'A', 'B' };
        private string _name;
        private string _text;
        private byte _busIndex;
        private byte _ledIndex;

        public DT8_ColorMode ColorMode = DT8_ColorMode.TheDeviceIsDT6;
        public DimCurveType dimCurveType = DimCurveType.Log;
        public Hashtable Effect_HT = new Hashtable();
        public bool[] Group_0_7 = new bool[8];
        public bool[] Group_8_15 = new bool[8];
        public bool GroupDownloadFlag;
        /// <summary>
        /// Sixteen scenes; 255 in Scene (SceneRemove true) means the lamp is not in that scene.
        /// </summary>
        public byte[] Scene = new byte[16] { 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255 };
        public float[] Scene_percent = new float[16];
        public bool[] SceneRemove = new bool[16] { true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true };
        public int[] SceneTw = new int[16];
        public int[,] Scene_xy = new int[16, 2];
        public byte[,] SceneRgbw = new byte[16, 4];
        /// <summary>
        /// DT8 limits as DT8TwMaxMinDialog edits them: [0] colour type, [1] physical warmest, [2]
        /// physical coolest, [3] warmest, [4] coolest (mirek); for RGB/RGBW [1] is the RGBWAF
        /// control byte.
        /// </summary>
        public int[] TwMaxMinConfig = new int[5];
        public byte TwStep = 1;

        public string Name { get => _name; set => _name = value; }
        public string Text { get => _text; set => _text = value; }

        public byte BusIndex
        {
            get
            {
                return _busIndex;
            }

            set
            {
                if (value < 1)
                {
                    value = 1;
                }
                _busIndex = value;
            }
        }

        /// <summary>
        /// The lamp's short address 0 to 63.
        /// </summary>
        public byte LedIndex
        {
            get
            {
                return _ledIndex;
            }

            set
            {
                if (value > 63)
                {
                    value = 63;
                }
                _ledIndex = value;
            }
        }

        public string TextBus
        {
            get
            {
                return _text + "(" + BUS_Char[_busIndex] + ")";
            }
        }

        public string TextRelation
        {
            get
            {
                return _text + "(" + BUS_Char[_busIndex] + _ledIndex + ")";
            }
        }
    }
}
