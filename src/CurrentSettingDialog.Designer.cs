namespace DLC02
{
    partial class CurrentSettingDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurrentSettingDialog));
            this.CurrentSetPanel = new System.Windows.Forms.Panel();
            this.CurrentSetBtn = new System.Windows.Forms.Button();
            this.CurrentSetCbox = new System.Windows.Forms.GroupBox();
            this.CurrentSetBusIDLab = new System.Windows.Forms.Label();
            this.CurrentSetAddrLab = new System.Windows.Forms.Label();
            this.CurrentSetActualCbox = new System.Windows.Forms.TextBox();
            this.CurrentSetRatedTbox = new System.Windows.Forms.TextBox();
            this.CurrentSetActualLab = new System.Windows.Forms.Label();
            this.CurrentSetRatedLab = new System.Windows.Forms.Label();
            this.CurrentSetBusIDCbox = new ComboxNoScroll();
            this.CurAddressCbox = new ComboxNoScroll();
            this.CurrentSetPanel.SuspendLayout();
            this.CurrentSetCbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // CurrentSetPanel
            // 
            this.CurrentSetPanel.BackColor = System.Drawing.Color.White;
            this.CurrentSetPanel.Controls.Add(this.CurrentSetBtn);
            this.CurrentSetPanel.Controls.Add(this.CurrentSetCbox);
            resources.ApplyResources(this.CurrentSetPanel, "CurrentSetPanel");
            this.CurrentSetPanel.Name = "CurrentSetPanel";
            // 
            // CurrentSetBtn
            // 
            this.CurrentSetBtn.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            resources.ApplyResources(this.CurrentSetBtn, "CurrentSetBtn");
            this.CurrentSetBtn.Name = "CurrentSetBtn";
            this.CurrentSetBtn.UseVisualStyleBackColor = false;
            this.CurrentSetBtn.Click += new System.EventHandler(this.CurrentSetBtn_Click);
            // 
            // CurrentSetCbox
            // 
            this.CurrentSetCbox.Controls.Add(this.CurrentSetBusIDCbox);
            this.CurrentSetCbox.Controls.Add(this.CurrentSetBusIDLab);
            this.CurrentSetCbox.Controls.Add(this.CurAddressCbox);
            this.CurrentSetCbox.Controls.Add(this.CurrentSetAddrLab);
            this.CurrentSetCbox.Controls.Add(this.CurrentSetActualCbox);
            this.CurrentSetCbox.Controls.Add(this.CurrentSetRatedTbox);
            this.CurrentSetCbox.Controls.Add(this.CurrentSetActualLab);
            this.CurrentSetCbox.Controls.Add(this.CurrentSetRatedLab);
            resources.ApplyResources(this.CurrentSetCbox, "CurrentSetCbox");
            this.CurrentSetCbox.Name = "CurrentSetCbox";
            this.CurrentSetCbox.TabStop = false;
            // 
            // CurrentSetBusIDLab
            // 
            resources.ApplyResources(this.CurrentSetBusIDLab, "CurrentSetBusIDLab");
            this.CurrentSetBusIDLab.Name = "CurrentSetBusIDLab";
            // 
            // CurrentSetAddrLab
            // 
            resources.ApplyResources(this.CurrentSetAddrLab, "CurrentSetAddrLab");
            this.CurrentSetAddrLab.Name = "CurrentSetAddrLab";
            // 
            // CurrentSetActualCbox
            // 
            resources.ApplyResources(this.CurrentSetActualCbox, "CurrentSetActualCbox");
            this.CurrentSetActualCbox.Name = "CurrentSetActualCbox";
            this.CurrentSetActualCbox.TextChanged += new System.EventHandler(this.CurrentSetActualCbox_TextChanged);
            this.CurrentSetActualCbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentSetActualCbox_KeyPress);
            this.CurrentSetActualCbox.Leave += new System.EventHandler(this.CurrentSetActualCbox_Leave);
            // 
            // CurrentSetRatedTbox
            // 
            resources.ApplyResources(this.CurrentSetRatedTbox, "CurrentSetRatedTbox");
            this.CurrentSetRatedTbox.Name = "CurrentSetRatedTbox";
            this.CurrentSetRatedTbox.TextChanged += new System.EventHandler(this.CurrentSetRatedTbox_TextChanged);
            this.CurrentSetRatedTbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrentSetRatedTbox_KeyPress);
            this.CurrentSetRatedTbox.Leave += new System.EventHandler(this.CurrentSetRatedTbox_Leave);
            // 
            // CurrentSetActualLab
            // 
            resources.ApplyResources(this.CurrentSetActualLab, "CurrentSetActualLab");
            this.CurrentSetActualLab.Name = "CurrentSetActualLab";
            // 
            // CurrentSetRatedLab
            // 
            resources.ApplyResources(this.CurrentSetRatedLab, "CurrentSetRatedLab");
            this.CurrentSetRatedLab.Name = "CurrentSetRatedLab";
            // 
            // CurrentSetBusIDCbox
            // 
            resources.ApplyResources(this.CurrentSetBusIDCbox, "CurrentSetBusIDCbox");
            this.CurrentSetBusIDCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CurrentSetBusIDCbox.FormattingEnabled = true;
            this.CurrentSetBusIDCbox.Items.AddRange(new object[] {
            resources.GetString("CurrentSetBusIDCbox.Items"),
            resources.GetString("CurrentSetBusIDCbox.Items1")});
            this.CurrentSetBusIDCbox.Name = "CurrentSetBusIDCbox";
            // 
            // CurAddressCbox
            // 
            resources.ApplyResources(this.CurAddressCbox, "CurAddressCbox");
            this.CurAddressCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CurAddressCbox.FormattingEnabled = true;
            this.CurAddressCbox.Items.AddRange(new object[] {
            resources.GetString("CurAddressCbox.Items")});
            this.CurAddressCbox.Name = "CurAddressCbox";
            // 
            // CurrentSettingDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CurrentSetPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CurrentSettingDialog";
            this.ShowIcon = false;
            this.CurrentSetPanel.ResumeLayout(false);
            this.CurrentSetCbox.ResumeLayout(false);
            this.CurrentSetCbox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel CurrentSetPanel;
        private System.Windows.Forms.GroupBox CurrentSetCbox;
        private System.Windows.Forms.Label CurrentSetActualLab;
        private System.Windows.Forms.Label CurrentSetRatedLab;
        private System.Windows.Forms.Label CurrentSetAddrLab;
        private System.Windows.Forms.TextBox CurrentSetActualCbox;
        private System.Windows.Forms.TextBox CurrentSetRatedTbox;
        private System.Windows.Forms.Button CurrentSetBtn;
        private ComboxNoScroll CurAddressCbox;
        private ComboxNoScroll CurrentSetBusIDCbox;
        private System.Windows.Forms.Label CurrentSetBusIDLab;
    }
}
