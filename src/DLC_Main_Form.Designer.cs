namespace DLC02
{
    partial class DLC_Main_Form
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
            this.components = new System.ComponentModel.Container();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.writeNodeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readNodeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newLightOccupancyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newOccupancyArrayMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newHclMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newCombinationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newSequenceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newTimerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newEffectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editEffectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dt8LimitsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instanceSettingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bulkSettingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editGroupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nodeContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.adminPasswordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePasswordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loginMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setPasswordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.summerTimeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currentSettingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lampTestMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scanMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projectTreeView = new System.Windows.Forms.TreeView();
            this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.connectStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainMenuStrip.SuspendLayout();
            this.mainStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionMenuItem,
            this.toolsMenuItem,
            this.projectMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(800, 24);
            // 
            // connectionMenuItem
            // 
            this.connectionMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectMenuItem,
            this.scanMenuItem,
            this.downloadMenuItem,
            this.uploadMenuItem,
            this.firmwareMenuItem});
            this.connectionMenuItem.Name = "connectionMenuItem";
            this.connectionMenuItem.Text = "Controller";
            // 
            // connectMenuItem
            // 
            this.connectMenuItem.Name = "connectMenuItem";
            this.connectMenuItem.Text = "Connect...";
            this.connectMenuItem.Click += new System.EventHandler(this.connectMenuItem_Click);
            // 
            // scanMenuItem
            // 
            this.scanMenuItem.Name = "scanMenuItem";
            this.scanMenuItem.Text = "Scan buses...";
            this.scanMenuItem.Click += new System.EventHandler(this.scanMenuItem_Click);
            // 
            // toolsMenuItem
            // 
            this.toolsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lampTestMenuItem,
            this.currentSettingMenuItem,
            this.summerTimeMenuItem});
            this.toolsMenuItem.Name = "toolsMenuItem";
            this.toolsMenuItem.Text = "Tools";
            // 
            // lampTestMenuItem
            // 
            this.lampTestMenuItem.Name = "lampTestMenuItem";
            this.lampTestMenuItem.Text = "Lamp test...";
            this.lampTestMenuItem.Click += new System.EventHandler(this.lampTestMenuItem_Click);
            // 
            // currentSettingMenuItem
            // 
            this.currentSettingMenuItem.Name = "currentSettingMenuItem";
            this.currentSettingMenuItem.Text = "Current setting...";
            this.currentSettingMenuItem.Click += new System.EventHandler(this.currentSettingMenuItem_Click);
            // 
            // summerTimeMenuItem
            // 
            this.summerTimeMenuItem.Name = "summerTimeMenuItem";
            this.summerTimeMenuItem.Text = "Summer time...";
            this.summerTimeMenuItem.Click += new System.EventHandler(this.summerTimeMenuItem_Click);
            // 
            // projectMenuItem
            // 
            this.projectMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setPasswordMenuItem,
            this.loginMenuItem,
            this.changePasswordMenuItem,
            this.adminPasswordMenuItem});
            this.projectMenuItem.Name = "projectMenuItem";
            this.projectMenuItem.Text = "Project";
            // 
            // setPasswordMenuItem
            // 
            this.setPasswordMenuItem.Name = "setPasswordMenuItem";
            this.setPasswordMenuItem.Text = "Set password...";
            this.setPasswordMenuItem.Click += new System.EventHandler(this.setPasswordMenuItem_Click);
            // 
            // loginMenuItem
            // 
            this.loginMenuItem.Name = "loginMenuItem";
            this.loginMenuItem.Text = "Log in...";
            this.loginMenuItem.Click += new System.EventHandler(this.loginMenuItem_Click);
            // 
            // changePasswordMenuItem
            // 
            this.changePasswordMenuItem.Name = "changePasswordMenuItem";
            this.changePasswordMenuItem.Text = "Change password...";
            this.changePasswordMenuItem.Click += new System.EventHandler(this.changePasswordMenuItem_Click);
            // 
            // adminPasswordMenuItem
            // 
            this.adminPasswordMenuItem.Name = "adminPasswordMenuItem";
            this.adminPasswordMenuItem.Text = "Controller admin password...";
            this.adminPasswordMenuItem.Click += new System.EventHandler(this.adminPasswordMenuItem_Click);
            // 
            // downloadMenuItem
            // 
            this.downloadMenuItem.Name = "downloadMenuItem";
            this.downloadMenuItem.Text = "Download...";
            this.downloadMenuItem.Click += new System.EventHandler(this.downloadMenuItem_Click);
            // 
            // uploadMenuItem
            // 
            this.uploadMenuItem.Name = "uploadMenuItem";
            this.uploadMenuItem.Text = "Upload effects...";
            this.uploadMenuItem.Click += new System.EventHandler(this.uploadMenuItem_Click);
            // 
            // firmwareMenuItem
            // 
            this.firmwareMenuItem.Name = "firmwareMenuItem";
            this.firmwareMenuItem.Text = "Update firmware...";
            this.firmwareMenuItem.Click += new System.EventHandler(this.firmwareMenuItem_Click);
            // 
            // projectTreeView
            // 
            this.projectTreeView.ContextMenuStrip = this.nodeContextMenu;
            this.projectTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectTreeView.HideSelection = false;
            this.projectTreeView.Name = "projectTreeView";
            this.projectTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.projectTreeView_MouseDown);
            // 
            // nodeContextMenu
            // 
            this.nodeContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editGroupMenuItem,
            this.bulkSettingMenuItem,
            this.instanceSettingMenuItem,
            this.dt8LimitsMenuItem,
            this.editEffectMenuItem,
            this.newEffectMenuItem,
            this.newTimerMenuItem,
            this.newSequenceMenuItem,
            this.newCombinationMenuItem,
            this.newHclMenuItem,
            this.newOccupancyArrayMenuItem,
            this.newLightOccupancyMenuItem,
            this.readNodeMenuItem,
            this.writeNodeMenuItem});
            this.nodeContextMenu.Name = "nodeContextMenu";
            this.nodeContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.nodeContextMenu_Opening);
            // 
            // editGroupMenuItem
            // 
            this.editGroupMenuItem.Name = "editGroupMenuItem";
            this.editGroupMenuItem.Text = "Edit group...";
            this.editGroupMenuItem.Click += new System.EventHandler(this.editGroupMenuItem_Click);
            // 
            // bulkSettingMenuItem
            // 
            this.bulkSettingMenuItem.Name = "bulkSettingMenuItem";
            this.bulkSettingMenuItem.Text = "Bulk scene setting...";
            this.bulkSettingMenuItem.Click += new System.EventHandler(this.bulkSettingMenuItem_Click);
            // 
            // instanceSettingMenuItem
            // 
            this.instanceSettingMenuItem.Name = "instanceSettingMenuItem";
            this.instanceSettingMenuItem.Text = "Instance settings...";
            this.instanceSettingMenuItem.Click += new System.EventHandler(this.instanceSettingMenuItem_Click);
            // 
            // dt8LimitsMenuItem
            // 
            this.dt8LimitsMenuItem.Name = "dt8LimitsMenuItem";
            this.dt8LimitsMenuItem.Text = "DT8 limits...";
            this.dt8LimitsMenuItem.Click += new System.EventHandler(this.dt8LimitsMenuItem_Click);
            // 
            // editEffectMenuItem
            // 
            this.editEffectMenuItem.Name = "editEffectMenuItem";
            this.editEffectMenuItem.Text = "Edit effect...";
            this.editEffectMenuItem.Click += new System.EventHandler(this.editEffectMenuItem_Click);
            // 
            // newEffectMenuItem
            // 
            this.newEffectMenuItem.Name = "newEffectMenuItem";
            this.newEffectMenuItem.Text = "New effect...";
            this.newEffectMenuItem.Click += new System.EventHandler(this.newEffectMenuItem_Click);
            // 
            // newTimerMenuItem
            // 
            this.newTimerMenuItem.Name = "newTimerMenuItem";
            this.newTimerMenuItem.Text = "New timer";
            this.newTimerMenuItem.Click += new System.EventHandler(this.newTimerMenuItem_Click);
            // 
            // newSequenceMenuItem
            // 
            this.newSequenceMenuItem.Name = "newSequenceMenuItem";
            this.newSequenceMenuItem.Text = "New sequence";
            this.newSequenceMenuItem.Click += new System.EventHandler(this.newSequenceMenuItem_Click);
            // 
            // newCombinationMenuItem
            // 
            this.newCombinationMenuItem.Name = "newCombinationMenuItem";
            this.newCombinationMenuItem.Text = "New combination output";
            this.newCombinationMenuItem.Click += new System.EventHandler(this.newCombinationMenuItem_Click);
            // 
            // newHclMenuItem
            // 
            this.newHclMenuItem.Name = "newHclMenuItem";
            this.newHclMenuItem.Text = "New HCL";
            this.newHclMenuItem.Click += new System.EventHandler(this.newHclMenuItem_Click);
            // 
            // newOccupancyArrayMenuItem
            // 
            this.newOccupancyArrayMenuItem.Name = "newOccupancyArrayMenuItem";
            this.newOccupancyArrayMenuItem.Text = "New occupancy array";
            this.newOccupancyArrayMenuItem.Click += new System.EventHandler(this.newOccupancyArrayMenuItem_Click);
            // 
            // newLightOccupancyMenuItem
            // 
            this.newLightOccupancyMenuItem.Name = "newLightOccupancyMenuItem";
            this.newLightOccupancyMenuItem.Text = "New light and occupancy array";
            this.newLightOccupancyMenuItem.Click += new System.EventHandler(this.newLightOccupancyMenuItem_Click);
            // 
            // readNodeMenuItem
            // 
            this.readNodeMenuItem.Name = "readNodeMenuItem";
            this.readNodeMenuItem.Text = "Read from controller";
            this.readNodeMenuItem.Click += new System.EventHandler(this.readNodeMenuItem_Click);
            // 
            // writeNodeMenuItem
            // 
            this.writeNodeMenuItem.Name = "writeNodeMenuItem";
            this.writeNodeMenuItem.Text = "Write to controller";
            this.writeNodeMenuItem.Click += new System.EventHandler(this.writeNodeMenuItem_Click);
            // 
            // mainStatusStrip
            // 
            this.mainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectStatusLabel});
            this.mainStatusStrip.Name = "mainStatusStrip";
            // 
            // connectStatusLabel
            // 
            this.connectStatusLabel.Name = "connectStatusLabel";
            this.connectStatusLabel.Text = "Not connected";
            // 
            // DLC_Main_Form
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.projectTreeView);
            this.Controls.Add(this.mainStatusStrip);
            this.Controls.Add(this.mainMenuStrip);
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "DLC_Main_Form";
            this.Text = "DLC-02";
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.mainStatusStrip.ResumeLayout(false);
            this.mainStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem connectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scanMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lampTestMenuItem;
        private System.Windows.Forms.ToolStripMenuItem currentSettingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem summerTimeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem projectMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setPasswordMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loginMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changePasswordMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adminPasswordMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firmwareMenuItem;
        private System.Windows.Forms.TreeView projectTreeView;
        private System.Windows.Forms.ContextMenuStrip nodeContextMenu;
        private System.Windows.Forms.ToolStripMenuItem writeNodeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readNodeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newLightOccupancyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newOccupancyArrayMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newHclMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newCombinationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newSequenceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newTimerMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newEffectMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editEffectMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dt8LimitsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem instanceSettingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bulkSettingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editGroupMenuItem;
        private System.Windows.Forms.StatusStrip mainStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel connectStatusLabel;
    }
}
