/*
 * Edits four light-sensor values in a modal dialog. Each value has a track bar and a text box, and
 * a checkbox turns the illuminance levels on or off. The constructor loads the values from the
 * caller's array, where index 4 holds the on/off state. After that, the track bar is the value of
 * record. Its ValueChanged handler copies the value into the text box. The text box handlers check
 * what is typed and either push it to the track bar or put the track bar's value back. The OK
 * button copies the results into the static fields, which outlive the form. Every lookup finds a
 * control in groupBox0 by name plus a digit suffix, so those names must stay
 * "lightSensorTrackbar"+n and "lightSensorTextbox"+n.
 */
namespace DLC02
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class ConfigInstanceLightDialog : Form
    {
        /// <summary>
        /// Static, so every instance of the dialog shares this array. Pressing OK in any instance
        /// overwrites the values left by an earlier one.
        /// </summary>
        public static int[] lightSensorConfigValue = new int[5];
        //添加是否配置照度等级Flag
        public static bool illuminanceLevelFlag = false;
        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TrackBarNoScroll lightSensorTrackbar0;
        private TrackBarNoScroll lightSensorTrackbar1;
        private TrackBarNoScroll lightSensorTrackbar2;
        private TrackBarNoScroll lightSensorTrackbar3;
        private Panel lightSensorPanel;
        private TextBox lightSensorTextbox3;
        private TextBox lightSensorTextbox2;
        private TextBox lightSensorTextbox1;
        private TextBox lightSensorTextbox0;
        private Button lightSensorSureButton;
        private Button lightSensorCancelButton;
        private GroupBox groupBox0;
        private GroupBox EventFitersgroupBox;
        private CheckBox illuminaLevelcheckBox;

        /// <summary>
        /// LightSensorValue needs at least five elements. Elements 0 to 3 must fit the track bar
        /// ranges set in InitializeComponent, which are 0 to 255, 0 to 12750, 0 to 25 and 0 to 255.
        /// TrackBar.Value throws when given a value outside its range.
        /// </summary>
        public ConfigInstanceLightDialog(int[] LightSensorValue)
        {
            this.InitializeComponent();
            // InitializeComponent attached this handler. While it is detached, setting Checked
            // below does not run the enable or reset logic, which could replace the loaded values
            // with defaults. The disabling is done by hand instead.
            this.illuminaLevelcheckBox.CheckedChanged -= new EventHandler(this.illuminaLevelcheckBox_CheckedChanged);
            for (byte index = 0; index < 4; ++index)
            {
                // Setting Value raises ValueChanged only when the value actually changes. The next
                // line therefore writes the text box directly, so it is filled even when the
                // loaded value equals the current one.
                this.groupBox0.Controls.OfType<TrackBar>().Where(t => t.Name == "lightSensorTrackbar" + index).Single().Value = LightSensorValue[index];
                this.groupBox0.Controls.OfType<TextBox>().Where(t => t.Name == "lightSensorTextbox" + index).Single().Text = LightSensorValue[index].ToString();
            }
            // Zero means off and any other value means on.
            if (LightSensorValue[4] == 0)
            {
                this.illuminaLevelcheckBox.Checked = false;
                this.label1.Enabled = false;
                this.lightSensorTrackbar0.Enabled = false;
                this.lightSensorTextbox0.Enabled = false;
                this.label2.Enabled = false;
                this.lightSensorTrackbar1.Enabled = false;
                this.lightSensorTextbox1.Enabled = false;
                this.label3.Enabled = false;
                this.lightSensorTrackbar2.Enabled = false;
                this.lightSensorTextbox2.Enabled = false;
                this.label4.Enabled = false;
                this.lightSensorTrackbar3.Enabled = false;
                this.lightSensorTextbox3.Enabled = false;
            }
            else
                this.illuminaLevelcheckBox.Checked = true;
            this.illuminaLevelcheckBox.CheckedChanged += new EventHandler(this.illuminaLevelcheckBox_CheckedChanged);
        }

        /// <summary>
        /// Gets the index from the name suffix, so "lightSensorTrackbar2" gives "2". It then writes
        /// the value into the text box with the same suffix. The track bar it looks up by name is
        /// the sender itself.
        /// </summary>
        private void lightSensorTrackbar_ValueChanged(object sender, EventArgs e)
        {
            TrackBar trackBar = (TrackBar)sender;
            string index = trackBar.Name.Substring("lightSensorTrackbar".Length);
            string text = this.groupBox0.Controls.OfType<TrackBar>().Where(t => t.Name == "lightSensorTrackbar" + index).Single().Value.ToString();
            this.groupBox0.Controls.OfType<TextBox>().Where(t => t.Name == "lightSensorTextbox" + index).Single().Text = text;
        }

        /// <summary>
        /// Returns the DialogResult set by whichever button closed the form. The buttons carry
        /// DialogResult OK and Cancel, so no Close call is needed.
        /// </summary>
        public DialogResult ShowDialog(string title)
        {
            this.Text = title;
            this.ShowDialog();
            return this.DialogResult;
        }

        private bool IsNum(string str)
        {
            for (int index = 0; index < str.Length; ++index)
            {
                if (str[index] < 48 || str[index] > 57)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Runs before the form closes with OK. A text value outside its track bar's range is
        /// replaced by the track bar's current value. For example, "30000" in box 1 is above its
        /// maximum of 12750, so trackbar1.Value is stored instead.
        /// </summary>
        private void lightSensorSureButton_Click(object sender, EventArgs e)
        {
            for (byte index = 0; index < 4; ++index)
            {
                int value = Convert.ToInt32(this.groupBox0.Controls.OfType<TextBox>().Where(t => t.Name == "lightSensorTextbox" + index).Single().Text);
                if (value > this.groupBox0.Controls.OfType<TrackBar>().Where(t => t.Name == "lightSensorTrackbar" + index).Single().Maximum || value < this.groupBox0.Controls.OfType<TrackBar>().Where(t => t.Name == "lightSensorTrackbar" + index).Single().Minimum)
                {
                    value = this.groupBox0.Controls.OfType<TrackBar>().Where(t => t.Name == "lightSensorTrackbar" + index).Single().Value;
                }
                // Only indexes 0 to 3 of the shared array are written here. The on/off state goes
                // to illuminanceLevelFlag instead of element 4.
                ConfigInstanceLightDialog.lightSensorConfigValue[index] = value;
            }
            ConfigInstanceLightDialog.illuminanceLevelFlag = this.illuminaLevelcheckBox.Checked;
        }

        /// <summary>
        /// Intentionally empty. The button's DialogResult closes the form, and the static fields
        /// are left untouched.
        /// </summary>
        private void lightSensorCancelButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter commits the text. Other keys are filtered: only digits and backspace (8) get
        /// through, so a minus sign cannot be typed.
        /// </summary>
        private void lightSensorTextbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string index = textBox.Name.Substring("lightSensorTextbox".Length);
            if (e.KeyChar == '\r')
            {
                string text = this.groupBox0.Controls.OfType<TextBox>().Where(t => t.Name == "lightSensorTextbox" + index).Single().Text;
                // A value passing this check is only digits, so "-3" or " 5" falls to the else
                // branch and is reverted.
                if (this.IsNum(text) && !(text == ""))
                {
                    int value = Convert.ToInt32(text);
                    // A value in range goes to the track bar, and its ValueChanged then rewrites
                    // the text. For example, "007" becomes Value 7 and the text becomes "7", but
                    // only if the track bar was not already 7.
                    if (value > this.groupBox0.Controls.OfType<TrackBar>().Where(t => t.Name == "lightSensorTrackbar" + index).Single().Maximum)
                    {
                        string valueText = this.groupBox0.Controls.OfType<TrackBar>().Where(t => t.Name == "lightSensorTrackbar" + index).Single().Value.ToString();
                        this.groupBox0.Controls.OfType<TextBox>().Where(t => t.Name == "lightSensorTextbox" + index).Single().Text = valueText;
                    }
                    else if (value < this.groupBox0.Controls.OfType<TrackBar>().Where(t => t.Name == "lightSensorTrackbar" + index).Single().Minimum)
                    {
                        string valueText = this.groupBox0.Controls.OfType<TrackBar>().Where(t => t.Name == "lightSensorTrackbar" + index).Single().Value.ToString();
                        this.groupBox0.Controls.OfType<TextBox>().Where(t => t.Name == "lightSensorTextbox" + index).Single().Text = valueText;
                    }
                    else
                        this.groupBox0.Controls.OfType<TrackBar>().Where(t => t.Name == "lightSensorTrackbar" + index).Single().Value = value;
                }
                else
                {
                    string valueText = this.groupBox0.Controls.OfType<TrackBar>().Where(t => t.Name == "lightSensorTrackbar" + index).Single().Value.ToString();
                    this.groupBox0.Controls.OfType<TextBox>().Where(t => t.Name == "lightSensorTextbox" + index).Single().Text = valueText;
                }
            }
            else
            {
                // char.IsNumber also accepts numeric characters other than '0' to '9'. If such a
                // character is typed, int.TryParse rejects the text and TextChanged reverts it.
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Commits the text when focus leaves, in the same way as Enter. Empty text is restored
        /// from the track bar. Pasted text such as "-3" gets past TextChanged, because int.TryParse
        /// accepts a sign and it is not above Maximum. Here it is below Minimum 0, so it is
        /// reverted.
        /// </summary>
        private void lightSensorTextbox_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string index = textBox.Name.Substring("lightSensorTextbox".Length);
            string text = this.groupBox0.Controls.OfType<TextBox>().Where(t => t.Name == "lightSensorTextbox" + index).Single().Text;
            if (text == "")
                this.groupBox0.Controls.OfType<TextBox>().Where(t => t.Name == "lightSensorTextbox" + index).Single().Text = this.groupBox0.Controls.OfType<TrackBar>().Where(t => t.Name == "lightSensorTrackbar" + index).Single().Value.ToString();
            else
            {
                int value = Convert.ToInt32(text);
                if (value > this.groupBox0.Controls.OfType<TrackBar>().Where(t => t.Name == "lightSensorTrackbar" + index).Single().Maximum)
                {
                    string valueText = this.groupBox0.Controls.OfType<TrackBar>().Where(t => t.Name == "lightSensorTrackbar" + index).Single().Value.ToString();
                    this.groupBox0.Controls.OfType<TextBox>().Where(t => t.Name == "lightSensorTextbox" + index).Single().Text = valueText;
                }
                else if (value < this.groupBox0.Controls.OfType<TrackBar>().Where(t => t.Name == "lightSensorTrackbar" + index).Single().Minimum)
                {
                    string valueText = this.groupBox0.Controls.OfType<TrackBar>().Where(t => t.Name == "lightSensorTrackbar" + index).Single().Value.ToString();
                    this.groupBox0.Controls.OfType<TextBox>().Where(t => t.Name == "lightSensorTextbox" + index).Single().Text = valueText;
                }
                else
                    this.groupBox0.Controls.OfType<TrackBar>().Where(t => t.Name == "lightSensorTrackbar" + index).Single().Value = value;
            }
        }

        private void lightSensorTextbox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string index = textBox.Name.Substring("lightSensorTextbox".Length);
            // Text that is not a number, such as pasted text, and a value above Maximum are
            // reverted while typing. Empty text and values below Minimum are left alone until
            // Enter or Leave. Reverting re-raises TextChanged, but the restored value is within
            // Maximum, so that call returns at once.
            if (this.groupBox0.Controls.OfType<TextBox>().Where(t => t.Name == "lightSensorTextbox" + index).Single().Text == "" || int.TryParse(this.groupBox0.Controls.OfType<TextBox>().Where(t => t.Name == "lightSensorTextbox" + index).Single().Text, out int value) && value <= this.groupBox0.Controls.OfType<TrackBar>().Where(t => t.Name == "lightSensorTrackbar" + index).Single().Maximum)
                return;
            // For example, if box 2 holds "2" and its track bar is at 5, typing "6" makes "26".
            // That is above Maximum 25, so the text goes back to "5".
            this.groupBox0.Controls.OfType<TextBox>().Where(t => t.Name == "lightSensorTextbox" + index).Single().Text = this.groupBox0.Controls.OfType<TrackBar>().Where(t => t.Name == "lightSensorTrackbar" + index).Single().Value.ToString();
        }

        /// <summary>
        /// Checking the box only enables the controls and keeps their values. Unchecking disables
        /// them and resets them to 30, 1500, 5 and 5.
        /// </summary>
        private void illuminaLevelcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                this.label1.Enabled = true;
                this.lightSensorTrackbar0.Enabled = true;
                this.lightSensorTextbox0.Enabled = true;
                this.label2.Enabled = true;
                this.lightSensorTrackbar1.Enabled = true;
                this.lightSensorTextbox1.Enabled = true;
                this.label3.Enabled = true;
                this.lightSensorTrackbar2.Enabled = true;
                this.lightSensorTextbox2.Enabled = true;
                this.label4.Enabled = true;
                this.lightSensorTrackbar3.Enabled = true;
                this.lightSensorTextbox3.Enabled = true;
            }
            else
            {
                this.label1.Enabled = false;
                this.lightSensorTrackbar0.Enabled = false;
                this.lightSensorTextbox0.Enabled = false;
                // Setting Value raises ValueChanged, which fills the text box, but only if the
                // value changes. The explicit text assignment that follows covers the case where
                // the value is already 30.
                this.lightSensorTrackbar0.Value = 30;
                this.lightSensorTextbox0.Text = this.lightSensorTrackbar0.Value.ToString();
                this.label2.Enabled = false;
                this.lightSensorTrackbar1.Enabled = false;
                this.lightSensorTextbox1.Enabled = false;
                this.lightSensorTrackbar1.Value = 1500;
                this.lightSensorTextbox1.Text = this.lightSensorTrackbar1.Value.ToString();
                this.label3.Enabled = false;
                this.lightSensorTrackbar2.Enabled = false;
                this.lightSensorTextbox2.Enabled = false;
                this.lightSensorTrackbar2.Value = 5;
                this.lightSensorTextbox2.Text = this.lightSensorTrackbar2.Value.ToString();
                this.label4.Enabled = false;
                this.lightSensorTrackbar3.Enabled = false;
                this.lightSensorTextbox3.Enabled = false;
                this.lightSensorTrackbar3.Value = 5;
                this.lightSensorTextbox3.Text = this.lightSensorTrackbar3.Value.ToString();
            }
        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only base disposal
        /// runs. Child controls are disposed through the form's Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Must run before any control is touched, which is why the constructor calls it first. It
        /// creates the controls, sets each track bar's Maximum and leaves Minimum at its default of
        /// 0. It attaches all handlers, including the checkbox handler that the constructor then
        /// detaches. Placement and texts come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConfigInstanceLightDialog));
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.lightSensorTrackbar0 = new TrackBarNoScroll();
            this.lightSensorTrackbar1 = new TrackBarNoScroll();
            this.lightSensorTrackbar2 = new TrackBarNoScroll();
            this.lightSensorTrackbar3 = new TrackBarNoScroll();
            this.lightSensorPanel = new Panel();
            this.EventFitersgroupBox = new GroupBox();
            this.illuminaLevelcheckBox = new CheckBox();
            this.groupBox0 = new GroupBox();
            this.lightSensorTextbox3 = new TextBox();
            this.lightSensorTextbox2 = new TextBox();
            this.lightSensorTextbox1 = new TextBox();
            this.lightSensorTextbox0 = new TextBox();
            this.lightSensorSureButton = new Button();
            this.lightSensorCancelButton = new Button();
            ((ISupportInitialize)this.lightSensorTrackbar0).BeginInit();
            ((ISupportInitialize)this.lightSensorTrackbar1).BeginInit();
            ((ISupportInitialize)this.lightSensorTrackbar2).BeginInit();
            ((ISupportInitialize)this.lightSensorTrackbar3).BeginInit();
            this.lightSensorPanel.SuspendLayout();
            this.EventFitersgroupBox.SuspendLayout();
            this.groupBox0.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            resources.ApplyResources(this.lightSensorTrackbar0, "lightSensorTrackbar0");
            this.lightSensorTrackbar0.Maximum = 255;
            this.lightSensorTrackbar0.Name = "lightSensorTrackbar0";
            this.lightSensorTrackbar0.TickStyle = TickStyle.None;
            this.lightSensorTrackbar0.ValueChanged += new EventHandler(this.lightSensorTrackbar_ValueChanged);
            resources.ApplyResources(this.lightSensorTrackbar1, "lightSensorTrackbar1");
            this.lightSensorTrackbar1.Maximum = 12750;
            this.lightSensorTrackbar1.Name = "lightSensorTrackbar1";
            this.lightSensorTrackbar1.TickStyle = TickStyle.None;
            this.lightSensorTrackbar1.ValueChanged += new EventHandler(this.lightSensorTrackbar_ValueChanged);
            resources.ApplyResources(this.lightSensorTrackbar2, "lightSensorTrackbar2");
            this.lightSensorTrackbar2.Maximum = 25;
            this.lightSensorTrackbar2.Name = "lightSensorTrackbar2";
            this.lightSensorTrackbar2.TickStyle = TickStyle.None;
            this.lightSensorTrackbar2.ValueChanged += new EventHandler(this.lightSensorTrackbar_ValueChanged);
            resources.ApplyResources(this.lightSensorTrackbar3, "lightSensorTrackbar3");
            this.lightSensorTrackbar3.Maximum = 255;
            this.lightSensorTrackbar3.Name = "lightSensorTrackbar3";
            this.lightSensorTrackbar3.TickStyle = TickStyle.None;
            this.lightSensorTrackbar3.ValueChanged += new EventHandler(this.lightSensorTrackbar_ValueChanged);
            this.lightSensorPanel.BackColor = SystemColors.ButtonHighlight;
            this.lightSensorPanel.Controls.Add(this.EventFitersgroupBox);
            this.lightSensorPanel.Controls.Add(this.groupBox0);
            resources.ApplyResources(this.lightSensorPanel, "lightSensorPanel");
            this.lightSensorPanel.Name = "lightSensorPanel";
            this.EventFitersgroupBox.Controls.Add(this.illuminaLevelcheckBox);
            resources.ApplyResources(this.EventFitersgroupBox, "EventFitersgroupBox");
            this.EventFitersgroupBox.Name = "EventFitersgroupBox";
            this.EventFitersgroupBox.TabStop = false;
            resources.ApplyResources(this.illuminaLevelcheckBox, "illuminaLevelcheckBox");
            this.illuminaLevelcheckBox.Name = "illuminaLevelcheckBox";
            this.illuminaLevelcheckBox.UseVisualStyleBackColor = true;
            this.illuminaLevelcheckBox.CheckedChanged += new EventHandler(this.illuminaLevelcheckBox_CheckedChanged);
            this.groupBox0.Controls.Add(this.label2);
            this.groupBox0.Controls.Add(this.lightSensorTextbox3);
            this.groupBox0.Controls.Add(this.lightSensorTrackbar1);
            this.groupBox0.Controls.Add(this.lightSensorTextbox2);
            this.groupBox0.Controls.Add(this.lightSensorTrackbar2);
            this.groupBox0.Controls.Add(this.lightSensorTextbox1);
            this.groupBox0.Controls.Add(this.lightSensorTrackbar0);
            this.groupBox0.Controls.Add(this.lightSensorTextbox0);
            this.groupBox0.Controls.Add(this.lightSensorTrackbar3);
            this.groupBox0.Controls.Add(this.label1);
            this.groupBox0.Controls.Add(this.label4);
            this.groupBox0.Controls.Add(this.label3);
            resources.ApplyResources(this.groupBox0, "groupBox0");
            this.groupBox0.Name = "groupBox0";
            this.groupBox0.TabStop = false;
            this.lightSensorTextbox3.BackColor = SystemColors.ButtonHighlight;
            this.lightSensorTextbox3.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.lightSensorTextbox3, "lightSensorTextbox3");
            this.lightSensorTextbox3.Name = "lightSensorTextbox3";
            this.lightSensorTextbox3.TextChanged += new EventHandler(this.lightSensorTextbox_TextChanged);
            this.lightSensorTextbox3.KeyPress += new KeyPressEventHandler(this.lightSensorTextbox_KeyPress);
            this.lightSensorTextbox3.Leave += new EventHandler(this.lightSensorTextbox_Leave);
            this.lightSensorTextbox2.BackColor = SystemColors.ButtonHighlight;
            this.lightSensorTextbox2.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.lightSensorTextbox2, "lightSensorTextbox2");
            this.lightSensorTextbox2.Name = "lightSensorTextbox2";
            this.lightSensorTextbox2.TextChanged += new EventHandler(this.lightSensorTextbox_TextChanged);
            this.lightSensorTextbox2.KeyPress += new KeyPressEventHandler(this.lightSensorTextbox_KeyPress);
            this.lightSensorTextbox2.Leave += new EventHandler(this.lightSensorTextbox_Leave);
            this.lightSensorTextbox1.BackColor = SystemColors.ButtonHighlight;
            this.lightSensorTextbox1.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.lightSensorTextbox1, "lightSensorTextbox1");
            this.lightSensorTextbox1.Name = "lightSensorTextbox1";
            this.lightSensorTextbox1.TextChanged += new EventHandler(this.lightSensorTextbox_TextChanged);
            this.lightSensorTextbox1.KeyPress += new KeyPressEventHandler(this.lightSensorTextbox_KeyPress);
            this.lightSensorTextbox1.Leave += new EventHandler(this.lightSensorTextbox_Leave);
            this.lightSensorTextbox0.BackColor = SystemColors.ButtonHighlight;
            this.lightSensorTextbox0.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.lightSensorTextbox0, "lightSensorTextbox0");
            this.lightSensorTextbox0.Name = "lightSensorTextbox0";
            this.lightSensorTextbox0.TextChanged += new EventHandler(this.lightSensorTextbox_TextChanged);
            this.lightSensorTextbox0.KeyPress += new KeyPressEventHandler(this.lightSensorTextbox_KeyPress);
            this.lightSensorTextbox0.Leave += new EventHandler(this.lightSensorTextbox_Leave);
            this.lightSensorSureButton.BackColor = Color.FromArgb(192, 255, 255);
            this.lightSensorSureButton.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.lightSensorSureButton, "lightSensorSureButton");
            this.lightSensorSureButton.Name = "lightSensorSureButton";
            this.lightSensorSureButton.UseVisualStyleBackColor = false;
            this.lightSensorSureButton.Click += new EventHandler(this.lightSensorSureButton_Click);
            this.lightSensorCancelButton.BackColor = Color.FromArgb(192, 255, 255);
            this.lightSensorCancelButton.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.lightSensorCancelButton, "lightSensorCancelButton");
            this.lightSensorCancelButton.Name = "lightSensorCancelButton";
            this.lightSensorCancelButton.UseVisualStyleBackColor = false;
            this.lightSensorCancelButton.Click += new EventHandler(this.lightSensorCancelButton_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = Color.WhiteSmoke;
            this.Controls.Add(this.lightSensorCancelButton);
            this.Controls.Add(this.lightSensorSureButton);
            this.Controls.Add(this.lightSensorPanel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigInstanceLightDialog";
            ((ISupportInitialize)this.lightSensorTrackbar0).EndInit();
            ((ISupportInitialize)this.lightSensorTrackbar1).EndInit();
            ((ISupportInitialize)this.lightSensorTrackbar2).EndInit();
            ((ISupportInitialize)this.lightSensorTrackbar3).EndInit();
            this.lightSensorPanel.ResumeLayout(false);
            this.EventFitersgroupBox.ResumeLayout(false);
            this.EventFitersgroupBox.PerformLayout();
            this.groupBox0.ResumeLayout(false);
            this.groupBox0.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
