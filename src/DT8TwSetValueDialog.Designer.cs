using ColorPickerControls.Pickers;
using CustomControl;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DLC02
{
    partial class DT8TwSetValueDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DLC02.DT8TwSetValueDialog));
      this.DT8TwSetValuePanel = new System.Windows.Forms.Panel();
      this.DT8TwSetValueButton6 = new System.Windows.Forms.Button();
      this.DT8TwSetValueButton5 = new System.Windows.Forms.Button();
      this.DT8TwSetValueButton4 = new System.Windows.Forms.Button();
      this.DT8TwSetValueButton3 = new System.Windows.Forms.Button();
      this.DT8TwSetValueButton2 = new System.Windows.Forms.Button();
      this.DT8TwSetValueButton1 = new System.Windows.Forms.Button();
      this.DT8TwSetValueButton0 = new System.Windows.Forms.Button();
      this.DT8TwSetValueTextBox = new System.Windows.Forms.TextBox();
      this.DT8TwSetValueLTrackBar = new CustomControl.LTrackBar();
      this.DT8TwSetValueCancelButton = new System.Windows.Forms.Button();
      this.DT8TwSetValueSureButton = new System.Windows.Forms.Button();
      this.DT8RGBSetValuePanel = new System.Windows.Forms.Panel();
      this.elementHost2 = new System.Windows.Forms.Integration.ElementHost();
      this.colorPickerStandard1 = new ColorPickerControls.Pickers.ColorPickerStandard();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.xy_Panel = new System.Windows.Forms.Panel();
      this.xySetMaskButton = new System.Windows.Forms.Button();
      this.xy_Textbox1 = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.xy_Textbox0 = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.xy_Trackbar0 = new System.Windows.Forms.TrackBar();
      this.xy_Trackbar1 = new System.Windows.Forms.TrackBar();
      this.RGBW_Panel1 = new System.Windows.Forms.Panel();
      this.elementHost4 = new System.Windows.Forms.Integration.ElementHost();
      this.colorPickerStandardWithAlpha1 = new ColorPickerControls.Pickers.ColorPickerStandardWithAlpha();
      this.DT8TwSetValuePanel.SuspendLayout();
      this.DT8RGBSetValuePanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.xy_Panel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xy_Trackbar0)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xy_Trackbar1)).BeginInit();
      this.RGBW_Panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // DT8TwSetValuePanel
      // 
      this.DT8TwSetValuePanel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
      this.DT8TwSetValuePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DT8TwSetValuePanel.Controls.Add(this.DT8TwSetValueButton6);
      this.DT8TwSetValuePanel.Controls.Add(this.DT8TwSetValueButton5);
      this.DT8TwSetValuePanel.Controls.Add(this.DT8TwSetValueButton4);
      this.DT8TwSetValuePanel.Controls.Add(this.DT8TwSetValueButton3);
      this.DT8TwSetValuePanel.Controls.Add(this.DT8TwSetValueButton2);
      this.DT8TwSetValuePanel.Controls.Add(this.DT8TwSetValueButton1);
      this.DT8TwSetValuePanel.Controls.Add(this.DT8TwSetValueButton0);
      this.DT8TwSetValuePanel.Controls.Add(this.DT8TwSetValueTextBox);
      this.DT8TwSetValuePanel.Controls.Add(this.DT8TwSetValueLTrackBar);
      resources.ApplyResources(this.DT8TwSetValuePanel, "DT8TwSetValuePanel");
      this.DT8TwSetValuePanel.Name = "DT8TwSetValuePanel";
      // 
      // DT8TwSetValueButton6
      // 
      resources.ApplyResources(this.DT8TwSetValueButton6, "DT8TwSetValueButton6");
      this.DT8TwSetValueButton6.Name = "DT8TwSetValueButton6";
      this.DT8TwSetValueButton6.UseVisualStyleBackColor = true;
      this.DT8TwSetValueButton6.Click += new System.EventHandler(this.DT8TwSetValueButton_Click);
      // 
      // DT8TwSetValueButton5
      // 
      resources.ApplyResources(this.DT8TwSetValueButton5, "DT8TwSetValueButton5");
      this.DT8TwSetValueButton5.Name = "DT8TwSetValueButton5";
      this.DT8TwSetValueButton5.UseVisualStyleBackColor = true;
      this.DT8TwSetValueButton5.Click += new System.EventHandler(this.DT8TwSetValueButton_Click);
      // 
      // DT8TwSetValueButton4
      // 
      resources.ApplyResources(this.DT8TwSetValueButton4, "DT8TwSetValueButton4");
      this.DT8TwSetValueButton4.Name = "DT8TwSetValueButton4";
      this.DT8TwSetValueButton4.UseVisualStyleBackColor = true;
      this.DT8TwSetValueButton4.Click += new System.EventHandler(this.DT8TwSetValueButton_Click);
      // 
      // DT8TwSetValueButton3
      // 
      resources.ApplyResources(this.DT8TwSetValueButton3, "DT8TwSetValueButton3");
      this.DT8TwSetValueButton3.Name = "DT8TwSetValueButton3";
      this.DT8TwSetValueButton3.UseVisualStyleBackColor = true;
      this.DT8TwSetValueButton3.Click += new System.EventHandler(this.DT8TwSetValueButton_Click);
      // 
      // DT8TwSetValueButton2
      // 
      resources.ApplyResources(this.DT8TwSetValueButton2, "DT8TwSetValueButton2");
      this.DT8TwSetValueButton2.Name = "DT8TwSetValueButton2";
      this.DT8TwSetValueButton2.UseVisualStyleBackColor = true;
      this.DT8TwSetValueButton2.Click += new System.EventHandler(this.DT8TwSetValueButton_Click);
      // 
      // DT8TwSetValueButton1
      // 
      resources.ApplyResources(this.DT8TwSetValueButton1, "DT8TwSetValueButton1");
      this.DT8TwSetValueButton1.Name = "DT8TwSetValueButton1";
      this.DT8TwSetValueButton1.UseVisualStyleBackColor = true;
      this.DT8TwSetValueButton1.Click += new System.EventHandler(this.DT8TwSetValueButton_Click);
      // 
      // DT8TwSetValueButton0
      // 
      resources.ApplyResources(this.DT8TwSetValueButton0, "DT8TwSetValueButton0");
      this.DT8TwSetValueButton0.Name = "DT8TwSetValueButton0";
      this.DT8TwSetValueButton0.UseVisualStyleBackColor = true;
      this.DT8TwSetValueButton0.Click += new System.EventHandler(this.DT8TwSetValueButton_Click);
      // 
      // DT8TwSetValueTextBox
      // 
      this.DT8TwSetValueTextBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
      this.DT8TwSetValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.DT8TwSetValueTextBox, "DT8TwSetValueTextBox");
      this.DT8TwSetValueTextBox.Name = "DT8TwSetValueTextBox";
      this.DT8TwSetValueTextBox.ReadOnly = true;
      this.DT8TwSetValueTextBox.ShortcutsEnabled = false;
      // 
      // DT8TwSetValueLTrackBar
      // 
      this.DT8TwSetValueLTrackBar.BackgroundImage = global::DLC02.Properties.Resources._7777;
      resources.ApplyResources(this.DT8TwSetValueLTrackBar, "DT8TwSetValueLTrackBar");
      this.DT8TwSetValueLTrackBar.L_BarColor = System.Drawing.Color.Transparent;
      this.DT8TwSetValueLTrackBar.L_BarSize = 25;
      this.DT8TwSetValueLTrackBar.L_IsRound = false;
      this.DT8TwSetValueLTrackBar.L_Maximum = 18000;
      this.DT8TwSetValueLTrackBar.L_Minimum = 1800;
      this.DT8TwSetValueLTrackBar.L_Orientation = CustomControl.Orientation.Horizontal;
      this.DT8TwSetValueLTrackBar.L_SliderColor = System.Drawing.Color.Black;
      this.DT8TwSetValueLTrackBar.L_Value = 1800;
      this.DT8TwSetValueLTrackBar.Name = "DT8TwSetValueLTrackBar";
      this.DT8TwSetValueLTrackBar.LValueChanged += new CustomControl.LTrackBar.LValueChangedEventHandler(this.DT8TwSetValueLTrackBar_LValueChanged);
      // 
      // DT8TwSetValueCancelButton
      // 
      this.DT8TwSetValueCancelButton.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
      this.DT8TwSetValueCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.DT8TwSetValueCancelButton, "DT8TwSetValueCancelButton");
      this.DT8TwSetValueCancelButton.Name = "DT8TwSetValueCancelButton";
      this.DT8TwSetValueCancelButton.UseVisualStyleBackColor = false;
      this.DT8TwSetValueCancelButton.Click += new System.EventHandler(this.DT8TwSetValueCancelButton_Click);
      // 
      // DT8TwSetValueSureButton
      // 
      this.DT8TwSetValueSureButton.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
      this.DT8TwSetValueSureButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources(this.DT8TwSetValueSureButton, "DT8TwSetValueSureButton");
      this.DT8TwSetValueSureButton.Name = "DT8TwSetValueSureButton";
      this.DT8TwSetValueSureButton.UseVisualStyleBackColor = false;
      this.DT8TwSetValueSureButton.Click += new System.EventHandler(this.DT8TwSetValueSureButton_Click);
      // 
      // DT8RGBSetValuePanel
      // 
      this.DT8RGBSetValuePanel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
      this.DT8RGBSetValuePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DT8RGBSetValuePanel.Controls.Add(this.elementHost2);
      resources.ApplyResources(this.DT8RGBSetValuePanel, "DT8RGBSetValuePanel");
      this.DT8RGBSetValuePanel.Name = "DT8RGBSetValuePanel";
      // 
      // elementHost2
      // 
      resources.ApplyResources(this.elementHost2, "elementHost2");
      this.elementHost2.Name = "elementHost2";
      this.elementHost2.Child = this.colorPickerStandard1;
      // 
      // pictureBox1
      // 
      this.pictureBox1.BackgroundImage = global::DLC02.Properties.Resources.xy更明亮图p;
      resources.ApplyResources(this.pictureBox1, "pictureBox1");
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.TabStop = false;
      this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
      this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
      this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
      // 
      // xy_Panel
      // 
      this.xy_Panel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.xy_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.xy_Panel.Controls.Add(this.xySetMaskButton);
      this.xy_Panel.Controls.Add(this.xy_Textbox1);
      this.xy_Panel.Controls.Add(this.label3);
      this.xy_Panel.Controls.Add(this.xy_Textbox0);
      this.xy_Panel.Controls.Add(this.label2);
      this.xy_Panel.Controls.Add(this.pictureBox1);
      this.xy_Panel.Controls.Add(this.xy_Trackbar0);
      this.xy_Panel.Controls.Add(this.xy_Trackbar1);
      resources.ApplyResources(this.xy_Panel, "xy_Panel");
      this.xy_Panel.Name = "xy_Panel";
      // 
      // xySetMaskButton
      // 
      resources.ApplyResources(this.xySetMaskButton, "xySetMaskButton");
      this.xySetMaskButton.Name = "xySetMaskButton";
      this.xySetMaskButton.UseVisualStyleBackColor = true;
      this.xySetMaskButton.Click += new System.EventHandler(this.xySetMaskButton_Click);
      // 
      // xy_Textbox1
      // 
      this.xy_Textbox1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
      this.xy_Textbox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.xy_Textbox1, "xy_Textbox1");
      this.xy_Textbox1.Name = "xy_Textbox1";
      this.xy_Textbox1.ReadOnly = true;
      this.xy_Textbox1.ShortcutsEnabled = false;
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // xy_Textbox0
      // 
      this.xy_Textbox0.BackColor = System.Drawing.SystemColors.ButtonHighlight;
      this.xy_Textbox0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.xy_Textbox0, "xy_Textbox0");
      this.xy_Textbox0.Name = "xy_Textbox0";
      this.xy_Textbox0.ReadOnly = true;
      this.xy_Textbox0.ShortcutsEnabled = false;
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // xy_Trackbar0
      // 
      this.xy_Trackbar0.LargeChange = 1;
      resources.ApplyResources(this.xy_Trackbar0, "xy_Trackbar0");
      this.xy_Trackbar0.Maximum = 52428;
      this.xy_Trackbar0.Name = "xy_Trackbar0";
      this.xy_Trackbar0.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
      this.xy_Trackbar0.ValueChanged += new System.EventHandler(this.xy_Trackbar_ValueChanged);
      // 
      // xy_Trackbar1
      // 
      this.xy_Trackbar1.LargeChange = 1;
      resources.ApplyResources(this.xy_Trackbar1, "xy_Trackbar1");
      this.xy_Trackbar1.Maximum = 58981;
      this.xy_Trackbar1.Name = "xy_Trackbar1";
      this.xy_Trackbar1.ValueChanged += new System.EventHandler(this.xy_Trackbar_ValueChanged);
      // 
      // RGBW_Panel1
      // 
      this.RGBW_Panel1.BackColor = System.Drawing.Color.White;
      this.RGBW_Panel1.Controls.Add(this.elementHost4);
      resources.ApplyResources(this.RGBW_Panel1, "RGBW_Panel1");
      this.RGBW_Panel1.Name = "RGBW_Panel1";
      // 
      // elementHost4
      // 
      resources.ApplyResources(this.elementHost4, "elementHost4");
      this.elementHost4.Name = "elementHost4";
      this.elementHost4.Child = this.colorPickerStandardWithAlpha1;
      // 
      // DT8TwSetValueDialog
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.RGBW_Panel1);
      this.Controls.Add(this.DT8RGBSetValuePanel);
      this.Controls.Add(this.DT8TwSetValuePanel);
      this.Controls.Add(this.xy_Panel);
      this.Controls.Add(this.DT8TwSetValueSureButton);
      this.Controls.Add(this.DT8TwSetValueCancelButton);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DT8TwSetValueDialog";
      this.DT8TwSetValuePanel.ResumeLayout(false);
      this.DT8TwSetValuePanel.PerformLayout();
      this.DT8RGBSetValuePanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.xy_Panel.ResumeLayout(false);
      this.xy_Panel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xy_Trackbar0)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xy_Trackbar1)).EndInit();
      this.RGBW_Panel1.ResumeLayout(false);
      this.ResumeLayout(false);
        }

        #endregion
        public int[] g_DT8SetValue = new int[7];
        private Panel DT8TwSetValuePanel;
        private LTrackBar DT8TwSetValueLTrackBar;
        private TextBox DT8TwSetValueTextBox;
        private Button DT8TwSetValueButton3;
        private Button DT8TwSetValueButton2;
        private Button DT8TwSetValueButton1;
        private Button DT8TwSetValueButton0;
        private Button DT8TwSetValueButton4;
        private Button DT8TwSetValueButton6;
        private Button DT8TwSetValueButton5;
        private Button DT8TwSetValueSureButton;
        private Button DT8TwSetValueCancelButton;
        private Panel DT8RGBSetValuePanel;
        private System.Windows.Forms.Integration.ElementHost elementHost2;
        private ColorPickerStandard colorPickerStandard1;
        private PictureBox pictureBox1;
        private Panel xy_Panel;
        private TrackBar xy_Trackbar0;
        private TrackBar xy_Trackbar1;
        private Label label2;
        private TextBox xy_Textbox1;
        private TextBox xy_Textbox0;
        private Label label3;
        private Button xySetMaskButton;
        private Panel RGBW_Panel1;
        private System.Windows.Forms.Integration.ElementHost elementHost4;
        private ColorPickerStandardWithAlpha colorPickerStandardWithAlpha1;
  }
}
