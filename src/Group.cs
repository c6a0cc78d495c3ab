/*
 * Describes a lighting group on a bus: bus index, name, dimming curve, text, membership flags for
 * 64 lamps, and arrays of combined-output functions, levels and scenes.
 */
namespace DLC02
{
    public class Group
    {
        public byte Bus_index;

        public string Name;

        public DimCurveType dimCurveType;

        private string _text;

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

        /// <summary>
        /// Index i is lamp i of 64; every flag starts false.
        /// </summary>
        public bool[] LampMember = new bool[64];

        /// <summary>
        /// All three arrays have 255 entries. Elements start at the enum's zero value, 0f and 0.
        /// </summary>
        public CombinaOutpFunc[] combinaOutpFunc = new CombinaOutpFunc[255];
        public float[] CombinaOutpLevel = new float[255];
        public byte[] CombinaOutpScene = new byte[255];
        public Group( )
        {
        }
    }
}
