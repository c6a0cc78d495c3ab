/*
 * Edits a five-element settings array and a step byte, based on the colour mode held in element 0.
 * In temperature mode, elements 1 to 4 hold 1,000,000 / kelvin. The constructor turns them into
 * kelvin rounded to 100 for four sliders, one shared handler keeps the sliders ordered, and the OK
 * click converts back. In RGB or RGBW mode, element 1 is a bit field: bits 0 to 3 map to the four
 * link radio pairs and bits 6 and 7 to the combo box. The step text box and track bar are kept in
 * step by the key, text and leave handlers.
 */
using CustomControl;
using DLC02.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DLC02
{
	public class DT8TwMaxMinDialog : Form
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Element 0 is the mode and elements 1 to 4 depend on it. The constructor replaces this
		/// with the caller's array, so the OK click writes straight into the caller's data.
		/// </summary>
		public int[] g_TwMaxMinConfig = new int[5];

		/// <summary>
		/// Last accepted step value, also used to restore the text box when its text cannot be
		/// parsed.
		/// </summary>
		public byte g_TwStepConfig = 1;

		private Panel TwMaxMinConfigPanel;

		private Label label1;

		private LTrackBar TwPhyLowerLTrackBar;

		private TextBox TwPhyLowerTextBox;

		private Label label2;

		private LTrackBar TwMinLTrackBar;

		private TextBox TwMinTextBox;

		private Label label4;

		private Label label3;

		private TextBox TwMaxTextBox;

		private LTrackBar TwMaxLTrackBar;

		private TextBox TwPhyUpperTextBox;

		private LTrackBar TwPhyUpperLTrackBar;

		private Button DT8TwMaxMinDiaButton;

		private Button DT8TwMaxMinDiaCancelButton;

		private RadioButton rgbControlUnlink0;

		private RadioButton rgbControlLink0;

		private Label label5;

		private Label label6;

		private ComboBox RgbControlCombox;

		private Label label9;

		private RadioButton rgbControlLink3;

		private RadioButton rgbControlUnlink3;

		private Label label8;

		private RadioButton rgbControlLink2;

		private RadioButton rgbControlUnlink2;

		private Label label7;

		private RadioButton rgbControlLink1;

		private RadioButton rgbControlUnlink1;

		private Panel LinkPanel3;

		private Panel LinkPanel2;

		private Panel LinkPanel1;

		private Panel LinkPanel0;

		private GroupBox TcLimitGroupBox;

		private GroupBox RGBMaxMinConfigGroupbox;

		private GroupBox groupBox1;

		private Label label10;

		private TrackBarNoScroll TwStepTrackbar;

		private TextBox TwStepTextbox;

		private Label label11;

		public DT8TwMaxMinDialog(int[] TwMaxMinConfig, byte TwStep)
		{
			InitializeComponent();
			int kelvin = 0;
			int remainder = 0;
			// Stores the reference, not a copy. The constructor itself only reads the array.
			g_TwMaxMinConfig = TwMaxMinConfig;
			if (TwMaxMinConfig[0] == (int)DT8_ColorMode.Temperature_Tc)
			{
				RGBMaxMinConfigGroupbox.Visible = false;
				RGBMaxMinConfigGroupbox.Enabled = false;
				TwMaxMinConfigPanel.Visible = true;
				TcLimitGroupBox.Enabled = true;
				// Converts to kelvin and rounds to the nearest 100. For example, 360 gives 2777,
				// remainder 77, so 2777 + 100 - 77 = 2800; 153 gives 6535, remainder 35, so 6500.
				// A zero element throws here.
				kelvin = 1000000 / TwMaxMinConfig[1];
				remainder = kelvin % 100;
				if (remainder >= 50)
				{
					kelvin += 100;
				}
				kelvin -= remainder;
				TwPhyLowerLTrackBar.L_Value = kelvin;
				kelvin = 1000000 / TwMaxMinConfig[2];
				remainder = kelvin % 100;
				if (remainder >= 50)
				{
					kelvin += 100;
				}
				kelvin -= remainder;
				TwPhyUpperLTrackBar.L_Value = kelvin;
				TwPhyLowerTextBox.Text = TwPhyLowerLTrackBar.L_Value + "K";
				TwPhyUpperTextBox.Text = TwPhyUpperLTrackBar.L_Value + "K";
				// Index 4 feeds the Max slider and index 3 the Min slider. Because the value is a
				// reciprocal, the larger stored number is the lower kelvin.
				kelvin = 1000000 / TwMaxMinConfig[4];
				remainder = kelvin % 100;
				if (remainder >= 50)
				{
					kelvin += 100;
				}
				kelvin -= remainder;
				TwMaxLTrackBar.L_Value = kelvin;
				TwMaxTextBox.Text = TwMaxLTrackBar.L_Value + "K";
				kelvin = 1000000 / TwMaxMinConfig[3];
				remainder = kelvin % 100;
				if (remainder >= 50)
				{
					kelvin += 100;
				}
				kelvin -= remainder;
				TwMinLTrackBar.L_Value = kelvin;
				TwMinTextBox.Text = TwMinLTrackBar.L_Value + "K";
				// Clamps the step into the track bar's designer range of 1 to 100 before assigning
				// Value.
				if (TwStep > TwStepTrackbar.Maximum)
				{
					TwStep = (byte)TwStepTrackbar.Maximum;
				}
				else if (TwStep < TwStepTrackbar.Minimum)
				{
					TwStep = (byte)TwStepTrackbar.Minimum;
				}
				g_TwStepConfig = TwStep;
				TwStepTextbox.Text = TwStep.ToString();
				TwStepTrackbar.Value = TwStep;
			}
			else if (TwMaxMinConfig[0] == (int)DT8_ColorMode.RGB || TwMaxMinConfig[0] == (int)DT8_ColorMode.RGBW)
			{
				RGBMaxMinConfigGroupbox.Enabled = true;
				TwMaxMinConfigPanel.Visible = true;
				TcLimitGroupBox.Enabled = false;
				RgbControlCombox.Items.Add("Channel control");
				RgbControlCombox.Items.Add("Colour control");
				RgbControlCombox.Items.Add("Normalised Colour control");
				// Bits 6 and 7 choose the mode: 0 is channel, 64 is colour and 128 is normalised.
				// The value 192 matches no case, so nothing is selected.
				if ((TwMaxMinConfig[1] & 0xC0) == 0)
				{
					RgbControlCombox.SelectedItem = "Channel control";
				}
				else if ((TwMaxMinConfig[1] & 0xC0) == 64)
				{
					RgbControlCombox.SelectedItem = "Colour control";
				}
				else if ((TwMaxMinConfig[1] & 0xC0) == 128)
				{
					RgbControlCombox.SelectedItem = "Normalised Colour control";
				}
				// Each set bit in 0 to 3 checks the Link radio of its pair. Clear bits leave the
				// pair untouched.
				if ((TwMaxMinConfig[1] & 1) == 1)
				{
					rgbControlLink0.Checked = true;
				}
				if ((TwMaxMinConfig[1] & 2) == 2)
				{
					rgbControlLink1.Checked = true;
				}
				if ((TwMaxMinConfig[1] & 4) == 4)
				{
					rgbControlLink2.Checked = true;
				}
				if ((TwMaxMinConfig[1] & 8) == 8)
				{
					rgbControlLink3.Checked = true;
				}
			}
		}

		/// <summary>
		/// Shared LValueChanged handler for all four sliders, chosen by control Name. It aims at
		/// PhyLower ≤ Min ≤ Max ≤ PhyUpper: moving a physical limit inward pushes the neighbouring
		/// Min or Max along. For example, with Min at 3100, moving PhyLower to 4000 raises Min to
		/// 4000.
		/// </summary>
		private void TwPhyLowerLTrackBar_LValueChanged(object sender, EventArgs e)
		{
			switch (((LTrackBar)sender).Name)
			{
			case "TwPhyLowerLTrackBar":
				if (TwPhyLowerLTrackBar.L_Value > TwMaxLTrackBar.L_Value)
				{
					TwPhyLowerLTrackBar.L_Value = TwMaxLTrackBar.L_Value;
				}
				else if (TwPhyLowerLTrackBar.L_Value > TwMinLTrackBar.L_Value)
				{
					TwMinLTrackBar.L_Value = TwPhyLowerLTrackBar.L_Value;
				}
				TwPhyLowerTextBox.Text = TwPhyLowerLTrackBar.L_Value + "K";
				break;
			case "TwPhyUpperLTrackBar":
				if (TwPhyUpperLTrackBar.L_Value < TwMinLTrackBar.L_Value)
				{
					TwPhyUpperLTrackBar.L_Value = TwMinLTrackBar.L_Value;
				}
				else if (TwPhyUpperLTrackBar.L_Value < TwMaxLTrackBar.L_Value)
				{
					TwMaxLTrackBar.L_Value = TwPhyUpperLTrackBar.L_Value;
				}
				TwPhyUpperTextBox.Text = TwPhyUpperLTrackBar.L_Value + "K";
				break;
			case "TwMinLTrackBar":
				if (TwMinLTrackBar.L_Value < TwPhyLowerLTrackBar.L_Value)
				{
					TwMinLTrackBar.L_Value = TwPhyLowerLTrackBar.L_Value;
				}
				else if (TwMinLTrackBar.L_Value > TwMaxLTrackBar.L_Value)
				{
					TwMinLTrackBar.L_Value = TwMaxLTrackBar.L_Value;
				}
				TwMinTextBox.Text = TwMinLTrackBar.L_Value + "K";
				break;
			case "TwMaxLTrackBar":
				if (TwMaxLTrackBar.L_Value > TwPhyUpperLTrackBar.L_Value)
				{
					TwMaxLTrackBar.L_Value = TwPhyUpperLTrackBar.L_Value;
				}
				else if (TwMaxLTrackBar.L_Value < TwMinLTrackBar.L_Value)
				{
					TwMaxLTrackBar.L_Value = TwMinLTrackBar.L_Value;
				}
				TwMaxTextBox.Text = TwMaxLTrackBar.L_Value + "K";
				break;
			}
		}

		/// <summary>
		/// Writes back through the same reciprocal, using integer division: 6500 K gives 153, which
		/// matches the value read at 153. Slider minimums of 1500 keep the divisor non-zero.
		/// </summary>
		private void DT8TwMaxMinDiaButton_Click(object sender, EventArgs e)
		{
			if (g_TwMaxMinConfig[0] == (int)DT8_ColorMode.Temperature_Tc)
			{
				g_TwMaxMinConfig[1] = 1000000 / TwPhyLowerLTrackBar.L_Value;
				g_TwMaxMinConfig[2] = 1000000 / TwPhyUpperLTrackBar.L_Value;
				g_TwMaxMinConfig[3] = 1000000 / TwMinLTrackBar.L_Value;
				g_TwMaxMinConfig[4] = 1000000 / TwMaxLTrackBar.L_Value;
				g_TwStepConfig = Convert.ToByte(TwStepTextbox.Text);
			}
			else
			{
				if (g_TwMaxMinConfig[0] != (int)DT8_ColorMode.RGB && g_TwMaxMinConfig[0] != (int)DT8_ColorMode.RGBW)
				{
					return;
				}
				// Rebuilds element 1 from zero, so any input bits outside 0 to 3 and 6 to 7 are
				// dropped. Channel control adds no bits.
				g_TwMaxMinConfig[1] = 0;
				if (rgbControlLink0.Checked)
				{
					g_TwMaxMinConfig[1] |= 1;
				}
				if (rgbControlLink1.Checked)
				{
					g_TwMaxMinConfig[1] |= 2;
				}
				if (rgbControlLink2.Checked)
				{
					g_TwMaxMinConfig[1] |= 4;
				}
				if (rgbControlLink3.Checked)
				{
					g_TwMaxMinConfig[1] |= 8;
				}
				switch (Convert.ToString(RgbControlCombox.SelectedItem))
				{
				case "Colour control":
					g_TwMaxMinConfig[1] |= 0x40;
					break;
				case "Normalised Colour control":
					g_TwMaxMinConfig[1] |= 0x80;
					break;
				}
			}
		}

		/// <summary>
		/// Sets the caption and shows the form modally. The result comes from the OK or Cancel
		/// button's DialogResult.
		/// </summary>
		public DialogResult ShowDialog(string title)
		{
			base.Text = title;
			ShowDialog();
			return base.DialogResult;
		}

		private void TwMaxMinConfigPanel_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Setting the text also raises TwStepTextbox_TextChanged.
		/// </summary>
		private void TwStepTrackbar_ValueChanged(object sender, EventArgs e)
		{
			TwStepTextbox.Text = TwStepTrackbar.Value.ToString();
		}

		/// <summary>
		/// Lets through Enter, Backspace and numeric characters, and swallows everything else.
		/// </summary>
		private void TwStepTextbox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				return;
			}
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Commits the step when focus leaves. The text is parsed as a float and cast to byte, and
		/// values below 1 become 1, so "0" gives 1. A parse failure falls back to the last accepted
		/// step.
		/// </summary>
		private void TwStepTextbox_Leave(object sender, EventArgs e)
		{
			byte step;
			try
			{
				step = (byte)Convert.ToSingle(TwStepTextbox.Text.Trim());
				if (step < TwStepTrackbar.Minimum)
				{
					step = (byte)TwStepTrackbar.Minimum;
				}
			}
			catch
			{
				step = g_TwStepConfig;
			}
			g_TwStepConfig = step;
			TwStepTextbox.Text = step.ToString();
			TwStepTrackbar.Value = step;
		}

		/// <summary>
		/// Empty text is allowed so the user can clear the box. A value above 100 is rewritten as
		/// "100", which raises this handler again, now in range. Unparsable or Int16-overflowing
		/// text goes back to the last accepted step.
		/// </summary>
		private void TwStepTextbox_TextChanged(object sender, EventArgs e)
		{
			string text = TwStepTextbox.Text;
			if (text == "")
			{
				return;
			}
			try
			{
				int step = Convert.ToInt16(text);
				if (step > TwStepTrackbar.Maximum)
				{
					step = (byte)TwStepTrackbar.Maximum;
					TwStepTextbox.Text = step.ToString();
				}
			}
			catch
			{
				TwStepTextbox.Text = g_TwStepConfig.ToString();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// All four LTrackBars span 1500 to 10000 K and share one LValueChanged handler. OK and
		/// Cancel close the dialog through their DialogResult settings.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DT8TwMaxMinDialog));
			this.TwMaxMinConfigPanel = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.TwStepTextbox = new System.Windows.Forms.TextBox();
			this.TwStepTrackbar = new DLC02.TrackBarNoScroll();
			this.label10 = new System.Windows.Forms.Label();
			this.TcLimitGroupBox = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.TwPhyUpperTextBox = new System.Windows.Forms.TextBox();
			this.TwMaxTextBox = new System.Windows.Forms.TextBox();
			this.TwPhyUpperLTrackBar = new CustomControl.LTrackBar();
			this.TwPhyLowerTextBox = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.TwMaxLTrackBar = new CustomControl.LTrackBar();
			this.TwPhyLowerLTrackBar = new CustomControl.LTrackBar();
			this.label2 = new System.Windows.Forms.Label();
			this.TwMinLTrackBar = new CustomControl.LTrackBar();
			this.label4 = new System.Windows.Forms.Label();
			this.TwMinTextBox = new System.Windows.Forms.TextBox();
			this.RGBMaxMinConfigGroupbox = new System.Windows.Forms.GroupBox();
			this.LinkPanel3 = new System.Windows.Forms.Panel();
			this.rgbControlUnlink3 = new System.Windows.Forms.RadioButton();
			this.rgbControlLink3 = new System.Windows.Forms.RadioButton();
			this.label6 = new System.Windows.Forms.Label();
			this.LinkPanel2 = new System.Windows.Forms.Panel();
			this.rgbControlUnlink2 = new System.Windows.Forms.RadioButton();
			this.rgbControlLink2 = new System.Windows.Forms.RadioButton();
			this.label5 = new System.Windows.Forms.Label();
			this.LinkPanel1 = new System.Windows.Forms.Panel();
			this.rgbControlUnlink1 = new System.Windows.Forms.RadioButton();
			this.rgbControlLink1 = new System.Windows.Forms.RadioButton();
			this.RgbControlCombox = new System.Windows.Forms.ComboBox();
			this.LinkPanel0 = new System.Windows.Forms.Panel();
			this.rgbControlUnlink0 = new System.Windows.Forms.RadioButton();
			this.rgbControlLink0 = new System.Windows.Forms.RadioButton();
			this.label7 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.DT8TwMaxMinDiaButton = new System.Windows.Forms.Button();
			this.DT8TwMaxMinDiaCancelButton = new System.Windows.Forms.Button();
			this.TwMaxMinConfigPanel.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TwStepTrackbar)).BeginInit();
			this.TcLimitGroupBox.SuspendLayout();
			this.RGBMaxMinConfigGroupbox.SuspendLayout();
			this.LinkPanel3.SuspendLayout();
			this.LinkPanel2.SuspendLayout();
			this.LinkPanel1.SuspendLayout();
			this.LinkPanel0.SuspendLayout();
			this.SuspendLayout();
			// 
			// TwMaxMinConfigPanel
			// 
			this.TwMaxMinConfigPanel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.TwMaxMinConfigPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TwMaxMinConfigPanel.Controls.Add(this.groupBox1);
			this.TwMaxMinConfigPanel.Controls.Add(this.TcLimitGroupBox);
			this.TwMaxMinConfigPanel.Controls.Add(this.RGBMaxMinConfigGroupbox);
			resources.ApplyResources(this.TwMaxMinConfigPanel, "TwMaxMinConfigPanel");
			this.TwMaxMinConfigPanel.Name = "TwMaxMinConfigPanel";
			this.TwMaxMinConfigPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.TwMaxMinConfigPanel_Paint);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.White;
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.TwStepTextbox);
			this.groupBox1.Controls.Add(this.TwStepTrackbar);
			this.groupBox1.Controls.Add(this.label10);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// TwStepTextbox
			// 
			this.TwStepTextbox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.TwStepTextbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.TwStepTextbox, "TwStepTextbox");
			this.TwStepTextbox.Name = "TwStepTextbox";
			this.TwStepTextbox.TextChanged += new System.EventHandler(this.TwStepTextbox_TextChanged);
			this.TwStepTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TwStepTextbox_KeyPress);
			this.TwStepTextbox.Leave += new System.EventHandler(this.TwStepTextbox_Leave);
			// 
			// TwStepTrackbar
			// 
			resources.ApplyResources(this.TwStepTrackbar, "TwStepTrackbar");
			this.TwStepTrackbar.LargeChange = 1;
			this.TwStepTrackbar.Maximum = 100;
			this.TwStepTrackbar.Minimum = 1;
			this.TwStepTrackbar.Name = "TwStepTrackbar";
			this.TwStepTrackbar.TickFrequency = 10;
			this.TwStepTrackbar.Value = 100;
			this.TwStepTrackbar.ValueChanged += new System.EventHandler(this.TwStepTrackbar_ValueChanged);
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// TcLimitGroupBox
			// 
			this.TcLimitGroupBox.Controls.Add(this.label1);
			this.TcLimitGroupBox.Controls.Add(this.TwPhyUpperTextBox);
			this.TcLimitGroupBox.Controls.Add(this.TwMaxTextBox);
			this.TcLimitGroupBox.Controls.Add(this.TwPhyUpperLTrackBar);
			this.TcLimitGroupBox.Controls.Add(this.TwPhyLowerTextBox);
			this.TcLimitGroupBox.Controls.Add(this.label3);
			this.TcLimitGroupBox.Controls.Add(this.TwMaxLTrackBar);
			this.TcLimitGroupBox.Controls.Add(this.TwPhyLowerLTrackBar);
			this.TcLimitGroupBox.Controls.Add(this.label2);
			this.TcLimitGroupBox.Controls.Add(this.TwMinLTrackBar);
			this.TcLimitGroupBox.Controls.Add(this.label4);
			this.TcLimitGroupBox.Controls.Add(this.TwMinTextBox);
			resources.ApplyResources(this.TcLimitGroupBox, "TcLimitGroupBox");
			this.TcLimitGroupBox.Name = "TcLimitGroupBox";
			this.TcLimitGroupBox.TabStop = false;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// TwPhyUpperTextBox
			// 
			this.TwPhyUpperTextBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.TwPhyUpperTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.TwPhyUpperTextBox, "TwPhyUpperTextBox");
			this.TwPhyUpperTextBox.Name = "TwPhyUpperTextBox";
			this.TwPhyUpperTextBox.ReadOnly = true;
			// 
			// TwMaxTextBox
			// 
			this.TwMaxTextBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.TwMaxTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.TwMaxTextBox, "TwMaxTextBox");
			this.TwMaxTextBox.Name = "TwMaxTextBox";
			this.TwMaxTextBox.ReadOnly = true;
			// 
			// TwPhyUpperLTrackBar
			// 
			this.TwPhyUpperLTrackBar.BackgroundImage = global::DLC02.Properties.Resources._7777;
			resources.ApplyResources(this.TwPhyUpperLTrackBar, "TwPhyUpperLTrackBar");
			this.TwPhyUpperLTrackBar.L_BarColor = System.Drawing.Color.Transparent;
			this.TwPhyUpperLTrackBar.L_BarSize = 25;
			this.TwPhyUpperLTrackBar.L_IsRound = false;
			this.TwPhyUpperLTrackBar.L_Maximum = 10000;
			this.TwPhyUpperLTrackBar.L_Minimum = 1500;
			this.TwPhyUpperLTrackBar.L_Orientation = CustomControl.Orientation.Horizontal;
			this.TwPhyUpperLTrackBar.L_SliderColor = System.Drawing.Color.Black;
			this.TwPhyUpperLTrackBar.L_Value = 7000;
			this.TwPhyUpperLTrackBar.Name = "TwPhyUpperLTrackBar";
			this.TwPhyUpperLTrackBar.LValueChanged += new CustomControl.LTrackBar.LValueChangedEventHandler(this.TwPhyLowerLTrackBar_LValueChanged);
			// 
			// TwPhyLowerTextBox
			// 
			this.TwPhyLowerTextBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.TwPhyLowerTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.TwPhyLowerTextBox, "TwPhyLowerTextBox");
			this.TwPhyLowerTextBox.Name = "TwPhyLowerTextBox";
			this.TwPhyLowerTextBox.ReadOnly = true;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// TwMaxLTrackBar
			// 
			this.TwMaxLTrackBar.BackgroundImage = global::DLC02.Properties.Resources._7777;
			resources.ApplyResources(this.TwMaxLTrackBar, "TwMaxLTrackBar");
			this.TwMaxLTrackBar.L_BarColor = System.Drawing.Color.Transparent;
			this.TwMaxLTrackBar.L_BarSize = 25;
			this.TwMaxLTrackBar.L_IsRound = false;
			this.TwMaxLTrackBar.L_Maximum = 10000;
			this.TwMaxLTrackBar.L_Minimum = 1500;
			this.TwMaxLTrackBar.L_Orientation = CustomControl.Orientation.Horizontal;
			this.TwMaxLTrackBar.L_SliderColor = System.Drawing.Color.Black;
			this.TwMaxLTrackBar.L_Value = 5500;
			this.TwMaxLTrackBar.Name = "TwMaxLTrackBar";
			this.TwMaxLTrackBar.LValueChanged += new CustomControl.LTrackBar.LValueChangedEventHandler(this.TwPhyLowerLTrackBar_LValueChanged);
			// 
			// TwPhyLowerLTrackBar
			// 
			this.TwPhyLowerLTrackBar.BackgroundImage = global::DLC02.Properties.Resources._7777;
			resources.ApplyResources(this.TwPhyLowerLTrackBar, "TwPhyLowerLTrackBar");
			this.TwPhyLowerLTrackBar.L_BarColor = System.Drawing.Color.Transparent;
			this.TwPhyLowerLTrackBar.L_BarSize = 25;
			this.TwPhyLowerLTrackBar.L_IsRound = false;
			this.TwPhyLowerLTrackBar.L_Maximum = 10000;
			this.TwPhyLowerLTrackBar.L_Minimum = 1500;
			this.TwPhyLowerLTrackBar.L_Orientation = CustomControl.Orientation.Horizontal;
			this.TwPhyLowerLTrackBar.L_SliderColor = System.Drawing.Color.Black;
			this.TwPhyLowerLTrackBar.L_Value = 2000;
			this.TwPhyLowerLTrackBar.Name = "TwPhyLowerLTrackBar";
			this.TwPhyLowerLTrackBar.LValueChanged += new CustomControl.LTrackBar.LValueChangedEventHandler(this.TwPhyLowerLTrackBar_LValueChanged);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// TwMinLTrackBar
			// 
			this.TwMinLTrackBar.BackgroundImage = global::DLC02.Properties.Resources._7777;
			resources.ApplyResources(this.TwMinLTrackBar, "TwMinLTrackBar");
			this.TwMinLTrackBar.L_BarColor = System.Drawing.Color.Transparent;
			this.TwMinLTrackBar.L_BarSize = 25;
			this.TwMinLTrackBar.L_IsRound = false;
			this.TwMinLTrackBar.L_Maximum = 10000;
			this.TwMinLTrackBar.L_Minimum = 1500;
			this.TwMinLTrackBar.L_Orientation = CustomControl.Orientation.Horizontal;
			this.TwMinLTrackBar.L_SliderColor = System.Drawing.Color.Black;
			this.TwMinLTrackBar.L_Value = 3100;
			this.TwMinLTrackBar.Name = "TwMinLTrackBar";
			this.TwMinLTrackBar.LValueChanged += new CustomControl.LTrackBar.LValueChangedEventHandler(this.TwPhyLowerLTrackBar_LValueChanged);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// TwMinTextBox
			// 
			this.TwMinTextBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.TwMinTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.TwMinTextBox, "TwMinTextBox");
			this.TwMinTextBox.Name = "TwMinTextBox";
			this.TwMinTextBox.ReadOnly = true;
			// 
			// RGBMaxMinConfigGroupbox
			// 
			this.RGBMaxMinConfigGroupbox.Controls.Add(this.LinkPanel3);
			this.RGBMaxMinConfigGroupbox.Controls.Add(this.label6);
			this.RGBMaxMinConfigGroupbox.Controls.Add(this.LinkPanel2);
			this.RGBMaxMinConfigGroupbox.Controls.Add(this.label5);
			this.RGBMaxMinConfigGroupbox.Controls.Add(this.LinkPanel1);
			this.RGBMaxMinConfigGroupbox.Controls.Add(this.RgbControlCombox);
			this.RGBMaxMinConfigGroupbox.Controls.Add(this.LinkPanel0);
			this.RGBMaxMinConfigGroupbox.Controls.Add(this.label7);
			this.RGBMaxMinConfigGroupbox.Controls.Add(this.label9);
			this.RGBMaxMinConfigGroupbox.Controls.Add(this.label8);
			resources.ApplyResources(this.RGBMaxMinConfigGroupbox, "RGBMaxMinConfigGroupbox");
			this.RGBMaxMinConfigGroupbox.Name = "RGBMaxMinConfigGroupbox";
			this.RGBMaxMinConfigGroupbox.TabStop = false;
			// 
			// LinkPanel3
			// 
			this.LinkPanel3.Controls.Add(this.rgbControlUnlink3);
			this.LinkPanel3.Controls.Add(this.rgbControlLink3);
			resources.ApplyResources(this.LinkPanel3, "LinkPanel3");
			this.LinkPanel3.Name = "LinkPanel3";
			// 
			// rgbControlUnlink3
			// 
			resources.ApplyResources(this.rgbControlUnlink3, "rgbControlUnlink3");
			this.rgbControlUnlink3.Name = "rgbControlUnlink3";
			this.rgbControlUnlink3.TabStop = true;
			this.rgbControlUnlink3.UseVisualStyleBackColor = true;
			// 
			// rgbControlLink3
			// 
			resources.ApplyResources(this.rgbControlLink3, "rgbControlLink3");
			this.rgbControlLink3.Name = "rgbControlLink3";
			this.rgbControlLink3.TabStop = true;
			this.rgbControlLink3.UseVisualStyleBackColor = true;
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// LinkPanel2
			// 
			this.LinkPanel2.Controls.Add(this.rgbControlUnlink2);
			this.LinkPanel2.Controls.Add(this.rgbControlLink2);
			resources.ApplyResources(this.LinkPanel2, "LinkPanel2");
			this.LinkPanel2.Name = "LinkPanel2";
			// 
			// rgbControlUnlink2
			// 
			resources.ApplyResources(this.rgbControlUnlink2, "rgbControlUnlink2");
			this.rgbControlUnlink2.Name = "rgbControlUnlink2";
			this.rgbControlUnlink2.TabStop = true;
			this.rgbControlUnlink2.UseVisualStyleBackColor = true;
			// 
			// rgbControlLink2
			// 
			resources.ApplyResources(this.rgbControlLink2, "rgbControlLink2");
			this.rgbControlLink2.Name = "rgbControlLink2";
			this.rgbControlLink2.TabStop = true;
			this.rgbControlLink2.UseVisualStyleBackColor = true;
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// LinkPanel1
			// 
			this.LinkPanel1.Controls.Add(this.rgbControlUnlink1);
			this.LinkPanel1.Controls.Add(this.rgbControlLink1);
			resources.ApplyResources(this.LinkPanel1, "LinkPanel1");
			this.LinkPanel1.Name = "LinkPanel1";
			// 
			// rgbControlUnlink1
			// 
			resources.ApplyResources(this.rgbControlUnlink1, "rgbControlUnlink1");
			this.rgbControlUnlink1.Name = "rgbControlUnlink1";
			this.rgbControlUnlink1.TabStop = true;
			this.rgbControlUnlink1.UseVisualStyleBackColor = true;
			// 
			// rgbControlLink1
			// 
			resources.ApplyResources(this.rgbControlLink1, "rgbControlLink1");
			this.rgbControlLink1.Name = "rgbControlLink1";
			this.rgbControlLink1.TabStop = true;
			this.rgbControlLink1.UseVisualStyleBackColor = true;
			// 
			// RgbControlCombox
			// 
			this.RgbControlCombox.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.RgbControlCombox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.RgbControlCombox, "RgbControlCombox");
			this.RgbControlCombox.FormattingEnabled = true;
			this.RgbControlCombox.Name = "RgbControlCombox";
			// 
			// LinkPanel0
			// 
			this.LinkPanel0.Controls.Add(this.rgbControlUnlink0);
			this.LinkPanel0.Controls.Add(this.rgbControlLink0);
			resources.ApplyResources(this.LinkPanel0, "LinkPanel0");
			this.LinkPanel0.Name = "LinkPanel0";
			// 
			// rgbControlUnlink0
			// 
			resources.ApplyResources(this.rgbControlUnlink0, "rgbControlUnlink0");
			this.rgbControlUnlink0.Name = "rgbControlUnlink0";
			this.rgbControlUnlink0.TabStop = true;
			this.rgbControlUnlink0.UseVisualStyleBackColor = true;
			// 
			// rgbControlLink0
			// 
			resources.ApplyResources(this.rgbControlLink0, "rgbControlLink0");
			this.rgbControlLink0.Name = "rgbControlLink0";
			this.rgbControlLink0.TabStop = true;
			this.rgbControlLink0.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// DT8TwMaxMinDiaButton
			// 
			this.DT8TwMaxMinDiaButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.DT8TwMaxMinDiaButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.DT8TwMaxMinDiaButton, "DT8TwMaxMinDiaButton");
			this.DT8TwMaxMinDiaButton.Name = "DT8TwMaxMinDiaButton";
			this.DT8TwMaxMinDiaButton.UseVisualStyleBackColor = false;
			this.DT8TwMaxMinDiaButton.Click += new System.EventHandler(this.DT8TwMaxMinDiaButton_Click);
			// 
			// DT8TwMaxMinDiaCancelButton
			// 
			this.DT8TwMaxMinDiaCancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.DT8TwMaxMinDiaCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.DT8TwMaxMinDiaCancelButton, "DT8TwMaxMinDiaCancelButton");
			this.DT8TwMaxMinDiaCancelButton.Name = "DT8TwMaxMinDiaCancelButton";
			this.DT8TwMaxMinDiaCancelButton.UseVisualStyleBackColor = false;
			// 
			// DT8TwMaxMinDialog
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.DT8TwMaxMinDiaCancelButton);
			this.Controls.Add(this.TwMaxMinConfigPanel);
			this.Controls.Add(this.DT8TwMaxMinDiaButton);
			this.ForeColor = System.Drawing.Color.Black;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DT8TwMaxMinDialog";
			this.TwMaxMinConfigPanel.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TwStepTrackbar)).EndInit();
			this.TcLimitGroupBox.ResumeLayout(false);
			this.TcLimitGroupBox.PerformLayout();
			this.RGBMaxMinConfigGroupbox.ResumeLayout(false);
			this.RGBMaxMinConfigGroupbox.PerformLayout();
			this.LinkPanel3.ResumeLayout(false);
			this.LinkPanel3.PerformLayout();
			this.LinkPanel2.ResumeLayout(false);
			this.LinkPanel2.PerformLayout();
			this.LinkPanel1.ResumeLayout(false);
			this.LinkPanel1.PerformLayout();
			this.LinkPanel0.ResumeLayout(false);
			this.LinkPanel0.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
