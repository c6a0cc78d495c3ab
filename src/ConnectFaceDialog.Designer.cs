namespace DLC02
{
    partial class ConnectFaceDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            DLC_Main_Form.ConnectChangeEvevt -= Connect_Status;
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectFaceDialog));
            this.connectSplit = new System.Windows.Forms.SplitContainer();
            this.connectTreeDeleteBtn = new System.Windows.Forms.Button();
            this.connectTreeAddBtn = new System.Windows.Forms.Button();
            this.connectTreeView = new System.Windows.Forms.TreeView();
            this.ConnectNewPswShowCbox = new System.Windows.Forms.CheckBox();
            this.ConnectNewPawMarkLab = new System.Windows.Forms.Label();
            this.ConnectNewPswTbox = new System.Windows.Forms.TextBox();
            this.ConnectNewPswLab = new System.Windows.Forms.Label();
            this.ConnectChangePswCbox = new System.Windows.Forms.CheckBox();
            this.ConnectShowPswCbox = new System.Windows.Forms.CheckBox();
            this.connectSelectBtn = new System.Windows.Forms.Button();
            this.connectDisConnectBtn = new System.Windows.Forms.Button();
            this.connectAcceptBtn = new System.Windows.Forms.Button();
            this.connectAdminTb = new System.Windows.Forms.TextBox();
            this.connectNameTb = new System.Windows.Forms.TextBox();
            this.connectTabControl = new System.Windows.Forms.TabControl();
            this.connectTabControl_Tcp = new System.Windows.Forms.TabPage();
            this.connectGetIpTb = new System.Windows.Forms.TextBox();
            this.connectGetIpBtn = new System.Windows.Forms.Button();
            this.connectPortTb = new System.Windows.Forms.TextBox();
            this.connectPortLab = new System.Windows.Forms.Label();
            this.connectIPTb = new System.Windows.Forms.TextBox();
            this.connectIPLab = new System.Windows.Forms.Label();
            this.connectTabControl_USB = new System.Windows.Forms.TabPage();
            this.ConnectDeviceIDLab = new System.Windows.Forms.Label();
            this.connectTypeLab = new System.Windows.Forms.Label();
            this.connectAdminLab = new System.Windows.Forms.Label();
            this.connectNameLab = new System.Windows.Forms.Label();
            this.ConnectDeviceIDNoteTbox = new System.Windows.Forms.TextBox();
            this.connectTypeCbox = new ComboxNoScroll();
            this.ConnectDeviceIDCbox = new ComboxNoScroll();
            ((System.ComponentModel.ISupportInitialize)(this.connectSplit)).BeginInit();
            this.connectSplit.Panel1.SuspendLayout();
            this.connectSplit.Panel2.SuspendLayout();
            this.connectSplit.SuspendLayout();
            this.connectTabControl.SuspendLayout();
            this.connectTabControl_Tcp.SuspendLayout();
            this.connectTabControl_USB.SuspendLayout();
            this.SuspendLayout();
            // 
            // connectSplit
            // 
            resources.ApplyResources(this.connectSplit, "connectSplit");
            this.connectSplit.Name = "connectSplit";
            // 
            // connectSplit.Panel1
            // 
            this.connectSplit.Panel1.BackColor = System.Drawing.Color.White;
            this.connectSplit.Panel1.Controls.Add(this.connectTreeDeleteBtn);
            this.connectSplit.Panel1.Controls.Add(this.connectTreeAddBtn);
            this.connectSplit.Panel1.Controls.Add(this.connectTreeView);
            // 
            // connectSplit.Panel2
            // 
            this.connectSplit.Panel2.BackColor = System.Drawing.Color.White;
            this.connectSplit.Panel2.Controls.Add(this.ConnectNewPswShowCbox);
            this.connectSplit.Panel2.Controls.Add(this.ConnectNewPawMarkLab);
            this.connectSplit.Panel2.Controls.Add(this.ConnectNewPswTbox);
            this.connectSplit.Panel2.Controls.Add(this.ConnectNewPswLab);
            this.connectSplit.Panel2.Controls.Add(this.ConnectChangePswCbox);
            this.connectSplit.Panel2.Controls.Add(this.ConnectShowPswCbox);
            this.connectSplit.Panel2.Controls.Add(this.connectSelectBtn);
            this.connectSplit.Panel2.Controls.Add(this.connectDisConnectBtn);
            this.connectSplit.Panel2.Controls.Add(this.connectAcceptBtn);
            this.connectSplit.Panel2.Controls.Add(this.connectTypeCbox);
            this.connectSplit.Panel2.Controls.Add(this.connectAdminTb);
            this.connectSplit.Panel2.Controls.Add(this.connectNameTb);
            this.connectSplit.Panel2.Controls.Add(this.connectTabControl);
            this.connectSplit.Panel2.Controls.Add(this.connectTypeLab);
            this.connectSplit.Panel2.Controls.Add(this.connectAdminLab);
            this.connectSplit.Panel2.Controls.Add(this.connectNameLab);
            // 
            // connectTreeDeleteBtn
            // 
            this.connectTreeDeleteBtn.BackColor = System.Drawing.Color.Transparent;
            this.connectTreeDeleteBtn.BackgroundImage = global::DLC02.Properties.Resources.减号2;
            resources.ApplyResources(this.connectTreeDeleteBtn, "connectTreeDeleteBtn");
            this.connectTreeDeleteBtn.Name = "connectTreeDeleteBtn";
            this.connectTreeDeleteBtn.UseVisualStyleBackColor = false;
            this.connectTreeDeleteBtn.Click += new System.EventHandler(this.connectTreeDeleteBtn_Click);
            // 
            // connectTreeAddBtn
            // 
            this.connectTreeAddBtn.BackColor = System.Drawing.Color.Transparent;
            this.connectTreeAddBtn.BackgroundImage = global::DLC02.Properties.Resources.加号1;
            resources.ApplyResources(this.connectTreeAddBtn, "connectTreeAddBtn");
            this.connectTreeAddBtn.Name = "connectTreeAddBtn";
            this.connectTreeAddBtn.UseVisualStyleBackColor = false;
            this.connectTreeAddBtn.Click += new System.EventHandler(this.connectTreeAddBtn_Click);
            // 
            // connectTreeView
            // 
            resources.ApplyResources(this.connectTreeView, "connectTreeView");
            this.connectTreeView.HideSelection = false;
            this.connectTreeView.Name = "connectTreeView";
            this.connectTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.connectTreeView_AfterSelect);
            // 
            // ConnectNewPswShowCbox
            // 
            resources.ApplyResources(this.ConnectNewPswShowCbox, "ConnectNewPswShowCbox");
            this.ConnectNewPswShowCbox.Name = "ConnectNewPswShowCbox";
            this.ConnectNewPswShowCbox.UseVisualStyleBackColor = true;
            this.ConnectNewPswShowCbox.CheckedChanged += new System.EventHandler(this.ConnectNewPswShowCbox_CheckedChanged);
            // 
            // ConnectNewPawMarkLab
            // 
            resources.ApplyResources(this.ConnectNewPawMarkLab, "ConnectNewPawMarkLab");
            this.ConnectNewPawMarkLab.Name = "ConnectNewPawMarkLab";
            // 
            // ConnectNewPswTbox
            // 
            resources.ApplyResources(this.ConnectNewPswTbox, "ConnectNewPswTbox");
            this.ConnectNewPswTbox.Name = "ConnectNewPswTbox";
            this.ConnectNewPswTbox.ShortcutsEnabled = false;
            this.ConnectNewPswTbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ConnectNewPswTbox_KeyPress);
            this.ConnectNewPswTbox.Leave += new System.EventHandler(this.ConnectNewPswTbox_Leave);
            // 
            // ConnectNewPswLab
            // 
            resources.ApplyResources(this.ConnectNewPswLab, "ConnectNewPswLab");
            this.ConnectNewPswLab.Name = "ConnectNewPswLab";
            // 
            // ConnectChangePswCbox
            // 
            resources.ApplyResources(this.ConnectChangePswCbox, "ConnectChangePswCbox");
            this.ConnectChangePswCbox.Name = "ConnectChangePswCbox";
            this.ConnectChangePswCbox.UseVisualStyleBackColor = true;
            this.ConnectChangePswCbox.CheckedChanged += new System.EventHandler(this.ConnectChangePswCbox_CheckedChanged);
            // 
            // ConnectShowPswCbox
            // 
            resources.ApplyResources(this.ConnectShowPswCbox, "ConnectShowPswCbox");
            this.ConnectShowPswCbox.Name = "ConnectShowPswCbox";
            this.ConnectShowPswCbox.UseVisualStyleBackColor = true;
            this.ConnectShowPswCbox.CheckedChanged += new System.EventHandler(this.ConnectShowPswCbox_CheckedChanged);
            // 
            // connectSelectBtn
            // 
            this.connectSelectBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.connectSelectBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.connectSelectBtn, "connectSelectBtn");
            this.connectSelectBtn.Name = "connectSelectBtn";
            this.connectSelectBtn.UseVisualStyleBackColor = false;
            this.connectSelectBtn.Click += new System.EventHandler(this.connectSelectBtn_Click);
            // 
            // connectDisConnectBtn
            // 
            this.connectDisConnectBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.connectDisConnectBtn, "connectDisConnectBtn");
            this.connectDisConnectBtn.Name = "connectDisConnectBtn";
            this.connectDisConnectBtn.UseVisualStyleBackColor = false;
            this.connectDisConnectBtn.Click += new System.EventHandler(this.connectDisConnectBtn_Click);
            // 
            // connectAcceptBtn
            // 
            this.connectAcceptBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.connectAcceptBtn, "connectAcceptBtn");
            this.connectAcceptBtn.Name = "connectAcceptBtn";
            this.connectAcceptBtn.UseVisualStyleBackColor = false;
            this.connectAcceptBtn.Click += new System.EventHandler(this.connectAcceptBtn_Click);
            // 
            // connectAdminTb
            // 
            resources.ApplyResources(this.connectAdminTb, "connectAdminTb");
            this.connectAdminTb.Name = "connectAdminTb";
            this.connectAdminTb.ShortcutsEnabled = false;
            this.connectAdminTb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.connectAdminTb_KeyPress);
            this.connectAdminTb.Leave += new System.EventHandler(this.connectAdminTb_Leave);
            // 
            // connectNameTb
            // 
            resources.ApplyResources(this.connectNameTb, "connectNameTb");
            this.connectNameTb.Name = "connectNameTb";
            this.connectNameTb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.connectNameTb_KeyPress);
            this.connectNameTb.Leave += new System.EventHandler(this.connectNameTb_Leave);
            // 
            // connectTabControl
            // 
            this.connectTabControl.Controls.Add(this.connectTabControl_Tcp);
            this.connectTabControl.Controls.Add(this.connectTabControl_USB);
            resources.ApplyResources(this.connectTabControl, "connectTabControl");
            this.connectTabControl.Name = "connectTabControl";
            this.connectTabControl.SelectedIndex = 0;
            this.connectTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            // 
            // connectTabControl_Tcp
            // 
            this.connectTabControl_Tcp.Controls.Add(this.connectGetIpTb);
            this.connectTabControl_Tcp.Controls.Add(this.connectGetIpBtn);
            this.connectTabControl_Tcp.Controls.Add(this.connectPortTb);
            this.connectTabControl_Tcp.Controls.Add(this.connectPortLab);
            this.connectTabControl_Tcp.Controls.Add(this.connectIPTb);
            this.connectTabControl_Tcp.Controls.Add(this.connectIPLab);
            resources.ApplyResources(this.connectTabControl_Tcp, "connectTabControl_Tcp");
            this.connectTabControl_Tcp.Name = "connectTabControl_Tcp";
            this.connectTabControl_Tcp.UseVisualStyleBackColor = true;
            // 
            // connectGetIpTb
            // 
            resources.ApplyResources(this.connectGetIpTb, "connectGetIpTb");
            this.connectGetIpTb.Name = "connectGetIpTb";
            this.connectGetIpTb.TextChanged += new System.EventHandler(this.connectGetIpTb_TextChanged);
            // 
            // connectGetIpBtn
            // 
            this.connectGetIpBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.connectGetIpBtn, "connectGetIpBtn");
            this.connectGetIpBtn.Name = "connectGetIpBtn";
            this.connectGetIpBtn.UseVisualStyleBackColor = false;
            this.connectGetIpBtn.Click += new System.EventHandler(this.connectGetIpBtn_Click);
            // 
            // connectPortTb
            // 
            resources.ApplyResources(this.connectPortTb, "connectPortTb");
            this.connectPortTb.Name = "connectPortTb";
            this.connectPortTb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.connectPortTb_KeyPress);
            this.connectPortTb.Leave += new System.EventHandler(this.connectPortTb_Leave);
            // 
            // connectPortLab
            // 
            resources.ApplyResources(this.connectPortLab, "connectPortLab");
            this.connectPortLab.Name = "connectPortLab";
            // 
            // connectIPTb
            // 
            resources.ApplyResources(this.connectIPTb, "connectIPTb");
            this.connectIPTb.Name = "connectIPTb";
            this.connectIPTb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.connectIPTb_KeyPress);
            this.connectIPTb.Leave += new System.EventHandler(this.connectIPTb_Leave);
            // 
            // connectIPLab
            // 
            resources.ApplyResources(this.connectIPLab, "connectIPLab");
            this.connectIPLab.Name = "connectIPLab";
            // 
            // connectTabControl_USB
            // 
            this.connectTabControl_USB.Controls.Add(this.ConnectDeviceIDNoteTbox);
            this.connectTabControl_USB.Controls.Add(this.ConnectDeviceIDLab);
            this.connectTabControl_USB.Controls.Add(this.ConnectDeviceIDCbox);
            resources.ApplyResources(this.connectTabControl_USB, "connectTabControl_USB");
            this.connectTabControl_USB.Name = "connectTabControl_USB";
            this.connectTabControl_USB.UseVisualStyleBackColor = true;
            // 
            // ConnectDeviceIDLab
            // 
            resources.ApplyResources(this.ConnectDeviceIDLab, "ConnectDeviceIDLab");
            this.ConnectDeviceIDLab.Name = "ConnectDeviceIDLab";
            // 
            // connectTypeLab
            // 
            resources.ApplyResources(this.connectTypeLab, "connectTypeLab");
            this.connectTypeLab.Name = "connectTypeLab";
            // 
            // connectAdminLab
            // 
            resources.ApplyResources(this.connectAdminLab, "connectAdminLab");
            this.connectAdminLab.Name = "connectAdminLab";
            // 
            // connectNameLab
            // 
            resources.ApplyResources(this.connectNameLab, "connectNameLab");
            this.connectNameLab.Name = "connectNameLab";
            // 
            // ConnectDeviceIDNoteTbox
            // 
            resources.ApplyResources(this.ConnectDeviceIDNoteTbox, "ConnectDeviceIDNoteTbox");
            this.ConnectDeviceIDNoteTbox.Name = "ConnectDeviceIDNoteTbox";
            // 
            // connectTypeCbox
            // 
            this.connectTypeCbox.BackColor = System.Drawing.Color.White;
            this.connectTypeCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.connectTypeCbox, "connectTypeCbox");
            this.connectTypeCbox.FormattingEnabled = true;
            this.connectTypeCbox.Name = "connectTypeCbox";
            this.connectTypeCbox.SelectedIndexChanged += new System.EventHandler(this.connectTypeCbox_SelectedIndexChanged);
            // 
            // ConnectDeviceIDCbox
            // 
            this.ConnectDeviceIDCbox.BackColor = System.Drawing.Color.White;
            this.ConnectDeviceIDCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.ConnectDeviceIDCbox, "ConnectDeviceIDCbox");
            this.ConnectDeviceIDCbox.FormattingEnabled = true;
            this.ConnectDeviceIDCbox.Name = "ConnectDeviceIDCbox";
            this.ConnectDeviceIDCbox.SelectedIndexChanged += new System.EventHandler(this.ConnectDeviceIDCbox_SelectedIndexChanged);
            // 
            // ConnectFaceDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectSplit);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectFaceDialog";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConnectFaceDialog_FormClosing);
            this.connectSplit.Panel1.ResumeLayout(false);
            this.connectSplit.Panel2.ResumeLayout(false);
            this.connectSplit.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.connectSplit)).EndInit();
            this.connectSplit.ResumeLayout(false);
            this.connectTabControl.ResumeLayout(false);
            this.connectTabControl_Tcp.ResumeLayout(false);
            this.connectTabControl_Tcp.PerformLayout();
            this.connectTabControl_USB.ResumeLayout(false);
            this.connectTabControl_USB.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.SplitContainer connectSplit;
        private System.Windows.Forms.TreeView connectTreeView;
        private ComboxNoScroll connectTypeCbox;
        private System.Windows.Forms.TextBox connectAdminTb;
        private System.Windows.Forms.TextBox connectNameTb;
        private System.Windows.Forms.TabControl connectTabControl;
        private System.Windows.Forms.TabPage connectTabControl_Tcp;
        private System.Windows.Forms.TabPage connectTabControl_USB;
        private System.Windows.Forms.Label connectTypeLab;
        private System.Windows.Forms.Label connectAdminLab;
        private System.Windows.Forms.Label connectNameLab;
        private System.Windows.Forms.TextBox connectPortTb;
        private System.Windows.Forms.Label connectPortLab;
        private System.Windows.Forms.TextBox connectIPTb;
        private System.Windows.Forms.Label connectIPLab;
        private System.Windows.Forms.Button connectDisConnectBtn;
        private System.Windows.Forms.Button connectAcceptBtn;
        private System.Windows.Forms.Button connectTreeAddBtn;
        private System.Windows.Forms.Button connectTreeDeleteBtn;
        private System.Windows.Forms.Button connectGetIpBtn;
        private System.Windows.Forms.TextBox connectGetIpTb;
        private System.Windows.Forms.Button connectSelectBtn;
        private System.Windows.Forms.CheckBox ConnectShowPswCbox;
        private System.Windows.Forms.CheckBox ConnectChangePswCbox;
        private System.Windows.Forms.TextBox ConnectNewPswTbox;
        private System.Windows.Forms.Label ConnectNewPswLab;
        private System.Windows.Forms.Label ConnectNewPawMarkLab;
        private System.Windows.Forms.CheckBox ConnectNewPswShowCbox;
        private ComboxNoScroll ConnectDeviceIDCbox;
        private System.Windows.Forms.Label ConnectDeviceIDLab;
        private System.Windows.Forms.TextBox ConnectDeviceIDNoteTbox;
    }
}
