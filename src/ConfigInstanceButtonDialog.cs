/*
 * Lets the user edit eight on/off options and four numeric values, each shown as a slider paired
 * with a text box, and writes the result into arrays the caller passed in. The constructor loads
 * those arrays into the controls with the check-box handlers detached, then sets the enabled state
 * itself. While the dialog is open, slider moves copy into the text box, and typed text reaches
 * the slider only on Enter or when the box loses focus, after range checks that otherwise restore
 * the slider's value. Confirm copies every value back; Cancel leaves the arrays as loading left
 * them, including any values raised to a minimum there.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DLC02
{
    public partial class ConfigInstanceButtonDialog : Form
    {
        /// <summary>
        /// Static, so one pair of arrays is shared by every instance; because the constructor
        /// repoints both, Confirm writes into the arrays passed to the most recently constructed
        /// dialog.
        /// </summary>
        public static bool[] buttonConfigValue = new bool[8];
        public static int[] buttonSetTimeValue = new int[5];

        public ConfigInstanceButtonDialog(int[] buttonSetValue, bool[] buttonConfig)
        {
            InitializeComponent();

            // These are reference assignments, so the confirm handler writes straight into the
            // caller's arrays. Nothing is copied back. buttonSetValue must hold at least 6 entries
            // and buttonConfig at least 8.
            buttonConfigValue = buttonConfig;
            buttonSetTimeValue = buttonSetValue;

            // Detached while the boxes are filled so that loading runs none of the enable or reset
            // logic; the enabled state is set explicitly further down and the handlers are
            // reattached at the end.
            ButtonCheckBox2.CheckedChanged -= ButtonCheckBox2_CheckedChanged;
            ButtonCheckBox3.CheckedChanged -= ButtonCheckBox3_CheckedChanged;
            ButtonCheckBox5.CheckedChanged -= ButtonCheckBox5_CheckedChanged;
            ButtonCheckBox7.CheckedChanged -= ButtonCheckBox7_CheckedChanged;
            // Indices 3 and 4 are not shown in text boxes; they become the lower bounds of sliders
            // 0 and 1, and the clamp in the loop below compares against them.
            buttonSetValueTrackbar0.Minimum = buttonSetValue[3];
            buttonSetValueTrackbar1.Minimum = buttonSetValue[4];

            // Controls are found by name, so index i pairs ButtonCheckBox{i} with buttonConfig[i]
            // and, for i below 3, buttonSetValueTrackbar{i} and buttonSetValueTextbox{i} with
            // buttonSetValue[i]; Single throws if a name is missing or repeated.
            for (byte i = 0; i < 8; i++)
            {
                groupBox0.Controls.OfType<CheckBox>().Where(t => t.Name == $"ButtonCheckBox{i}").Single().Checked = buttonConfig[i];
                if (i < 3)
                {
                    // Only the lower bound is enforced: a value below the slider's Minimum is
                    // raised to it and written back into the caller's array, e.g. slider 2 has
                    // Minimum 100, so a stored 50 becomes 100. A value above Maximum goes straight
                    // to TrackBar.Value, which throws ArgumentOutOfRangeException.
                    if (buttonSetValue[i] < groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{i}").Single().Minimum)
                    {
                        buttonSetValue[i] = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{i}").Single().Minimum;
                    }
                    // Setting Value raises ValueChanged, which copies the number into the text box
                    // only when the value actually changes; the explicit Text assignment on the
                    // next line covers the case where it does not.
                    groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{i}").Single().Value = buttonSetValue[i];
                    groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == $"buttonSetValueTextbox{i}").Single().Text = buttonSetValue[i].ToString();
                }
            }

            // Index 5 feeds slider 3, whose designer Minimum is also 10, so a low stored value
            // such as 3 becomes 10.
            if (buttonSetValue[5] < buttonSetValueTrackbar3.Minimum)
            {
                buttonSetValue[5] = 10;
            }
            buttonSetValueTrackbar3.Value = buttonSetValue[5];
            buttonSetValueTextbox3.Text = buttonSetValue[5].ToString();


            // Each check box gates one slider group: box 2 controls slider 0, box 3 slider 1, box
            // 5 slider 2 and box 7 slider 3. Only unchecked boxes need handling because the
            // designer leaves these controls enabled.
            if (ButtonCheckBox2.Checked == false)
            {
                label1.Enabled = false;
                buttonSetValueTrackbar0.Enabled = false;
                buttonSetValueTextbox0.Enabled = false;
            }
            if (ButtonCheckBox3.Checked == false)
            {
                label2.Enabled = false;
                buttonSetValueTrackbar1.Enabled = false;
                buttonSetValueTextbox1.Enabled = false;
            }
            if (ButtonCheckBox5.Checked == false)
            {
                label3.Enabled = false;
                buttonSetValueTrackbar2.Enabled = false;
                buttonSetValueTextbox2.Enabled = false;
            }
            if (ButtonCheckBox7.Checked == false)
            {
                label4.Enabled = false;
                buttonSetValueTrackbar3.Enabled = false;
                buttonSetValueTextbox3.Enabled = false;
            }

            // Reattached only after the enabled states match the loaded boxes, so from here on
            // user clicks toggle and reset the groups.
            ButtonCheckBox2.CheckedChanged += ButtonCheckBox2_CheckedChanged;
            ButtonCheckBox3.CheckedChanged += ButtonCheckBox3_CheckedChanged;
            ButtonCheckBox5.CheckedChanged += ButtonCheckBox5_CheckedChanged;
            ButtonCheckBox7.CheckedChanged += ButtonCheckBox7_CheckedChanged;
        }


        /// <summary>
        /// The button's DialogResult is OK in the designer, so the form closes after this handler
        /// returns and ShowDialog reports OK.
        /// </summary>
        private void ButtonInstanceSureButton_Click(object sender, EventArgs e)
        {
            int value = 0;
            // Confirm writes the four boxes back where they were loaded from: sliders 0 to 2 to
            // indices 0 to 2 and slider 3 to index 5. A number outside the slider's range is
            // replaced by the slider's current value. Disabled sliders are still read.
            for (byte i = 0; i < 4; i++)
            {
                // Convert.ToInt32 throws on text that is not a number, so this depends on the
                // text-box handlers having left only digits in every box.
                value = Convert.ToInt32(groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == $"buttonSetValueTextbox{i}").Single().Text);
                if (value > groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{i}").Single().Maximum
                    || value < groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{i}").Single().Minimum)
                {
                    value = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{i}").Single().Value;
                }
                buttonSetTimeValue[i == 3 ? 5 : i] = value;
            }
            // Check boxes are copied by name index, so both checked and unchecked states overwrite
            // all eight entries of the caller's array.
            for (byte i = 0; i < 8; i++)
            {
                buttonConfigValue[i] = groupBox0.Controls.OfType<CheckBox>().Where(t => t.Name == $"ButtonCheckBox{i}").Single().Checked;
            }
        }


        /// <summary>
        /// Every slider shares this handler; the index is the name suffix, e.g.
        /// buttonSetValueTrackbar2 gives "2", which selects buttonSetValueTextbox2. Writing the
        /// text raises TextChanged, which accepts it because a slider value never exceeds its
        /// Maximum.
        /// </summary>
        private void buttonSetValueTrackbar_ValueChanged(object sender, EventArgs e)
        {
            TrackBar tb = (TrackBar)sender;
            string index = tb.Name.Substring("buttonSetValueTrackbar".Length);
            byte j = Convert.ToByte(index);
            string valueText = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{index}").Single().Value.ToString();
            groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == ($"buttonSetValueTextbox{index}")).Single().Text = valueText;
        }

        /// <summary>
        /// Sets the window title and shows the form modally; the result is OK or Cancel from the
        /// two buttons' DialogResult, or Cancel if the window is closed another way.
        /// </summary>
        public DialogResult ShowDialog(string title)
        {
            this.Text = title;
            this.ShowDialog();
            return this.DialogResult;
        }

        #region 判断输入是否为数字
        /// <summary>
        /// True only when every character is an ASCII digit, so signs and spaces fail; an empty
        /// string also yields true, which is why callers test for "" separately.
        /// </summary>
        bool IsNum(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] < '0' || str[i] > '9')
                    return false;
            }
            return true;
        }
        #endregion

        private void buttonSetValueTextbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            string index = tb.Name.Substring("buttonSetValueTextbox".Length);
            // Enter commits the typed value: digits within the slider's range move the slider,
            // whose ValueChanged then rewrites the text. Anything else, including empty or
            // out-of-range text, restores the slider's current value; e.g. slider 3 spans 10 to
            // 255, so "300" reverts.
            if (e.KeyChar == '\r')//回车键
            {
                string text = groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == $"buttonSetValueTextbox{index}").Single().Text;
                if (IsNum(text) && text != "")
                {
                    int value = Convert.ToInt32(text);
                    if (value > groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{index}").Single().Maximum)
                    {
                        string valueText = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{index}").Single().Value.ToString();
                        groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == $"buttonSetValueTextbox{index}").Single().Text = valueText;
                        return;
                    }
                    else if (value < groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{index}").Single().Minimum)
                    {
                        string valueText = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{index}").Single().Value.ToString();
                        groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == $"buttonSetValueTextbox{index}").Single().Text = valueText;
                        return;
                    }
                    groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{index}").Single().Value = value;

                    return;
                }
                else
                {
                    string valueText = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{index}").Single().Value.ToString();
                    groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == $"buttonSetValueTextbox{index}").Single().Text = valueText;
                    return;
                }
            }
            else
            {
                // Other keys are blocked unless Char.IsNumber accepts them or they are backspace.
                // Char.IsNumber also passes non-ASCII numerals, which IsNum rejects, so
                // TextChanged then restores the slider value. Pasted text never passes through
                // here and is checked only in TextChanged.
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)//8是BackSpace
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Losing focus applies the same range checks as Enter, so a value typed without pressing
        /// Enter is either committed to the slider or discarded before focus moves on.
        /// </summary>
        private void buttonSetValueTextbox_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            string index = tb.Name.Substring("buttonSetValueTextbox".Length);
            string text = groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == $"buttonSetValueTextbox{index}").Single().Text;
            if (text == "")//当用户把输入框的值删除时，输入框的值变成跟滑块的值一样
            {
                groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == $"buttonSetValueTextbox{index}").Single().Text = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{index}").Single().Value.ToString();
                return;
            }
            // Parsing assumes digits only, which TextChanged enforces by replacing any non-digit
            // text with the slider value.
            int value = Convert.ToInt32(text);
            if (value > groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{index}").Single().Maximum)
            {
                string valueText = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{index}").Single().Value.ToString();
                groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == $"buttonSetValueTextbox{index}").Single().Text = valueText;
                return;
            }
            else if (value < groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{index}").Single().Minimum)
            {
                string valueText = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{index}").Single().Value.ToString();
                groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == $"buttonSetValueTextbox{index}").Single().Text = valueText;
                return;
            }
            groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{index}").Single().Value = value;
        }

        /// <summary>
        /// Runs on every edit, including pastes and this class's own writes to the box. Empty text
        /// is left alone so the user can clear the box and retype.
        /// </summary>
        private void buttonSetValueTextbox_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            string index = tb.Name.Substring("buttonSetValueTextbox".Length);
            string text = groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == $"buttonSetValueTextbox{index}").Single().Text;
            if (text == "")
            {
                return;
            }
            if (IsNum(text))
            {
                // Only the upper bound is checked while typing: entering 150 against a Minimum of
                // 100 passes through "1" and "15", so the lower bound is left to Enter and Leave.
                // Replacing the text re-enters this handler once with the slider value, which
                // passes.
                if (Convert.ToInt32(text) > groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{index}").Single().Maximum)//判断输入框里的值大于滑动条的最大值的时候
                {
                    string valueText = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{index}").Single().Value.ToString();
                    groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == $"buttonSetValueTextbox{index}").Single().Text = valueText;
                    return;
                }
            }
            else
            {
                string valueText = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == $"buttonSetValueTrackbar{index}").Single().Value.ToString();
                groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == $"buttonSetValueTextbox{index}").Single().Text = valueText;
            }

        }

        /// <summary>
        /// Box 2 gates slider 0. Unchecking disables the group and resets the slider to 500, which
        /// must lie within its range; the Text line resyncs the box even when the slider was
        /// already at 500 and ValueChanged did not fire.
        /// </summary>
        private void ButtonCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked == true)
            {
                label1.Enabled = true;
                buttonSetValueTrackbar0.Enabled = true;
                buttonSetValueTextbox0.Enabled = true;
            }
            else
            {
                label1.Enabled = false;
                buttonSetValueTrackbar0.Enabled = false;
                buttonSetValueTextbox0.Enabled = false;
                buttonSetValueTrackbar0.Value = 500;
                buttonSetValueTextbox0.Text = buttonSetValueTrackbar0.Value.ToString();
            }
        }

        /// <summary>
        /// Box 3 gates slider 1; unlike the other groups it keeps the slider's value on uncheck and
        /// only resyncs the text box, discarding any uncommitted typed text.
        /// </summary>
        private void ButtonCheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked == true)
            {
                label2.Enabled = true;
                buttonSetValueTrackbar1.Enabled = true;
                buttonSetValueTextbox1.Enabled = true;
            }
            else
            {
                label2.Enabled = false;
                buttonSetValueTrackbar1.Enabled = false;
                buttonSetValueTextbox1.Enabled = false;
                buttonSetValueTextbox1.Text = buttonSetValueTrackbar1.Value.ToString();
            }
        }

        /// <summary>
        /// Box 5 gates slider 2 and resets it to 160 on uncheck, inside its 100 to 2000 range.
        /// </summary>
        private void ButtonCheckBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked == true)
            {
                label3.Enabled = true;
                buttonSetValueTrackbar2.Enabled = true;
                buttonSetValueTextbox2.Enabled = true;
            }
            else
            {
                label3.Enabled = false;
                buttonSetValueTrackbar2.Enabled = false;
                buttonSetValueTextbox2.Enabled = false;
                buttonSetValueTrackbar2.Value = 160;
                buttonSetValueTextbox2.Text = buttonSetValueTrackbar2.Value.ToString();
            }
        }

        /// <summary>
        /// Box 7 gates slider 3 and resets it to 20 on uncheck, the same value the designer starts
        /// it at.
        /// </summary>
        private void ButtonCheckBox7_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked == true)
            {
                label4.Enabled = true;
                buttonSetValueTrackbar3.Enabled = true;
                buttonSetValueTextbox3.Enabled = true;
            }
            else
            {
                label4.Enabled = false;
                buttonSetValueTrackbar3.Enabled = false;
                buttonSetValueTextbox3.Enabled = false;
                buttonSetValueTrackbar3.Value = 20;
                buttonSetValueTextbox3.Text = buttonSetValueTrackbar3.Value.ToString();
            }
        }
    }
}
