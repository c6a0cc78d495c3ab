namespace DLC02
{
    partial class SummerTimeSettingDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel SummerPanel;
        private System.Windows.Forms.Button SummerReadButton;
        private System.Windows.Forms.Button SummerWriteButton;
        private System.Windows.Forms.GroupBox SummerTimeGbox;
        private System.Windows.Forms.Label DaylightOffsetLb;
        private ComboxNoScroll DaylightOffsetCbox;
        private ComboxNoScroll DaylightHourCbox;
        private ComboxNoScroll DaylightWeekCbox;
        private ComboxNoScroll DaylightMonthCbox;
        private System.Windows.Forms.Label DaylightMktLb;
        private ComboxNoScroll EnableCbox;
        private System.Windows.Forms.Label EnableLb;
        private System.Windows.Forms.GroupBox DaylightGbox;
        private System.Windows.Forms.GroupBox StandTimeGbox;
        private ComboxNoScroll StandHourCbox;
        private System.Windows.Forms.Label StandMonthLb;
        private System.Windows.Forms.Label StandOffsetLb;
        private ComboxNoScroll StandMonthCbox;
        private ComboxNoScroll StandOffserCbox;
        private ComboxNoScroll StandWeekCbox;
        private System.Windows.Forms.Label OffsetLb;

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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummerTimeSettingDialog));
            this.SummerPanel = new System.Windows.Forms.Panel();
            this.SummerTimeGbox = new System.Windows.Forms.GroupBox();
            this.OffseHmLb = new System.Windows.Forms.Label();
            this.OffsetDtp = new System.Windows.Forms.DateTimePicker();
            this.OffsetLb = new System.Windows.Forms.Label();
            this.StandTimeGbox = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.StandHourCbox = new DLC02.ComboxNoScroll();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.StandMonthLb = new System.Windows.Forms.Label();
            this.StandOffsetLb = new System.Windows.Forms.Label();
            this.StandMonthCbox = new DLC02.ComboxNoScroll();
            this.StandOffserCbox = new DLC02.ComboxNoScroll();
            this.StandWeekCbox = new DLC02.ComboxNoScroll();
            this.DaylightGbox = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.DaylightHourCbox = new DLC02.ComboxNoScroll();
            this.DaylightMktLb = new System.Windows.Forms.Label();
            this.DaylightOffsetLb = new System.Windows.Forms.Label();
            this.DaylightMonthCbox = new DLC02.ComboxNoScroll();
            this.DaylightOffsetCbox = new DLC02.ComboxNoScroll();
            this.DaylightWeekCbox = new DLC02.ComboxNoScroll();
            this.EnableCbox = new DLC02.ComboxNoScroll();
            this.EnableLb = new System.Windows.Forms.Label();
            this.SummerReadButton = new System.Windows.Forms.Button();
            this.SummerWriteButton = new System.Windows.Forms.Button();
            this.SummerPanel.SuspendLayout();
            this.SummerTimeGbox.SuspendLayout();
            this.StandTimeGbox.SuspendLayout();
            this.DaylightGbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // SummerPanel
            // 
            this.SummerPanel.BackColor = System.Drawing.Color.White;
            this.SummerPanel.Controls.Add(this.SummerTimeGbox);
            this.SummerPanel.Controls.Add(this.SummerReadButton);
            this.SummerPanel.Controls.Add(this.SummerWriteButton);
            resources.ApplyResources(this.SummerPanel, "SummerPanel");
            this.SummerPanel.Name = "SummerPanel";
            // 
            // SummerTimeGbox
            // 
            this.SummerTimeGbox.Controls.Add(this.OffseHmLb);
            this.SummerTimeGbox.Controls.Add(this.OffsetDtp);
            this.SummerTimeGbox.Controls.Add(this.OffsetLb);
            this.SummerTimeGbox.Controls.Add(this.StandTimeGbox);
            this.SummerTimeGbox.Controls.Add(this.DaylightGbox);
            this.SummerTimeGbox.Controls.Add(this.EnableCbox);
            this.SummerTimeGbox.Controls.Add(this.EnableLb);
            resources.ApplyResources(this.SummerTimeGbox, "SummerTimeGbox");
            this.SummerTimeGbox.Name = "SummerTimeGbox";
            this.SummerTimeGbox.TabStop = false;
            // 
            // OffseHmLb
            // 
            resources.ApplyResources(this.OffseHmLb, "OffseHmLb");
            this.OffseHmLb.Name = "OffseHmLb";
            // 
            // OffsetDtp
            // 
            resources.ApplyResources(this.OffsetDtp, "OffsetDtp");
            this.OffsetDtp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.OffsetDtp.Name = "OffsetDtp";
            this.OffsetDtp.ShowUpDown = true;
            // 
            // OffsetLb
            // 
            resources.ApplyResources(this.OffsetLb, "OffsetLb");
            this.OffsetLb.Name = "OffsetLb";
            // 
            // StandTimeGbox
            // 
            this.StandTimeGbox.Controls.Add(this.label10);
            this.StandTimeGbox.Controls.Add(this.StandHourCbox);
            this.StandTimeGbox.Controls.Add(this.label11);
            this.StandTimeGbox.Controls.Add(this.label12);
            this.StandTimeGbox.Controls.Add(this.StandMonthLb);
            this.StandTimeGbox.Controls.Add(this.StandOffsetLb);
            this.StandTimeGbox.Controls.Add(this.StandMonthCbox);
            this.StandTimeGbox.Controls.Add(this.StandOffserCbox);
            this.StandTimeGbox.Controls.Add(this.StandWeekCbox);
            resources.ApplyResources(this.StandTimeGbox, "StandTimeGbox");
            this.StandTimeGbox.Name = "StandTimeGbox";
            this.StandTimeGbox.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // StandHourCbox
            // 
            this.StandHourCbox.BackColor = System.Drawing.SystemColors.Window;
            this.StandHourCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.StandHourCbox, "StandHourCbox");
            this.StandHourCbox.FormattingEnabled = true;
            this.StandHourCbox.Items.AddRange(new object[] {
            resources.GetString("StandHourCbox.Items"),
            resources.GetString("StandHourCbox.Items1"),
            resources.GetString("StandHourCbox.Items2"),
            resources.GetString("StandHourCbox.Items3"),
            resources.GetString("StandHourCbox.Items4"),
            resources.GetString("StandHourCbox.Items5"),
            resources.GetString("StandHourCbox.Items6"),
            resources.GetString("StandHourCbox.Items7"),
            resources.GetString("StandHourCbox.Items8"),
            resources.GetString("StandHourCbox.Items9"),
            resources.GetString("StandHourCbox.Items10"),
            resources.GetString("StandHourCbox.Items11"),
            resources.GetString("StandHourCbox.Items12"),
            resources.GetString("StandHourCbox.Items13"),
            resources.GetString("StandHourCbox.Items14"),
            resources.GetString("StandHourCbox.Items15"),
            resources.GetString("StandHourCbox.Items16"),
            resources.GetString("StandHourCbox.Items17"),
            resources.GetString("StandHourCbox.Items18"),
            resources.GetString("StandHourCbox.Items19"),
            resources.GetString("StandHourCbox.Items20"),
            resources.GetString("StandHourCbox.Items21"),
            resources.GetString("StandHourCbox.Items22"),
            resources.GetString("StandHourCbox.Items23")});
            this.StandHourCbox.Name = "StandHourCbox";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // StandMonthLb
            // 
            resources.ApplyResources(this.StandMonthLb, "StandMonthLb");
            this.StandMonthLb.Name = "StandMonthLb";
            // 
            // StandOffsetLb
            // 
            resources.ApplyResources(this.StandOffsetLb, "StandOffsetLb");
            this.StandOffsetLb.Name = "StandOffsetLb";
            // 
            // StandMonthCbox
            // 
            this.StandMonthCbox.BackColor = System.Drawing.SystemColors.Window;
            this.StandMonthCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.StandMonthCbox, "StandMonthCbox");
            this.StandMonthCbox.FormattingEnabled = true;
            this.StandMonthCbox.Name = "StandMonthCbox";
            // 
            // StandOffserCbox
            // 
            this.StandOffserCbox.BackColor = System.Drawing.SystemColors.Window;
            this.StandOffserCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.StandOffserCbox, "StandOffserCbox");
            this.StandOffserCbox.FormattingEnabled = true;
            this.StandOffserCbox.Name = "StandOffserCbox";
            // 
            // StandWeekCbox
            // 
            this.StandWeekCbox.BackColor = System.Drawing.SystemColors.Window;
            this.StandWeekCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.StandWeekCbox, "StandWeekCbox");
            this.StandWeekCbox.FormattingEnabled = true;
            this.StandWeekCbox.Name = "StandWeekCbox";
            // 
            // DaylightGbox
            // 
            this.DaylightGbox.Controls.Add(this.label9);
            this.DaylightGbox.Controls.Add(this.label8);
            this.DaylightGbox.Controls.Add(this.label4);
            this.DaylightGbox.Controls.Add(this.DaylightHourCbox);
            this.DaylightGbox.Controls.Add(this.DaylightMktLb);
            this.DaylightGbox.Controls.Add(this.DaylightOffsetLb);
            this.DaylightGbox.Controls.Add(this.DaylightMonthCbox);
            this.DaylightGbox.Controls.Add(this.DaylightOffsetCbox);
            this.DaylightGbox.Controls.Add(this.DaylightWeekCbox);
            resources.ApplyResources(this.DaylightGbox, "DaylightGbox");
            this.DaylightGbox.Name = "DaylightGbox";
            this.DaylightGbox.TabStop = false;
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
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // DaylightHourCbox
            // 
            this.DaylightHourCbox.BackColor = System.Drawing.SystemColors.Window;
            this.DaylightHourCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.DaylightHourCbox, "DaylightHourCbox");
            this.DaylightHourCbox.FormattingEnabled = true;
            this.DaylightHourCbox.Items.AddRange(new object[] {
            resources.GetString("DaylightHourCbox.Items"),
            resources.GetString("DaylightHourCbox.Items1"),
            resources.GetString("DaylightHourCbox.Items2"),
            resources.GetString("DaylightHourCbox.Items3"),
            resources.GetString("DaylightHourCbox.Items4"),
            resources.GetString("DaylightHourCbox.Items5"),
            resources.GetString("DaylightHourCbox.Items6"),
            resources.GetString("DaylightHourCbox.Items7"),
            resources.GetString("DaylightHourCbox.Items8"),
            resources.GetString("DaylightHourCbox.Items9"),
            resources.GetString("DaylightHourCbox.Items10"),
            resources.GetString("DaylightHourCbox.Items11"),
            resources.GetString("DaylightHourCbox.Items12"),
            resources.GetString("DaylightHourCbox.Items13"),
            resources.GetString("DaylightHourCbox.Items14"),
            resources.GetString("DaylightHourCbox.Items15"),
            resources.GetString("DaylightHourCbox.Items16"),
            resources.GetString("DaylightHourCbox.Items17"),
            resources.GetString("DaylightHourCbox.Items18"),
            resources.GetString("DaylightHourCbox.Items19"),
            resources.GetString("DaylightHourCbox.Items20"),
            resources.GetString("DaylightHourCbox.Items21"),
            resources.GetString("DaylightHourCbox.Items22"),
            resources.GetString("DaylightHourCbox.Items23")});
            this.DaylightHourCbox.Name = "DaylightHourCbox";
            // 
            // DaylightMktLb
            // 
            resources.ApplyResources(this.DaylightMktLb, "DaylightMktLb");
            this.DaylightMktLb.Name = "DaylightMktLb";
            // 
            // DaylightOffsetLb
            // 
            resources.ApplyResources(this.DaylightOffsetLb, "DaylightOffsetLb");
            this.DaylightOffsetLb.Name = "DaylightOffsetLb";
            // 
            // DaylightMonthCbox
            // 
            this.DaylightMonthCbox.BackColor = System.Drawing.SystemColors.Window;
            this.DaylightMonthCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.DaylightMonthCbox, "DaylightMonthCbox");
            this.DaylightMonthCbox.FormattingEnabled = true;
            this.DaylightMonthCbox.Name = "DaylightMonthCbox";
            // 
            // DaylightOffsetCbox
            // 
            this.DaylightOffsetCbox.BackColor = System.Drawing.SystemColors.Window;
            this.DaylightOffsetCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.DaylightOffsetCbox, "DaylightOffsetCbox");
            this.DaylightOffsetCbox.FormattingEnabled = true;
            this.DaylightOffsetCbox.Name = "DaylightOffsetCbox";
            // 
            // DaylightWeekCbox
            // 
            this.DaylightWeekCbox.BackColor = System.Drawing.SystemColors.Window;
            this.DaylightWeekCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.DaylightWeekCbox, "DaylightWeekCbox");
            this.DaylightWeekCbox.FormattingEnabled = true;
            this.DaylightWeekCbox.Name = "DaylightWeekCbox";
            // 
            // EnableCbox
            // 
            this.EnableCbox.BackColor = System.Drawing.SystemColors.Window;
            this.EnableCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.EnableCbox, "EnableCbox");
            this.EnableCbox.FormattingEnabled = true;
            this.EnableCbox.Name = "EnableCbox";
            this.EnableCbox.SelectedIndexChanged += new System.EventHandler(this.EnableCbox_SelectedIndexChanged);
            // 
            // EnableLb
            // 
            resources.ApplyResources(this.EnableLb, "EnableLb");
            this.EnableLb.Name = "EnableLb";
            // 
            // SummerReadButton
            // 
            this.SummerReadButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.SummerReadButton, "SummerReadButton");
            this.SummerReadButton.Name = "SummerReadButton";
            this.SummerReadButton.UseVisualStyleBackColor = false;
            this.SummerReadButton.Click += new System.EventHandler(this.SummerReadButton_Click);
            // 
            // SummerWriteButton
            // 
            this.SummerWriteButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.SummerWriteButton, "SummerWriteButton");
            this.SummerWriteButton.Name = "SummerWriteButton";
            this.SummerWriteButton.UseVisualStyleBackColor = false;
            this.SummerWriteButton.Click += new System.EventHandler(this.SummerWriteButton_Click);
            // 
            // SummerTimeSettingDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.SummerPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SummerTimeSettingDialog";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SummerTimeSettingDialog_FormClosing);
            this.SummerPanel.ResumeLayout(false);
            this.SummerTimeGbox.ResumeLayout(false);
            this.SummerTimeGbox.PerformLayout();
            this.StandTimeGbox.ResumeLayout(false);
            this.StandTimeGbox.PerformLayout();
            this.DaylightGbox.ResumeLayout(false);
            this.DaylightGbox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label OffseHmLb;
        private System.Windows.Forms.DateTimePicker OffsetDtp;
    }
}
