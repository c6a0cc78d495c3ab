using System.Windows.Forms;

namespace DLC02
{
    /// <summary>
    /// Drops mouse wheel messages, like TrackBarNoScroll, so the selection changes only by click or
    /// keyboard.
    /// </summary>
    public class ComboxNoScroll : ComboBox
    {
        const int WM_MOUSEWHEEL = 0x020A;
        protected override void WndProc(ref Message m)
        {
            if (m.Msg != WM_MOUSEWHEEL)
            {
                base.WndProc(ref m);
            }
        }
    }

    /// <summary>
    /// Ignores the mouse wheel, so the value changes only by the arrows or keyboard.
    /// </summary>
    public class NumericUpDownNoScroll : NumericUpDown
    {
        protected override void OnMouseWheel(MouseEventArgs e)
        {
        }
    }
}
