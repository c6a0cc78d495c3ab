/*
 * Adds a private page enumeration to the partial dialog form, usable only inside that form class.
 */
namespace DLC02
{
    public partial class EditInputOutputDialog : System.Windows.Forms.Form
    {
        private enum Effect_instance_Page
        {
            /// <summary>
            /// Members are numbered from zero in order, so Occupancy is 0 and LightOccupyArrayMode1
            /// is 7; reordering them changes these values.
            /// </summary>
            Occupancy,
            Light,
            Button,
            Time,
            Empty,
            Absolute,
            Login_Occupay,
            LightOccupyArrayMode1
        }
    }
}
