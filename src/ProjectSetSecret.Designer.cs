#pragma warning disable 1591

namespace DLC02
{
    partial class ProjectSetSecret
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectSetSecret));
            this.SecretTctr = new System.Windows.Forms.TabControl();
            this.SecretTctr_Set = new System.Windows.Forms.TabPage();
            this.SecretRepeatPasswordLab = new System.Windows.Forms.Label();
            this.SecretSetMarkLab = new System.Windows.Forms.Label();
            this.SecretPasswordAgainTbox = new System.Windows.Forms.TextBox();
            this.SecretOkBtn = new System.Windows.Forms.Button();
            this.SecretPasswordLab = new System.Windows.Forms.Label();
            this.SecretPasswordTbox = new System.Windows.Forms.TextBox();
            this.SecretTctr_Login = new System.Windows.Forms.TabPage();
            this.SecretLoginShowCbox = new System.Windows.Forms.CheckBox();
            this.SecretLoginPswBtn = new System.Windows.Forms.Button();
            this.SecretLoginPswTbox = new System.Windows.Forms.TextBox();
            this.SecretLoginPswLab = new System.Windows.Forms.Label();
            this.SecretTctr_Change = new System.Windows.Forms.TabPage();
            this.SecretChangeOkBtn = new System.Windows.Forms.Button();
            this.SecretChangeAgainNewPswTbox = new System.Windows.Forms.TextBox();
            this.SecretChangeNewPswTbox = new System.Windows.Forms.TextBox();
            this.SecretChangeNewPswLab = new System.Windows.Forms.Label();
            this.SecretChangeOldPswTbox = new System.Windows.Forms.TextBox();
            this.SecretChangeOldPswLab = new System.Windows.Forms.Label();
            this.SecretTctr_AdminSet = new System.Windows.Forms.TabPage();
            this.AdminSecretMarkLab = new System.Windows.Forms.Label();
            this.AdminNewPswTbox1 = new System.Windows.Forms.TextBox();
            this.AdminNewPswOkBtn = new System.Windows.Forms.Button();
            this.AdminNewPswLab = new System.Windows.Forms.Label();
            this.AdminNewPswTbox0 = new System.Windows.Forms.TextBox();
            this.ChangePasswordRepeLab = new System.Windows.Forms.Label();
            this.ChangePasswordReLab = new System.Windows.Forms.Label();
            this.SecretTctr.SuspendLayout();
            this.SecretTctr_Set.SuspendLayout();
            this.SecretTctr_Login.SuspendLayout();
            this.SecretTctr_Change.SuspendLayout();
            this.SecretTctr_AdminSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // SecretTctr
            // 
            resources.ApplyResources(this.SecretTctr, "SecretTctr");
            this.SecretTctr.Controls.Add(this.SecretTctr_Set);
            this.SecretTctr.Controls.Add(this.SecretTctr_Login);
            this.SecretTctr.Controls.Add(this.SecretTctr_Change);
            this.SecretTctr.Controls.Add(this.SecretTctr_AdminSet);
            this.SecretTctr.Name = "SecretTctr";
            this.SecretTctr.SelectedIndex = 0;
            this.SecretTctr.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            // 
            // SecretTctr_Set
            // 
            this.SecretTctr_Set.Controls.Add(this.SecretRepeatPasswordLab);
            this.SecretTctr_Set.Controls.Add(this.SecretSetMarkLab);
            this.SecretTctr_Set.Controls.Add(this.SecretPasswordAgainTbox);
            this.SecretTctr_Set.Controls.Add(this.SecretOkBtn);
            this.SecretTctr_Set.Controls.Add(this.SecretPasswordLab);
            this.SecretTctr_Set.Controls.Add(this.SecretPasswordTbox);
            resources.ApplyResources(this.SecretTctr_Set, "SecretTctr_Set");
            this.SecretTctr_Set.Name = "SecretTctr_Set";
            this.SecretTctr_Set.UseVisualStyleBackColor = true;
            // 
            // SecretRepeatPasswordLab
            // 
            resources.ApplyResources(this.SecretRepeatPasswordLab, "SecretRepeatPasswordLab");
            this.SecretRepeatPasswordLab.Name = "SecretRepeatPasswordLab";
            // 
            // SecretSetMarkLab
            // 
            resources.ApplyResources(this.SecretSetMarkLab, "SecretSetMarkLab");
            this.SecretSetMarkLab.Name = "SecretSetMarkLab";
            // 
            // SecretPasswordAgainTbox
            // 
            resources.ApplyResources(this.SecretPasswordAgainTbox, "SecretPasswordAgainTbox");
            this.SecretPasswordAgainTbox.Name = "SecretPasswordAgainTbox";
            this.SecretPasswordAgainTbox.ShortcutsEnabled = false;
            this.SecretPasswordAgainTbox.Leave += new System.EventHandler(this.SecretPasswordAgainTbox_Leave);
            // 
            // SecretOkBtn
            // 
            resources.ApplyResources(this.SecretOkBtn, "SecretOkBtn");
            this.SecretOkBtn.Name = "SecretOkBtn";
            this.SecretOkBtn.UseVisualStyleBackColor = true;
            this.SecretOkBtn.Click += new System.EventHandler(this.SecretOkBtn_Click);
            // 
            // SecretPasswordLab
            // 
            resources.ApplyResources(this.SecretPasswordLab, "SecretPasswordLab");
            this.SecretPasswordLab.Name = "SecretPasswordLab";
            // 
            // SecretPasswordTbox
            // 
            resources.ApplyResources(this.SecretPasswordTbox, "SecretPasswordTbox");
            this.SecretPasswordTbox.Name = "SecretPasswordTbox";
            this.SecretPasswordTbox.ShortcutsEnabled = false;
            this.SecretPasswordTbox.Leave += new System.EventHandler(this.SecretPasswordTbox_Leave);
            // 
            // SecretTctr_Login
            // 
            this.SecretTctr_Login.Controls.Add(this.SecretLoginShowCbox);
            this.SecretTctr_Login.Controls.Add(this.SecretLoginPswBtn);
            this.SecretTctr_Login.Controls.Add(this.SecretLoginPswTbox);
            this.SecretTctr_Login.Controls.Add(this.SecretLoginPswLab);
            resources.ApplyResources(this.SecretTctr_Login, "SecretTctr_Login");
            this.SecretTctr_Login.Name = "SecretTctr_Login";
            this.SecretTctr_Login.UseVisualStyleBackColor = true;
            // 
            // SecretLoginShowCbox
            // 
            resources.ApplyResources(this.SecretLoginShowCbox, "SecretLoginShowCbox");
            this.SecretLoginShowCbox.Name = "SecretLoginShowCbox";
            this.SecretLoginShowCbox.UseVisualStyleBackColor = true;
            this.SecretLoginShowCbox.CheckedChanged += new System.EventHandler(this.SecretLoginShowCbox_CheckedChanged);
            // 
            // SecretLoginPswBtn
            // 
            resources.ApplyResources(this.SecretLoginPswBtn, "SecretLoginPswBtn");
            this.SecretLoginPswBtn.Name = "SecretLoginPswBtn";
            this.SecretLoginPswBtn.UseVisualStyleBackColor = true;
            this.SecretLoginPswBtn.Click += new System.EventHandler(this.SecretLoginPswBtn_Click);
            // 
            // SecretLoginPswTbox
            // 
            resources.ApplyResources(this.SecretLoginPswTbox, "SecretLoginPswTbox");
            this.SecretLoginPswTbox.Name = "SecretLoginPswTbox";
            this.SecretLoginPswTbox.ShortcutsEnabled = false;
            this.SecretLoginPswTbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SecretLoginPswTbox_KeyPress);
            // 
            // SecretLoginPswLab
            // 
            resources.ApplyResources(this.SecretLoginPswLab, "SecretLoginPswLab");
            this.SecretLoginPswLab.Name = "SecretLoginPswLab";
            // 
            // SecretTctr_Change
            // 
            this.SecretTctr_Change.Controls.Add(this.ChangePasswordReLab);
            this.SecretTctr_Change.Controls.Add(this.SecretChangeOkBtn);
            this.SecretTctr_Change.Controls.Add(this.SecretChangeAgainNewPswTbox);
            this.SecretTctr_Change.Controls.Add(this.SecretChangeNewPswTbox);
            this.SecretTctr_Change.Controls.Add(this.SecretChangeNewPswLab);
            this.SecretTctr_Change.Controls.Add(this.SecretChangeOldPswTbox);
            this.SecretTctr_Change.Controls.Add(this.SecretChangeOldPswLab);
            resources.ApplyResources(this.SecretTctr_Change, "SecretTctr_Change");
            this.SecretTctr_Change.Name = "SecretTctr_Change";
            this.SecretTctr_Change.UseVisualStyleBackColor = true;
            // 
            // SecretChangeOkBtn
            // 
            resources.ApplyResources(this.SecretChangeOkBtn, "SecretChangeOkBtn");
            this.SecretChangeOkBtn.Name = "SecretChangeOkBtn";
            this.SecretChangeOkBtn.UseVisualStyleBackColor = true;
            this.SecretChangeOkBtn.Click += new System.EventHandler(this.SecretChangeOkBtn_Click);
            // 
            // SecretChangeAgainNewPswTbox
            // 
            resources.ApplyResources(this.SecretChangeAgainNewPswTbox, "SecretChangeAgainNewPswTbox");
            this.SecretChangeAgainNewPswTbox.Name = "SecretChangeAgainNewPswTbox";
            this.SecretChangeAgainNewPswTbox.ShortcutsEnabled = false;
            // 
            // SecretChangeNewPswTbox
            // 
            resources.ApplyResources(this.SecretChangeNewPswTbox, "SecretChangeNewPswTbox");
            this.SecretChangeNewPswTbox.Name = "SecretChangeNewPswTbox";
            this.SecretChangeNewPswTbox.ShortcutsEnabled = false;
            // 
            // SecretChangeNewPswLab
            // 
            resources.ApplyResources(this.SecretChangeNewPswLab, "SecretChangeNewPswLab");
            this.SecretChangeNewPswLab.Name = "SecretChangeNewPswLab";
            // 
            // SecretChangeOldPswTbox
            // 
            resources.ApplyResources(this.SecretChangeOldPswTbox, "SecretChangeOldPswTbox");
            this.SecretChangeOldPswTbox.Name = "SecretChangeOldPswTbox";
            this.SecretChangeOldPswTbox.ShortcutsEnabled = false;
            // 
            // SecretChangeOldPswLab
            // 
            resources.ApplyResources(this.SecretChangeOldPswLab, "SecretChangeOldPswLab");
            this.SecretChangeOldPswLab.Name = "SecretChangeOldPswLab";
            // 
            // SecretTctr_AdminSet
            // 
            this.SecretTctr_AdminSet.Controls.Add(this.ChangePasswordRepeLab);
            this.SecretTctr_AdminSet.Controls.Add(this.AdminSecretMarkLab);
            this.SecretTctr_AdminSet.Controls.Add(this.AdminNewPswTbox1);
            this.SecretTctr_AdminSet.Controls.Add(this.AdminNewPswOkBtn);
            this.SecretTctr_AdminSet.Controls.Add(this.AdminNewPswLab);
            this.SecretTctr_AdminSet.Controls.Add(this.AdminNewPswTbox0);
            resources.ApplyResources(this.SecretTctr_AdminSet, "SecretTctr_AdminSet");
            this.SecretTctr_AdminSet.Name = "SecretTctr_AdminSet";
            this.SecretTctr_AdminSet.UseVisualStyleBackColor = true;
            // 
            // AdminSecretMarkLab
            // 
            resources.ApplyResources(this.AdminSecretMarkLab, "AdminSecretMarkLab");
            this.AdminSecretMarkLab.Name = "AdminSecretMarkLab";
            // 
            // AdminNewPswTbox1
            // 
            resources.ApplyResources(this.AdminNewPswTbox1, "AdminNewPswTbox1");
            this.AdminNewPswTbox1.Name = "AdminNewPswTbox1";
            // 
            // AdminNewPswOkBtn
            // 
            resources.ApplyResources(this.AdminNewPswOkBtn, "AdminNewPswOkBtn");
            this.AdminNewPswOkBtn.Name = "AdminNewPswOkBtn";
            this.AdminNewPswOkBtn.UseVisualStyleBackColor = true;
            this.AdminNewPswOkBtn.Click += new System.EventHandler(this.AdminNewPswOkBtn_Click);
            // 
            // AdminNewPswLab
            // 
            resources.ApplyResources(this.AdminNewPswLab, "AdminNewPswLab");
            this.AdminNewPswLab.Name = "AdminNewPswLab";
            // 
            // AdminNewPswTbox0
            // 
            resources.ApplyResources(this.AdminNewPswTbox0, "AdminNewPswTbox0");
            this.AdminNewPswTbox0.Name = "AdminNewPswTbox0";
            this.AdminNewPswTbox0.ShortcutsEnabled = false;
            // 
            // ChangePasswordRepeLab
            // 
            resources.ApplyResources(this.ChangePasswordRepeLab, "ChangePasswordRepeLab");
            this.ChangePasswordRepeLab.Name = "ChangePasswordRepeLab";
            // 
            // ChangePasswordReLab
            // 
            resources.ApplyResources(this.ChangePasswordReLab, "ChangePasswordReLab");
            this.ChangePasswordReLab.Name = "ChangePasswordReLab";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SecretTctr);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectSetSecret";
            this.ShowIcon = false;
            this.SecretTctr.ResumeLayout(false);
            this.SecretTctr_Set.ResumeLayout(false);
            this.SecretTctr_Set.PerformLayout();
            this.SecretTctr_Login.ResumeLayout(false);
            this.SecretTctr_Login.PerformLayout();
            this.SecretTctr_Change.ResumeLayout(false);
            this.SecretTctr_Change.PerformLayout();
            this.SecretTctr_AdminSet.ResumeLayout(false);
            this.SecretTctr_AdminSet.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl SecretTctr;
        private System.Windows.Forms.TabPage SecretTctr_Set;
        private System.Windows.Forms.TabPage SecretTctr_Change;
        private System.Windows.Forms.Label SecretPasswordLab;
        private System.Windows.Forms.TextBox SecretPasswordTbox;
        private System.Windows.Forms.Button SecretOkBtn;
        private System.Windows.Forms.TextBox SecretPasswordAgainTbox;
        private System.Windows.Forms.TabPage SecretTctr_Login;
        private System.Windows.Forms.TextBox SecretLoginPswTbox;
        private System.Windows.Forms.Label SecretLoginPswLab;
        private System.Windows.Forms.Button SecretLoginPswBtn;
        private System.Windows.Forms.Label SecretChangeOldPswLab;
        private System.Windows.Forms.Label SecretChangeNewPswLab;
        private System.Windows.Forms.TextBox SecretChangeOldPswTbox;
        private System.Windows.Forms.TextBox SecretChangeAgainNewPswTbox;
        private System.Windows.Forms.TextBox SecretChangeNewPswTbox;
        private System.Windows.Forms.Button SecretChangeOkBtn;
        private System.Windows.Forms.CheckBox SecretLoginShowCbox;
        private System.Windows.Forms.TabPage SecretTctr_AdminSet;
        private System.Windows.Forms.TextBox AdminNewPswTbox1;
        private System.Windows.Forms.Button AdminNewPswOkBtn;
        private System.Windows.Forms.Label AdminNewPswLab;
        private System.Windows.Forms.TextBox AdminNewPswTbox0;
        private System.Windows.Forms.Label SecretSetMarkLab;
        private System.Windows.Forms.Label AdminSecretMarkLab;
        private System.Windows.Forms.Label SecretRepeatPasswordLab;
        private System.Windows.Forms.Label ChangePasswordRepeLab;
        private System.Windows.Forms.Label ChangePasswordReLab;

        private static string encryptKey = "ENCRYPT_KEY_PLACEHOLDER";
    }
}

#pragma warning restore 1591
