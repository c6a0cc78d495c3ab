/*
 * A tabbed dialog for project passwords with four tasks: set a new one, check one to open a
 * project, change the current one, and an admin reset that runs on a background worker. The
 * constructor casts its type argument to the starting tab index, so that value must line up with
 * the tab order Set, Login, Change, AdminSet. Set and Change write into
 * DLC_Main_Form.project.secretStr, and Login reports through OpenSecretTrue. The admin tab needs
 * the ShowDialog overload that takes a work handler, because only that overload creates the
 * worker.
 */
using System;
using System.Windows.Forms;

namespace DLC02
{
    public partial class ProjectSetSecret : System.Windows.Forms.Form
    {
        /// <summary>
        /// Created only in ShowDialog(operating_mode, handler), so the dialog must be opened that
        /// way before the admin tab's button is used.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker;

        /// <summary>
        /// Reused as the RunWorkerAsync argument; its str field carries the new admin password to
        /// the caller's work handler.
        /// </summary>
        private BackgroundStateInfo_public backgroundInfoPublic = new BackgroundStateInfo_public();

        /// <summary>
        /// Set true only when the typed login password equals OldProjectPsw; the caller reads it
        /// after the dialog closes.
        /// </summary>
        public bool OpenSecretTrue = false;

        /// <summary>
        /// Copies of the Set tab boxes, taken on each box's Leave event; SecretOkBtn_Click compares
        /// these copies, not the live Text.
        /// </summary>
        private string passwordText = "";
        private string passwordAgainText = "";

        /// <summary>
        /// The password the Login tab checks against, supplied by the caller.
        /// </summary>
        string OldProjectPsw = "";

        public ProjectSetSecret()
        {
            InitializeComponent();
        }

        public ProjectSetSecret(Project_Secret_Type project_Secret_Type, string _oldProjectPsw, string _title)
        {
            InitializeComponent();
            this.Text = _title;
            OldProjectPsw = _oldProjectPsw;
            // For example, a type that casts to 1 selects SecretTctr_Login, the second page added
            // to SecretTctr.
            SecretTctr.SelectedIndex = (int)project_Secret_Type;
        }

        /// <summary>
        /// Hooks the caller's handler as DoWork and this form's completion handler, then shows the
        /// form modally and returns the DialogResult it closed with.
        /// </summary>
        public DialogResult ShowDialog(System_Operating_Mode operating_mode, System.ComponentModel.DoWorkEventHandler _workHandler)
        {
            backgroundWorker = new System.ComponentModel.BackgroundWorker();
            backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(_workHandler);
            backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            backgroundWorker.WorkerSupportsCancellation = true;
            this.ShowDialog();
            return DialogResult;
        }



        /// <summary>
        /// Re-enables the tabs that AdminNewPswOkBtn_Click disabled. It first checks for an
        /// exception thrown in DoWork, then the shared DLC_Main_Form.Communication_Error_Flag
        /// against three values in turn. Only when none of these match does it report success and
        /// close. backgroundMonitorEndClearFlag runs after every branch.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            SecretTctr.Enabled = true;
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if ( DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.MCU_NO_Report_SPECIAL)
            {
                System.Windows.Forms.MessageBox.Show(DLC02.Properties.Resources.Err_McuNotReplyCom, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.Reconnect_Failed)
            {
                System.Windows.Forms.MessageBox.Show(DLC02.Properties.Resources.Err_ReconnectFail, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.download_InstanceType_Info_Error)
            {
                System.Windows.Forms.MessageBox.Show(DLC02.Properties.Resources.Err_downloadInstanceTypeFail, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(DLC02.Properties.Resources.DeviceAddressSetOk);
                this.Close();
            }
            DLC_Main_Form.backgroundMonitorEndClearFlag();

        }

        private void SecretPasswordTbox_Leave(object sender, EventArgs e)
        {
            passwordText = SecretPasswordTbox.Text;
        }

        private void SecretPasswordAgainTbox_Leave(object sender, EventArgs e)
        {
            passwordAgainText = SecretPasswordAgainTbox.Text;
        }

        private void SecretOkBtn_Click(object sender, EventArgs e)
        {
            // Either copy empty is rejected first. The comparison is exact, with no trimming.
            if (passwordText == "" || passwordAgainText == "")
            {//为空
                System.Windows.Forms.MessageBox.Show(DLC02.Properties.Resources.Err_SecretNull);
            }
            else if (passwordText != passwordAgainText)
            {//不匹配
                System.Windows.Forms.MessageBox.Show(DLC02.Properties.Resources.Err_SecretNotMatch);
            }
            else
            {
                DLC_Main_Form.project.secretStr = passwordText;
                this.Close();
            }
        }

        private void SecretLoginShowCbox_CheckedChanged(object sender, EventArgs e)
        {
            if (SecretLoginShowCbox.Checked == true)//明文
            {
                // A PasswordChar of (char)0 shows the text as typed, and '*' masks each character.
                SecretLoginPswTbox.PasswordChar = (char)0;
            }
            else//密文
            {
                SecretLoginPswTbox.PasswordChar = '*';
            }

        }

        private void SecretLoginPswBtn_Click(object sender, EventArgs e)
        {
            // The button and the Enter key run the same check; a mismatch keeps the dialog open
            // with OpenSecretTrue false.
            if (OldProjectPsw != SecretLoginPswTbox.Text)
            {//密码错误
                OpenSecretTrue = false;
                System.Windows.Forms.MessageBox.Show(DLC02.Properties.Resources.Err_SecretError);
            }
            else
            {//成功
                OpenSecretTrue = true;
                this.Close();
            }
        }

        private void SecretLoginPswTbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // (char)13 is carriage return, sent by Enter; any other key is ignored here.
            if (e.KeyChar == (char)13)
            {//回车
                if (OldProjectPsw != SecretLoginPswTbox.Text)
                {//密码错误
                    OpenSecretTrue = false;
                    System.Windows.Forms.MessageBox.Show(DLC02.Properties.Resources.Err_SecretError);
                }
                else
                {//成功
                    OpenSecretTrue = true;
                    this.Close();
                }
            }
        }

        private void SecretChangeOkBtn_Click(object sender, EventArgs e)
        {
            // This checks against project.secretStr, not OldProjectPsw. An empty, matching new
            // pair clears the password, which the Set tab does not allow.
            if (SecretChangeOldPswTbox.Text != DLC_Main_Form.project.secretStr)
            {//密码错误
                System.Windows.Forms.MessageBox.Show(DLC02.Properties.Resources.Err_SecretError);
            }
            else if (SecretChangeAgainNewPswTbox.Text != SecretChangeNewPswTbox.Text)
            {
                System.Windows.Forms.MessageBox.Show(DLC02.Properties.Resources.Err_SecretNotMatch);
            }
            else
            {
                //修改密码
                if (SecretChangeAgainNewPswTbox.Text == "")
                {
                    DLC_Main_Form.project.secretStr = "";
                }
                else
                {
                    DLC_Main_Form.project.secretStr = SecretChangeAgainNewPswTbox.Text;
                }
                this.Close();
            }
        }

        private void AdminNewPswOkBtn_Click(object sender, EventArgs e)
        {
            // Both boxes must be filled in and equal before the reset starts.
            if (AdminNewPswTbox0.Text == "" || AdminNewPswTbox1.Text == "")
            {//为空
                System.Windows.Forms.MessageBox.Show(DLC02.Properties.Resources.Err_SecretNull);
            }
            else if (AdminNewPswTbox0.Text != AdminNewPswTbox1.Text)
            {//不匹配
                System.Windows.Forms.MessageBox.Show(DLC02.Properties.Resources.Err_SecretNotMatch);
            }
            else
            {
                //重新设置密码
                SecretTctr.Enabled = false;
                backgroundInfoPublic.str = AdminNewPswTbox0.Text;
                // SecretTctr was disabled just before, so the button cannot start the worker a
                // second time while it is busy; RunWorkerAsync rejects a second start.
                backgroundWorker.RunWorkerAsync(backgroundInfoPublic);
            }
        }
    }
}
