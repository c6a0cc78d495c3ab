namespace DLC02
{
    partial class PopupDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            DLC_Main_Form.ConnectChangeEvevt -= Connect_Status;
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupDialog));
            this.rbInit = new System.Windows.Forms.RadioButton();
            this.rbExtension = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.scanSelPanel = new System.Windows.Forms.Panel();
            this.ScanCancelButton = new System.Windows.Forms.Button();
            this.startButton = new System.Windows.Forms.Button();
            this.upgradePanel = new System.Windows.Forms.Panel();
            this.btnStartFirmUpgrade = new System.Windows.Forms.Button();
            this.lblVersion = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblDevice = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblFilename = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblOpenFileStatus = new System.Windows.Forms.Label();
            this.btnCancelUpgrade = new System.Windows.Forms.Button();
            this.downloadPanel = new System.Windows.Forms.Panel();
            this.btnDownCancel = new System.Windows.Forms.Button();
            this.rbDownAll = new System.Windows.Forms.RadioButton();
            this.rbDownPara = new System.Windows.Forms.RadioButton();
            this.btnDownload = new System.Windows.Forms.Button();
            this.rbDownEffect = new System.Windows.Forms.RadioButton();
            this.finishPanel = new System.Windows.Forms.Panel();
            this.btnFinish = new System.Windows.Forms.Button();
            this.lblProcessFinish = new System.Windows.Forms.Label();
            this.progressPanel = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.ReadDatapanel = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.WriteDataPanel = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.TemplatePanel = new System.Windows.Forms.Panel();
            this.TemplateLabel = new System.Windows.Forms.Label();
            this.scanSelPanel.SuspendLayout();
            this.upgradePanel.SuspendLayout();
            this.downloadPanel.SuspendLayout();
            this.finishPanel.SuspendLayout();
            this.progressPanel.SuspendLayout();
            this.ReadDatapanel.SuspendLayout();
            this.WriteDataPanel.SuspendLayout();
            this.TemplatePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbInit
            // 
            resources.ApplyResources(this.rbInit, "rbInit");
            this.rbInit.ForeColor = System.Drawing.Color.Black;
            this.rbInit.Name = "rbInit";
            this.rbInit.UseVisualStyleBackColor = true;
            // 
            // rbExtension
            // 
            resources.ApplyResources(this.rbExtension, "rbExtension");
            this.rbExtension.Checked = true;
            this.rbExtension.ForeColor = System.Drawing.Color.Black;
            this.rbExtension.Name = "rbExtension";
            this.rbExtension.TabStop = true;
            this.rbExtension.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Maximum = 1000;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Step = 1;
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // scanSelPanel
            // 
            this.scanSelPanel.BackColor = System.Drawing.Color.Transparent;
            this.scanSelPanel.Controls.Add(this.ScanCancelButton);
            this.scanSelPanel.Controls.Add(this.rbInit);
            this.scanSelPanel.Controls.Add(this.startButton);
            this.scanSelPanel.Controls.Add(this.label2);
            this.scanSelPanel.Controls.Add(this.rbExtension);
            this.scanSelPanel.Controls.Add(this.label1);
            resources.ApplyResources(this.scanSelPanel, "scanSelPanel");
            this.scanSelPanel.Name = "scanSelPanel";
            // 
            // ScanCancelButton
            // 
            this.ScanCancelButton.BackColor = System.Drawing.Color.Transparent;
            this.ScanCancelButton.BackgroundImage = ImageResource.Buttom_unselected;
            resources.ApplyResources(this.ScanCancelButton, "ScanCancelButton");
            this.ScanCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ScanCancelButton.FlatAppearance.BorderSize = 0;
            this.ScanCancelButton.ForeColor = System.Drawing.Color.Red;
            this.ScanCancelButton.Name = "ScanCancelButton";
            this.ScanCancelButton.UseVisualStyleBackColor = false;
            // 
            // startButton
            // 
            this.startButton.BackColor = System.Drawing.Color.Transparent;
            this.startButton.BackgroundImage = ImageResource.Buttom_unselected;
            resources.ApplyResources(this.startButton, "startButton");
            this.startButton.FlatAppearance.BorderSize = 0;
            this.startButton.ForeColor = System.Drawing.Color.Red;
            this.startButton.Name = "startButton";
            this.startButton.UseVisualStyleBackColor = false;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // upgradePanel
            // 
            this.upgradePanel.BackColor = System.Drawing.Color.Transparent;
            this.upgradePanel.Controls.Add(this.btnStartFirmUpgrade);
            this.upgradePanel.Controls.Add(this.lblVersion);
            this.upgradePanel.Controls.Add(this.label5);
            this.upgradePanel.Controls.Add(this.lblDevice);
            this.upgradePanel.Controls.Add(this.label3);
            this.upgradePanel.Controls.Add(this.lblFilename);
            this.upgradePanel.Controls.Add(this.label4);
            this.upgradePanel.Controls.Add(this.lblOpenFileStatus);
            this.upgradePanel.Controls.Add(this.btnCancelUpgrade);
            resources.ApplyResources(this.upgradePanel, "upgradePanel");
            this.upgradePanel.Name = "upgradePanel";
            // 
            // btnStartFirmUpgrade
            // 
            this.btnStartFirmUpgrade.BackColor = System.Drawing.Color.Transparent;
            this.btnStartFirmUpgrade.BackgroundImage = ImageResource.Buttom_unselected;
            resources.ApplyResources(this.btnStartFirmUpgrade, "btnStartFirmUpgrade");
            this.btnStartFirmUpgrade.FlatAppearance.BorderSize = 0;
            this.btnStartFirmUpgrade.ForeColor = System.Drawing.Color.Red;
            this.btnStartFirmUpgrade.Name = "btnStartFirmUpgrade";
            this.btnStartFirmUpgrade.UseVisualStyleBackColor = false;
            this.btnStartFirmUpgrade.Click += new System.EventHandler(this.btnStartFirmUpgrade_Click);
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Name = "lblVersion";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lblDevice
            // 
            resources.ApplyResources(this.lblDevice, "lblDevice");
            this.lblDevice.Name = "lblDevice";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lblFilename
            // 
            resources.ApplyResources(this.lblFilename, "lblFilename");
            this.lblFilename.Name = "lblFilename";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lblOpenFileStatus
            // 
            resources.ApplyResources(this.lblOpenFileStatus, "lblOpenFileStatus");
            this.lblOpenFileStatus.ForeColor = System.Drawing.Color.Red;
            this.lblOpenFileStatus.Name = "lblOpenFileStatus";
            // 
            // btnCancelUpgrade
            // 
            this.btnCancelUpgrade.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelUpgrade.BackgroundImage = ImageResource.Buttom_unselected;
            resources.ApplyResources(this.btnCancelUpgrade, "btnCancelUpgrade");
            this.btnCancelUpgrade.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelUpgrade.FlatAppearance.BorderSize = 0;
            this.btnCancelUpgrade.ForeColor = System.Drawing.Color.Red;
            this.btnCancelUpgrade.Name = "btnCancelUpgrade";
            this.btnCancelUpgrade.UseVisualStyleBackColor = false;
            // 
            // downloadPanel
            // 
            this.downloadPanel.BackColor = System.Drawing.Color.Transparent;
            this.downloadPanel.Controls.Add(this.btnDownCancel);
            this.downloadPanel.Controls.Add(this.rbDownAll);
            this.downloadPanel.Controls.Add(this.rbDownPara);
            this.downloadPanel.Controls.Add(this.btnDownload);
            this.downloadPanel.Controls.Add(this.rbDownEffect);
            resources.ApplyResources(this.downloadPanel, "downloadPanel");
            this.downloadPanel.Name = "downloadPanel";
            // 
            // btnDownCancel
            // 
            this.btnDownCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnDownCancel.BackgroundImage = ImageResource.Buttom_unselected;
            resources.ApplyResources(this.btnDownCancel, "btnDownCancel");
            this.btnDownCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDownCancel.FlatAppearance.BorderSize = 0;
            this.btnDownCancel.ForeColor = System.Drawing.Color.Red;
            this.btnDownCancel.Name = "btnDownCancel";
            this.btnDownCancel.UseVisualStyleBackColor = false;
            // 
            // rbDownAll
            // 
            resources.ApplyResources(this.rbDownAll, "rbDownAll");
            this.rbDownAll.Checked = true;
            this.rbDownAll.ForeColor = System.Drawing.Color.Black;
            this.rbDownAll.Name = "rbDownAll";
            this.rbDownAll.TabStop = true;
            this.rbDownAll.UseVisualStyleBackColor = true;
            // 
            // rbDownPara
            // 
            resources.ApplyResources(this.rbDownPara, "rbDownPara");
            this.rbDownPara.ForeColor = System.Drawing.Color.Black;
            this.rbDownPara.Name = "rbDownPara";
            this.rbDownPara.UseVisualStyleBackColor = true;
            // 
            // btnDownload
            // 
            this.btnDownload.BackColor = System.Drawing.Color.Transparent;
            this.btnDownload.BackgroundImage = ImageResource.Buttom_unselected;
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.FlatAppearance.BorderSize = 0;
            this.btnDownload.ForeColor = System.Drawing.Color.Red;
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.UseVisualStyleBackColor = false;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // rbDownEffect
            // 
            resources.ApplyResources(this.rbDownEffect, "rbDownEffect");
            this.rbDownEffect.ForeColor = System.Drawing.Color.Black;
            this.rbDownEffect.Name = "rbDownEffect";
            this.rbDownEffect.UseVisualStyleBackColor = true;
            // 
            // finishPanel
            // 
            this.finishPanel.Controls.Add(this.btnFinish);
            this.finishPanel.Controls.Add(this.lblProcessFinish);
            resources.ApplyResources(this.finishPanel, "finishPanel");
            this.finishPanel.Name = "finishPanel";
            // 
            // btnFinish
            // 
            this.btnFinish.BackColor = System.Drawing.Color.Transparent;
            this.btnFinish.BackgroundImage = ImageResource.Buttom_unselected;
            resources.ApplyResources(this.btnFinish, "btnFinish");
            this.btnFinish.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnFinish.FlatAppearance.BorderSize = 0;
            this.btnFinish.ForeColor = System.Drawing.Color.Red;
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.UseVisualStyleBackColor = false;
            // 
            // lblProcessFinish
            // 
            resources.ApplyResources(this.lblProcessFinish, "lblProcessFinish");
            this.lblProcessFinish.Name = "lblProcessFinish";
            // 
            // progressPanel
            // 
            this.progressPanel.Controls.Add(this.btnCancel);
            this.progressPanel.Controls.Add(this.lblMessage);
            this.progressPanel.Controls.Add(this.progressBar1);
            resources.ApplyResources(this.progressPanel, "progressPanel");
            this.progressPanel.Name = "progressPanel";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ImageResource.Buttom_unselected;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.ForeColor = System.Drawing.Color.Red;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            // 
            // ReadDatapanel
            // 
            this.ReadDatapanel.Controls.Add(this.label6);
            resources.ApplyResources(this.ReadDatapanel, "ReadDatapanel");
            this.ReadDatapanel.Name = "ReadDatapanel";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // WriteDataPanel
            // 
            this.WriteDataPanel.Controls.Add(this.label7);
            resources.ApplyResources(this.WriteDataPanel, "WriteDataPanel");
            this.WriteDataPanel.Name = "WriteDataPanel";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // TemplatePanel
            // 
            this.TemplatePanel.Controls.Add(this.TemplateLabel);
            resources.ApplyResources(this.TemplatePanel, "TemplatePanel");
            this.TemplatePanel.Name = "TemplatePanel";
            // 
            // TemplateLabel
            // 
            resources.ApplyResources(this.TemplateLabel, "TemplateLabel");
            this.TemplateLabel.Name = "TemplateLabel";
            // 
            // PopupDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.TemplatePanel);
            this.Controls.Add(this.WriteDataPanel);
            this.Controls.Add(this.ReadDatapanel);
            this.Controls.Add(this.scanSelPanel);
            this.Controls.Add(this.upgradePanel);
            this.Controls.Add(this.finishPanel);
            this.Controls.Add(this.downloadPanel);
            this.Controls.Add(this.progressPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PopupDialog_FormClosing);
            this.scanSelPanel.ResumeLayout(false);
            this.scanSelPanel.PerformLayout();
            this.upgradePanel.ResumeLayout(false);
            this.upgradePanel.PerformLayout();
            this.downloadPanel.ResumeLayout(false);
            this.downloadPanel.PerformLayout();
            this.finishPanel.ResumeLayout(false);
            this.finishPanel.PerformLayout();
            this.progressPanel.ResumeLayout(false);
            this.progressPanel.PerformLayout();
            this.ReadDatapanel.ResumeLayout(false);
            this.ReadDatapanel.PerformLayout();
            this.WriteDataPanel.ResumeLayout(false);
            this.WriteDataPanel.PerformLayout();
            this.TemplatePanel.ResumeLayout(false);
            this.TemplatePanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.RadioButton rbInit;
        private System.Windows.Forms.RadioButton rbExtension;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel scanSelPanel;
        private System.Windows.Forms.Panel progressPanel;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Panel downloadPanel;
        private System.Windows.Forms.RadioButton rbDownAll;
        private System.Windows.Forms.RadioButton rbDownPara;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.RadioButton rbDownEffect;
        private System.Windows.Forms.Panel finishPanel;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.Label lblProcessFinish;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel upgradePanel;
        private System.Windows.Forms.Button btnCancelUpgrade;
        private System.Windows.Forms.Label lblOpenFileStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.Label lblFilename;
        private System.Windows.Forms.Button btnStartFirmUpgrade;
        private System.Windows.Forms.Button btnDownCancel;
        private System.Windows.Forms.Panel ReadDatapanel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel WriteDataPanel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button ScanCancelButton;
        private System.Windows.Forms.Panel TemplatePanel;
        private System.Windows.Forms.Label TemplateLabel;
    }
}
