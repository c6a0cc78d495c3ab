namespace DLC02
{
    partial class ConfigInstanceButtonDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigInstanceButtonDialog));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonSetValueTrackbar2 = new TrackBarNoScroll();
            this.ButtonCheckBox1 = new System.Windows.Forms.CheckBox();
            this.ButtonCheckBox0 = new System.Windows.Forms.CheckBox();
            this.ButtonCheckBox2 = new System.Windows.Forms.CheckBox();
            this.ButtonCheckBox3 = new System.Windows.Forms.CheckBox();
            this.ButtonCheckBox4 = new System.Windows.Forms.CheckBox();
            this.ButtonCheckBox5 = new System.Windows.Forms.CheckBox();
            this.ButtonCheckBox6 = new System.Windows.Forms.CheckBox();
            this.ButtonCheckBox7 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox0 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonSetValueTextbox3 = new System.Windows.Forms.TextBox();
            this.buttonSetValueTrackbar3 = new TrackBarNoScroll();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonSetValueTrackbar1 = new TrackBarNoScroll();
            this.buttonSetValueTextbox2 = new System.Windows.Forms.TextBox();
            this.buttonSetValueTextbox1 = new System.Windows.Forms.TextBox();
            this.buttonSetValueTextbox0 = new System.Windows.Forms.TextBox();
            this.buttonSetValueTrackbar0 = new TrackBarNoScroll();
            this.ButtonInstanceSureButton = new System.Windows.Forms.Button();
            this.ButtonInstanceCancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSetValueTrackbar2)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox0.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSetValueTrackbar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSetValueTrackbar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSetValueTrackbar0)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // buttonSetValueTrackbar2
            // 
            this.buttonSetValueTrackbar2.BackColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(this.buttonSetValueTrackbar2, "buttonSetValueTrackbar2");
            this.buttonSetValueTrackbar2.Maximum = 2000;
            this.buttonSetValueTrackbar2.Minimum = 100;
            this.buttonSetValueTrackbar2.Name = "buttonSetValueTrackbar2";
            this.buttonSetValueTrackbar2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.buttonSetValueTrackbar2.Value = 100;
            this.buttonSetValueTrackbar2.ValueChanged += new System.EventHandler(this.buttonSetValueTrackbar_ValueChanged);
            // 
            // ButtonCheckBox1
            // 
            resources.ApplyResources(this.ButtonCheckBox1, "ButtonCheckBox1");
            this.ButtonCheckBox1.Name = "ButtonCheckBox1";
            this.ButtonCheckBox1.UseVisualStyleBackColor = true;
            // 
            // ButtonCheckBox0
            // 
            resources.ApplyResources(this.ButtonCheckBox0, "ButtonCheckBox0");
            this.ButtonCheckBox0.Name = "ButtonCheckBox0";
            this.ButtonCheckBox0.UseVisualStyleBackColor = true;
            // 
            // ButtonCheckBox2
            // 
            resources.ApplyResources(this.ButtonCheckBox2, "ButtonCheckBox2");
            this.ButtonCheckBox2.Name = "ButtonCheckBox2";
            this.ButtonCheckBox2.UseVisualStyleBackColor = true;
            this.ButtonCheckBox2.CheckedChanged += new System.EventHandler(this.ButtonCheckBox2_CheckedChanged);
            // 
            // ButtonCheckBox3
            // 
            resources.ApplyResources(this.ButtonCheckBox3, "ButtonCheckBox3");
            this.ButtonCheckBox3.Name = "ButtonCheckBox3";
            this.ButtonCheckBox3.UseVisualStyleBackColor = true;
            this.ButtonCheckBox3.CheckedChanged += new System.EventHandler(this.ButtonCheckBox3_CheckedChanged);
            // 
            // ButtonCheckBox4
            // 
            resources.ApplyResources(this.ButtonCheckBox4, "ButtonCheckBox4");
            this.ButtonCheckBox4.Name = "ButtonCheckBox4";
            this.ButtonCheckBox4.UseVisualStyleBackColor = true;
            // 
            // ButtonCheckBox5
            // 
            resources.ApplyResources(this.ButtonCheckBox5, "ButtonCheckBox5");
            this.ButtonCheckBox5.Name = "ButtonCheckBox5";
            this.ButtonCheckBox5.UseVisualStyleBackColor = true;
            this.ButtonCheckBox5.CheckedChanged += new System.EventHandler(this.ButtonCheckBox5_CheckedChanged);
            // 
            // ButtonCheckBox6
            // 
            resources.ApplyResources(this.ButtonCheckBox6, "ButtonCheckBox6");
            this.ButtonCheckBox6.Name = "ButtonCheckBox6";
            this.ButtonCheckBox6.UseVisualStyleBackColor = true;
            // 
            // ButtonCheckBox7
            // 
            resources.ApplyResources(this.ButtonCheckBox7, "ButtonCheckBox7");
            this.ButtonCheckBox7.Name = "ButtonCheckBox7";
            this.ButtonCheckBox7.UseVisualStyleBackColor = true;
            this.ButtonCheckBox7.CheckedChanged += new System.EventHandler(this.ButtonCheckBox7_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel1.Controls.Add(this.groupBox0);
            this.panel1.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // groupBox0
            // 
            this.groupBox0.Controls.Add(this.ButtonCheckBox5);
            this.groupBox0.Controls.Add(this.ButtonCheckBox3);
            this.groupBox0.Controls.Add(this.ButtonCheckBox1);
            this.groupBox0.Controls.Add(this.ButtonCheckBox4);
            this.groupBox0.Controls.Add(this.ButtonCheckBox7);
            this.groupBox0.Controls.Add(this.ButtonCheckBox2);
            this.groupBox0.Controls.Add(this.ButtonCheckBox0);
            this.groupBox0.Controls.Add(this.ButtonCheckBox6);
            resources.ApplyResources(this.groupBox0, "groupBox0");
            this.groupBox0.Name = "groupBox0";
            this.groupBox0.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonSetValueTextbox3);
            this.groupBox1.Controls.Add(this.buttonSetValueTrackbar3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.buttonSetValueTrackbar1);
            this.groupBox1.Controls.Add(this.buttonSetValueTextbox2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.buttonSetValueTrackbar2);
            this.groupBox1.Controls.Add(this.buttonSetValueTextbox1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.buttonSetValueTextbox0);
            this.groupBox1.Controls.Add(this.buttonSetValueTrackbar0);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // buttonSetValueTextbox3
            // 
            this.buttonSetValueTextbox3.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.buttonSetValueTextbox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.buttonSetValueTextbox3, "buttonSetValueTextbox3");
            this.buttonSetValueTextbox3.Name = "buttonSetValueTextbox3";
            this.buttonSetValueTextbox3.TextChanged += new System.EventHandler(this.buttonSetValueTextbox_TextChanged);
            this.buttonSetValueTextbox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.buttonSetValueTextbox_KeyPress);
            this.buttonSetValueTextbox3.Leave += new System.EventHandler(this.buttonSetValueTextbox_Leave);
            // 
            // buttonSetValueTrackbar3
            // 
            this.buttonSetValueTrackbar3.BackColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(this.buttonSetValueTrackbar3, "buttonSetValueTrackbar3");
            this.buttonSetValueTrackbar3.Maximum = 255;
            this.buttonSetValueTrackbar3.Minimum = 10;
            this.buttonSetValueTrackbar3.Name = "buttonSetValueTrackbar3";
            this.buttonSetValueTrackbar3.TickStyle = System.Windows.Forms.TickStyle.None;
            this.buttonSetValueTrackbar3.Value = 20;
            this.buttonSetValueTrackbar3.ValueChanged += new System.EventHandler(this.buttonSetValueTrackbar_ValueChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // buttonSetValueTrackbar1
            // 
            this.buttonSetValueTrackbar1.BackColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(this.buttonSetValueTrackbar1, "buttonSetValueTrackbar1");
            this.buttonSetValueTrackbar1.Maximum = 2000;
            this.buttonSetValueTrackbar1.Name = "buttonSetValueTrackbar1";
            this.buttonSetValueTrackbar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.buttonSetValueTrackbar1.Value = 10;
            this.buttonSetValueTrackbar1.ValueChanged += new System.EventHandler(this.buttonSetValueTrackbar_ValueChanged);
            // 
            // buttonSetValueTextbox2
            // 
            this.buttonSetValueTextbox2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.buttonSetValueTextbox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.buttonSetValueTextbox2, "buttonSetValueTextbox2");
            this.buttonSetValueTextbox2.Name = "buttonSetValueTextbox2";
            this.buttonSetValueTextbox2.TextChanged += new System.EventHandler(this.buttonSetValueTextbox_TextChanged);
            this.buttonSetValueTextbox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.buttonSetValueTextbox_KeyPress);
            this.buttonSetValueTextbox2.Leave += new System.EventHandler(this.buttonSetValueTextbox_Leave);
            // 
            // buttonSetValueTextbox1
            // 
            this.buttonSetValueTextbox1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.buttonSetValueTextbox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.buttonSetValueTextbox1, "buttonSetValueTextbox1");
            this.buttonSetValueTextbox1.Name = "buttonSetValueTextbox1";
            this.buttonSetValueTextbox1.TextChanged += new System.EventHandler(this.buttonSetValueTextbox_TextChanged);
            this.buttonSetValueTextbox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.buttonSetValueTextbox_KeyPress);
            this.buttonSetValueTextbox1.Leave += new System.EventHandler(this.buttonSetValueTextbox_Leave);
            // 
            // buttonSetValueTextbox0
            // 
            this.buttonSetValueTextbox0.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.buttonSetValueTextbox0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.buttonSetValueTextbox0, "buttonSetValueTextbox0");
            this.buttonSetValueTextbox0.Name = "buttonSetValueTextbox0";
            this.buttonSetValueTextbox0.TextChanged += new System.EventHandler(this.buttonSetValueTextbox_TextChanged);
            this.buttonSetValueTextbox0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.buttonSetValueTextbox_KeyPress);
            this.buttonSetValueTextbox0.Leave += new System.EventHandler(this.buttonSetValueTextbox_Leave);
            // 
            // buttonSetValueTrackbar0
            // 
            this.buttonSetValueTrackbar0.BackColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(this.buttonSetValueTrackbar0, "buttonSetValueTrackbar0");
            this.buttonSetValueTrackbar0.Maximum = 5100;
            this.buttonSetValueTrackbar0.Minimum = 10;
            this.buttonSetValueTrackbar0.Name = "buttonSetValueTrackbar0";
            this.buttonSetValueTrackbar0.TickFrequency = 100;
            this.buttonSetValueTrackbar0.TickStyle = System.Windows.Forms.TickStyle.None;
            this.buttonSetValueTrackbar0.Value = 10;
            this.buttonSetValueTrackbar0.ValueChanged += new System.EventHandler(this.buttonSetValueTrackbar_ValueChanged);
            // 
            // ButtonInstanceSureButton
            // 
            this.ButtonInstanceSureButton.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.ButtonInstanceSureButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.ButtonInstanceSureButton, "ButtonInstanceSureButton");
            this.ButtonInstanceSureButton.Name = "ButtonInstanceSureButton";
            this.ButtonInstanceSureButton.UseVisualStyleBackColor = false;
            this.ButtonInstanceSureButton.Click += new System.EventHandler(this.ButtonInstanceSureButton_Click);
            // 
            // ButtonInstanceCancelButton
            // 
            this.ButtonInstanceCancelButton.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.ButtonInstanceCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.ButtonInstanceCancelButton, "ButtonInstanceCancelButton");
            this.ButtonInstanceCancelButton.Name = "ButtonInstanceCancelButton";
            this.ButtonInstanceCancelButton.UseVisualStyleBackColor = false;
            // 
            // ConfigInstanceButtonDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.ButtonInstanceCancelButton);
            this.Controls.Add(this.ButtonInstanceSureButton);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigInstanceButtonDialog";
            ((System.ComponentModel.ISupportInitialize)(this.buttonSetValueTrackbar2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox0.ResumeLayout(false);
            this.groupBox0.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSetValueTrackbar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSetValueTrackbar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSetValueTrackbar0)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private TrackBarNoScroll buttonSetValueTrackbar2;
        private System.Windows.Forms.CheckBox ButtonCheckBox1;
        private System.Windows.Forms.CheckBox ButtonCheckBox0;
        private System.Windows.Forms.CheckBox ButtonCheckBox2;
        private System.Windows.Forms.CheckBox ButtonCheckBox3;
        private System.Windows.Forms.CheckBox ButtonCheckBox4;
        private System.Windows.Forms.CheckBox ButtonCheckBox5;
        private System.Windows.Forms.CheckBox ButtonCheckBox6;
        private System.Windows.Forms.CheckBox ButtonCheckBox7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button ButtonInstanceSureButton;
        private System.Windows.Forms.Button ButtonInstanceCancelButton;
        private TrackBarNoScroll buttonSetValueTrackbar0;
        private TrackBarNoScroll buttonSetValueTrackbar1;
        private System.Windows.Forms.TextBox buttonSetValueTextbox0;
        private System.Windows.Forms.TextBox buttonSetValueTextbox2;
        private System.Windows.Forms.TextBox buttonSetValueTextbox1;
        private System.Windows.Forms.GroupBox groupBox0;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private TrackBarNoScroll buttonSetValueTrackbar3;
        private System.Windows.Forms.TextBox buttonSetValueTextbox3;
    }
}
