/*
 * Modal dialog that edits two bounded integers and an on/off flag, taking its starting values from
 * an int array and leaving the result in a static array. Each track bar is paired with a text box
 * in groupBox1 by a shared numeric name suffix, and every handler finds the partner control by
 * building that name. Typing in a text box moves its track bar only when the number is in range,
 * and otherwise puts the track bar's value back into the text. Moving a track bar always rewrites
 * its text box. The caller reads AbsoluteSensorConfigValue after ShowDialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
    
namespace DLC02
{
    public class ConfigInstanceAbsoluteDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel AbsolutePanel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox AbsoluteTextbox0;
        private System.Windows.Forms.Label label1;
        private TrackBarNoScroll AbsoluteTrackbar0;
        private System.Windows.Forms.GroupBox groupBox0;
        private System.Windows.Forms.TextBox AbsoluteTextbox1;
        private TrackBarNoScroll AbsoluteTrackbar1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox AbsoluteCheckBox0;
        private System.Windows.Forms.Button AbsoluteInstanceCancelButton;
        private System.Windows.Forms.Button AbsoluteInstanceSureButton;

        /// <summary>
        /// Static, so all instances share it. Only indices 0–2 are written here: value 0, value 1,
        /// and the flag as 1 or 0.
        /// </summary>
        public static int[] AbsoluteSensorConfigValue = new int[5];
        //构造函数
        public ConfigInstanceAbsoluteDialog(int[] _value)
        {
            InitializeComponent();

            // InitializeComponent already attached this handler, and unchecking it would reset the
            // track bars to 0 and 100. It is detached while the initial state is applied and
            // reattached once the values are in place.
            AbsoluteCheckBox0.CheckedChanged -= AbsoluteCheckBox0_CheckedChanged;
            // _value needs at least three elements, and any nonzero third element counts as
            // enabled.
            if (_value[2] == 0)
            {
                AbsoluteCheckBox0.Checked = false;
                label1.Enabled = false;
                label2.Enabled = false;
                AbsoluteTrackbar0.Enabled = false;
                AbsoluteTrackbar1.Enabled = false;
                AbsoluteTextbox0.Enabled = false;
                AbsoluteTextbox1.Enabled = false;
                
            }
            else
            {
                AbsoluteCheckBox0.Checked = true;
                label1.Enabled = true;
                label2.Enabled = true;
                AbsoluteTrackbar0.Enabled = true;
                AbsoluteTrackbar1.Enabled = true;
                AbsoluteTextbox0.Enabled = true;
                AbsoluteTextbox1.Enabled = true;
            }

            // Single throws unless exactly one track bar has this name. A value outside the bar's
            // Minimum..Maximum makes the TrackBar throw.
            groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == "AbsoluteTrackbar" + 0).Single().Value = _value[0];

            // ValueChanged already copies the value to the text box, but it does not fire when the
            // new value equals the current one, so the text is set explicitly.
            this.AbsoluteTextbox0.Text = this.AbsoluteTrackbar0.Value.ToString();

            groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == "AbsoluteTrackbar" + 1).Single().Value = _value[1];

            this.AbsoluteTextbox1.Text = this.AbsoluteTrackbar1.Value.ToString();
            AbsoluteCheckBox0.CheckedChanged += AbsoluteCheckBox0_CheckedChanged;
        }
        //拖动滑块
        private void AbsoluteTrackbar_ValueChanged(object sender, EventArgs e)
        {
            TrackBar trackBar = (TrackBar)sender;
            // The suffix after the fixed prefix selects the partner, e.g. "AbsoluteTrackbar1"
            // gives "1" and so "AbsoluteTextbox1".
            string index = trackBar.Name.Substring("AbsoluteTrackbar".Length);
            byte trackIndex = Convert.ToByte(index);
            string Val = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == "AbsoluteTrackbar" + index).Single().Value.ToString();
            groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == "AbsoluteTextbox" + index).Single().Text = Val;
        }

        /// <summary>
        /// Runs before the dialog closes with OK. Each text is parsed as Int16, which throws on
        /// empty or non-numeric text. A number outside its track bar's range falls back to the
        /// bar's current value, e.g. "300" against Maximum 255 stores the bar's value instead.
        /// </summary>
        private void AbsoluteInstanceSureButton_Click(object sender, EventArgs e)
        {
            int value = 0;
            value = Convert.ToInt16(AbsoluteTextbox0.Text);
            if(value > AbsoluteTrackbar0.Maximum || value < AbsoluteTrackbar0.Minimum)
            {
                value = AbsoluteTrackbar0.Value;
            }
            AbsoluteSensorConfigValue[0] = value;
            value = Convert.ToInt16(AbsoluteTextbox1.Text);
            if (value > AbsoluteTrackbar1.Maximum || value < AbsoluteTrackbar1.Minimum)
            {
                value = AbsoluteTrackbar1.Value;
            }
            AbsoluteSensorConfigValue[1] = value;
            if (AbsoluteCheckBox0.Checked == true)
            {
                AbsoluteSensorConfigValue[2] = 1;
            }
            else
            {
                AbsoluteSensorConfigValue[2] = 0;
            }
        }

        /// <summary>
        /// Sets the caption, blocks until a button closes the form, and returns the OK or Cancel
        /// result assigned to that button.
        /// </summary>
        public DialogResult ShowDialog(string title)
        {
            this.Text = title;
            this.ShowDialog();
            return this.DialogResult;
        }

        //检查是否是数据
        private bool IsNum(string str)
        {
            for(int i = 0; i < str.Length; ++i)
            {
                if(str[i] < '0' || str[i] > '9')
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Enter commits the text. An in-range number moves the track bar, and anything else
        /// restores the text from the bar.
        /// </summary>
        private void AbsoluteTextbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string index = textBox.Name.Substring("AbsoluteTextbox".Length);

            if (e.KeyChar == '\r')
            {
                //检查Textbox输入转换成值
                string text = groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == "AbsoluteTextbox" + index).Single().Text;
                if (IsNum(text) && text != "")
                {
                    int Val = Convert.ToInt32(text);

                    if (Val > groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == "AbsoluteTrackbar" + index).Single().Maximum)
                    {
                        string valueText = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == "AbsoluteTrackbar" + index).Single().Value.ToString();
                        groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == "AbsoluteTextbox" + index).Single().Text = valueText;
                    }
                    else if (Val < groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == "AbsoluteTrackbar" + index).Single().Minimum)
                    {
                        string valueText = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == "AbsoluteTrackbar" + index).Single().Value.ToString();
                        groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == "AbsoluteTextbox" + index).Single().Text = valueText;
                    }
                    else
                    {
                        groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == "AbsoluteTrackbar" + index).Single().Value = Val;
                    }

                }
                else
                {
                    string valueText = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == "AbsoluteTrackbar" + index).Single().Value.ToString();
                    groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == "AbsoluteTextbox" + index).Single().Text = valueText;
                }
            }
            //不是数字和退格
            else if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On losing focus, empty text is restored from the track bar. Otherwise the same range
        /// rule as Enter applies.
        /// </summary>
        private void AbsoluteTextbox_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string index = textBox.Name.Substring("AbsoluteTextbox".Length);
            //检查Textbox输入转换成值
            string text = groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == "AbsoluteTextbox" + index).Single().Text;
            if (text == "")
            {
                groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == "AbsoluteTextbox" + index).Single().Text = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == "AbsoluteTrackbar" + index).Single().Value.ToString();
                return;
            }
            // No IsNum check here; the text is parsed directly.
            int Val = Convert.ToInt32(text);

            if (Val > groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == "AbsoluteTrackbar" + index).Single().Maximum)
            {
                string valueText = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == "AbsoluteTrackbar" + index).Single().Value.ToString();
                groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == "AbsoluteTextbox" + index).Single().Text = valueText;
            }
            else if (Val < groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == "AbsoluteTrackbar" + index).Single().Minimum)
            {
                string valueText = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == "AbsoluteTrackbar" + index).Single().Value.ToString();
                groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == "AbsoluteTextbox" + index).Single().Text = valueText;
            }
            else
            {
                groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == "AbsoluteTrackbar" + index).Single().Value = Val;
            }
        }

        /// <summary>
        /// Fires on every edit. Empty text is allowed so the user can clear the box before typing.
        /// </summary>
        private void AbsoluteTextbox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string index = textBox.Name.Substring("AbsoluteTextbox".Length);

            //检查Textbox输入转换成值
            string text = groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == "AbsoluteTextbox" + index).Single().Text;
            if (text == "")
            {
                return;
            }
            else
            {
                if (IsNum(text))
                {
                    int Val = Convert.ToInt32(text);

                    // Only the upper bound is enforced while typing, e.g. typing "300" against
                    // Maximum 255 reverts at once. Below-minimum values wait for Enter or Leave.
                    if (Val > groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == "AbsoluteTrackbar" + index).Single().Maximum)
                    {
                        string valueText = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == "AbsoluteTrackbar" + index).Single().Value.ToString();
                        // Setting Text re-enters this handler. The restored value is in range, so
                        // that second pass changes nothing.
                        groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == "AbsoluteTextbox" + index).Single().Text = valueText;
                        return;
                    }
                }
                else
                {
                    // Non-digit text, such as a paste that bypasses KeyPress filtering, is
                    // replaced by the track bar's value.
                    string valueText = groupBox1.Controls.OfType<TrackBar>().Where(t => t.Name == "AbsoluteTrackbar" + index).Single().Value.ToString();
                    groupBox1.Controls.OfType<TextBox>().Where(t => t.Name == "AbsoluteTextbox" + index).Single().Text = valueText;
                }
            }
        }
        
        /// <summary>
        /// Checked enables both pairs. Unchecked disables them and resets the values to 0 and 100,
        /// which the Sure button then stores.
        /// </summary>
        private void AbsoluteCheckBox0_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (cb.Checked == true)
            {
                label1.Enabled = true;
                label2.Enabled = true;
                AbsoluteTrackbar0.Enabled = true;
                AbsoluteTrackbar1.Enabled = true;
                AbsoluteTextbox0.Enabled = true;
                AbsoluteTextbox1.Enabled = true;
                
            }
            else
            {
                label1.Enabled = false;
                label2.Enabled = false;
                AbsoluteTrackbar0.Enabled = false;
                AbsoluteTrackbar1.Enabled = false;
                AbsoluteTextbox0.Enabled = false;
                AbsoluteTextbox1.Enabled = false;
                
                AbsoluteTrackbar0.Value = 0;
                AbsoluteTextbox0.Text = AbsoluteTrackbar0.Value.ToString();
                AbsoluteTrackbar1.Value = 100;
                // Each text is set explicitly because ValueChanged does not fire if a bar already
                // held that value.
                AbsoluteTextbox1.Text = AbsoluteTrackbar1.Value.ToString();

            }
        }

        /// <summary>
        /// Disposes the designer container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, applies layout and captions from the form's resources, and sets the
        /// maximums to 255 and 12750. Handlers are wired here, so the constructor's later value
        /// assignments already pass through AbsoluteTrackbar_ValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigInstanceAbsoluteDialog));
            this.AbsolutePanel = new System.Windows.Forms.Panel();
            this.groupBox0 = new System.Windows.Forms.GroupBox();
            this.AbsoluteCheckBox0 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AbsoluteTextbox1 = new System.Windows.Forms.TextBox();
            this.AbsoluteTextbox0 = new System.Windows.Forms.TextBox();
            this.AbsoluteTrackbar1 = new DLC02.TrackBarNoScroll();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.AbsoluteTrackbar0 = new DLC02.TrackBarNoScroll();
            this.AbsoluteInstanceCancelButton = new System.Windows.Forms.Button();
            this.AbsoluteInstanceSureButton = new System.Windows.Forms.Button();
            this.AbsolutePanel.SuspendLayout();
            this.groupBox0.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AbsoluteTrackbar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AbsoluteTrackbar0)).BeginInit();
            this.SuspendLayout();
            // 
            // AbsolutePanel
            // 
            this.AbsolutePanel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.AbsolutePanel.Controls.Add(this.groupBox0);
            this.AbsolutePanel.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.AbsolutePanel, "AbsolutePanel");
            this.AbsolutePanel.Name = "AbsolutePanel";
            // 
            // groupBox0
            // 
            this.groupBox0.Controls.Add(this.AbsoluteCheckBox0);
            resources.ApplyResources(this.groupBox0, "groupBox0");
            this.groupBox0.Name = "groupBox0";
            this.groupBox0.TabStop = false;
            //
            // AbsoluteCheckBox0
            // 
            resources.ApplyResources(this.AbsoluteCheckBox0, "AbsoluteCheckBox0");
            this.AbsoluteCheckBox0.Name = "AbsoluteCheckBox0";
            this.AbsoluteCheckBox0.UseVisualStyleBackColor = true;
            this.AbsoluteCheckBox0.CheckedChanged += new System.EventHandler(AbsoluteCheckBox0_CheckedChanged);
            //
            // groupBox1
            //
            this.groupBox1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox1.Controls.Add(this.AbsoluteTextbox1);
            this.groupBox1.Controls.Add(this.AbsoluteTextbox0);
            this.groupBox1.Controls.Add(this.AbsoluteTrackbar1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.AbsoluteTrackbar0);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            //
            // AbsoluteTextbox1
            // 
            this.AbsoluteTextbox1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.AbsoluteTextbox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.AbsoluteTextbox1, "AbsoluteTextbox1");
            this.AbsoluteTextbox1.Name = "AbsoluteTextbox1";
            this.AbsoluteTextbox1.TextChanged += new System.EventHandler(AbsoluteTextbox_TextChanged);
            this.AbsoluteTextbox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(AbsoluteTextbox_KeyPress);
            this.AbsoluteTextbox1.Leave += new System.EventHandler(AbsoluteTextbox_Leave);
            //
            this.AbsoluteTextbox0.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.AbsoluteTextbox0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.AbsoluteTextbox0, "AbsoluteTextbox0");
            this.AbsoluteTextbox0.Name = "AbsoluteTextbox0";
            this.AbsoluteTextbox0.TextChanged += new System.EventHandler(AbsoluteTextbox_TextChanged);
            this.AbsoluteTextbox0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(AbsoluteTextbox_KeyPress);
            this.AbsoluteTextbox0.Leave += new System.EventHandler(AbsoluteTextbox_Leave);
            //
            // AbsoluteTrackbar1
            // 
            resources.ApplyResources(this.AbsoluteTrackbar1, "AbsoluteTrackbar1");
            this.AbsoluteTrackbar1.Maximum = 12750;
            this.AbsoluteTrackbar1.Name = "AbsoluteTrackbar1";
            this.AbsoluteTrackbar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.AbsoluteTrackbar1.ValueChanged += new System.EventHandler(AbsoluteTrackbar_ValueChanged);
            //
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // AbsoluteTrackbar0
            //
            resources.ApplyResources(this.AbsoluteTrackbar0, "AbsoluteTrackbar0");
            this.AbsoluteTrackbar0.Maximum = 255;
            this.AbsoluteTrackbar0.Name = "AbsoluteTrackbar0";
            this.AbsoluteTrackbar0.TickStyle = System.Windows.Forms.TickStyle.None;
            this.AbsoluteTrackbar0.ValueChanged += new System.EventHandler(AbsoluteTrackbar_ValueChanged);
            // 
            // AbsoluteInstanceCancelButton
            // 
            this.AbsoluteInstanceCancelButton.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.AbsoluteInstanceCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.AbsoluteInstanceCancelButton, "AbsoluteInstanceCancelButton");
            this.AbsoluteInstanceCancelButton.Name = "AbsoluteInstanceCancelButton";
            this.AbsoluteInstanceCancelButton.UseVisualStyleBackColor = false;
            // 
            // AbsoluteInstanceSureButton
            // 
            this.AbsoluteInstanceSureButton.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.AbsoluteInstanceSureButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.AbsoluteInstanceSureButton, "AbsoluteInstanceSureButton");
            this.AbsoluteInstanceSureButton.Name = "AbsoluteInstanceSureButton";
            this.AbsoluteInstanceSureButton.UseVisualStyleBackColor = false;
            this.AbsoluteInstanceSureButton.Click += new System.EventHandler(AbsoluteInstanceSureButton_Click);
            //
            // ConfigInstanceAbsoluteDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.AbsoluteInstanceCancelButton);
            this.Controls.Add(this.AbsoluteInstanceSureButton);
            this.Controls.Add(this.AbsolutePanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigInstanceAbsoluteDialog";
            this.AbsolutePanel.ResumeLayout(false);
            this.groupBox0.ResumeLayout(false);
            this.groupBox0.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AbsoluteTrackbar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AbsoluteTrackbar0)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
