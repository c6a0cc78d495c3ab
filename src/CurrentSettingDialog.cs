/*
 * Collects a target address, a bus, a rated current and an actual current, and on button click
 * packs them into one shared BackgroundStateInfo_CurrentSet and hands it to a background worker.
 * The caller supplies the worker's work and completion handlers through the ShowDialog overload,
 * which must run before the button is clicked because the worker is created only there. When the
 * work finishes, the dialog re-enables its inputs, reports any error recorded in DLC_Main_Form's
 * shared flag, and returns the main form's operating mode to Idle.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DLC02
{
    public partial class CurrentSettingDialog : Form
    {
        /// <summary>
        /// One instance serves every run; each click overwrites its fields and passes it as the
        /// worker argument.
        /// </summary>
        private BackgroundStateInfo_CurrentSet backgroundInfo = new BackgroundStateInfo_CurrentSet();
        /// <summary>
        /// Stays null until the ShowDialog overload creates it, and CurrentSetBtn_Click starts it,
        /// so that overload has to be used to open the dialog.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker;

        public CurrentSettingDialog()
        {
            this.InitializeComponent();

            CurAddressCbox.Items.Clear();
            // CurrentSetBtn_Click maps index 0 to 0xff and index n to address n - 1, so the item
            // order built here must stay in step with that mapping.
            CurAddressCbox.Items.Add("Brocast");                //0xff
            for (byte i = 0; i < 64; i++)
            {
                CurAddressCbox.Items.Add("addr " + i.ToString());
            }           //0~63

            CurAddressCbox.SelectedIndex = 0;

            //bus1
            CurrentSetBusIDCbox.SelectedIndex = 0;
            // Field initializers run before the constructor body, so both boxes start at 1000.0
            // even though the fields are declared below.
            CurrentSetRatedTbox.Text = maxRatedCurrent.ToString("0.0");
            this.CurrentSetActualCbox.Text = actualCurrent.ToString("0.0");
        }

        public float maxRatedCurrent = 1000;
        public float actualCurrent = 1000;

        /// <summary>
        /// Clearing the shared flag first means the completion handler sees only errors raised
        /// during this dialog's run; the call blocks until the dialog closes.
        /// </summary>
        public DialogResult ShowDialog(System_Operating_Mode operating_mode,DoWorkEventHandler _workHandler, RunWorkerCompletedEventHandler _completedHandler, string _title)
        {
            DLC_Main_Form.Communication_Error_Flag = Communication_Error_Flag.Idle;

            backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += _workHandler;
            backgroundWorker.RunWorkerCompleted += _completedHandler;
            // Added after the caller's handler, so the caller's completion code runs first and
            // this one runs last.
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            backgroundWorker.WorkerSupportsCancellation = true;
            this.Text = _title;
            this.ShowDialog();

            return this.DialogResult;
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CurrentSetPanel.Enabled = true;
            // An exception from the work handler closes the dialog, while flag-reported errors
            // only show a message and leave it open for another try.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
            else if (DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.DLC_AC_Power_Off)
            {
                MessageBox.Show(DLC02.Properties.Resources.ProcessFail, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.MCU_NO_Report_SPECIAL)
            {
                MessageBox.Show(DLC02.Properties.Resources.Err_McuNotReplyCom, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.Reconnect_Failed)
            {
                MessageBox.Show(DLC02.Properties.Resources.Err_ReconnectFail, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs for every outcome, including after Close on an exception.
            DLC_Main_Form.Operating_Mode = System_Operating_Mode.Idle;
            DLC_Main_Form.backgroundMonitorEndClearFlag();
        }

        private void CurrentSetRatedTbox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;

        }

        private void CurrentSetRatedTbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                double data = 0;
                string tboxString;
                tboxString = CurrentSetRatedTbox.Text;
                if (tboxString == "")
                {
                    CurrentSetRatedTbox.Text = maxRatedCurrent.ToString("0.0");
                    return;
                }
                try
                {
                    data = Convert.ToDouble(tboxString);
                    if (data == 0)
                    {
                        data = 1;
                    }
                    maxRatedCurrent = (float)data;

                    CurrentSetRatedTbox.Text = data.ToString("0.0");
                }
                catch
                {
                    CurrentSetRatedTbox.Text = maxRatedCurrent.ToString("0.0");
                }
            }
        }

        /// <summary>
        /// Applies the same rules when focus leaves, so a value typed without pressing Enter is
        /// still committed before the button is clicked.
        /// </summary>
        private void CurrentSetRatedTbox_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            double data = 0;
            string tboxString;
            tboxString = CurrentSetRatedTbox.Text;
            if (tboxString == "")
            {
                CurrentSetRatedTbox.Text = maxRatedCurrent.ToString("0.0");
                return;
            }
            try
            {
                data = Convert.ToDouble(tboxString);
                if (data == 0)
                {
                    data = 1;
                }
                maxRatedCurrent = (float)data;

                CurrentSetRatedTbox.Text = data.ToString("0.0");
            }
            catch
            {
                CurrentSetRatedTbox.Text = maxRatedCurrent.ToString("0.0");
            }
        }

        private void CurrentSetActualCbox_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same commit rules as the rated box, applied to actualCurrent; 0 is likewise turned into
        /// 1.
        /// </summary>
        private void CurrentSetActualCbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                double data = 0;
                string tboxString;
                tboxString = CurrentSetActualCbox.Text;
                if (tboxString == "")
                {
                    this.CurrentSetActualCbox.Text = actualCurrent.ToString("0.0");
                    return;
                }
                try
                {
                    data = Convert.ToDouble(tboxString);
                    if (data == 0)
                    {
                        data = 1;
                    }
                    actualCurrent = (float)data;

                    this.CurrentSetActualCbox.Text = data.ToString("0.0");
                }
                catch
                {
                    this.CurrentSetActualCbox.Text = actualCurrent.ToString("0.0");
                }
            }
        }

        /// <summary>
        /// Commits the actual-current text on focus loss with the same rules as the Enter handler.
        /// </summary>
        private void CurrentSetActualCbox_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            double data = 0;
            string tboxString;
            tboxString = CurrentSetActualCbox.Text;
            if (tboxString == "")
            {
                this.CurrentSetActualCbox.Text = actualCurrent.ToString("0.0");
                return;
            }
            try
            {
                data = Convert.ToDouble(tboxString);
                if (data == 0)
                {
                    data = 1;
                }
                actualCurrent = (float)data;

                this.CurrentSetActualCbox.Text = data.ToString("0.0");
            }
            catch
            {
                this.CurrentSetActualCbox.Text = actualCurrent.ToString("0.0");
            }
        }

        private void CurrentSetBtn_Click(object sender, EventArgs e)
        {
            // Stays disabled until backgroundWorker_RunWorkerCompleted re-enables it, which keeps
            // a second click from starting the worker while it is busy.
            CurrentSetPanel.Enabled = false;
            if(CurAddressCbox.SelectedIndex==0)
            {
                backgroundInfo.address = 0xff;
            }
            else
            {
                backgroundInfo.address = (byte)(CurAddressCbox.SelectedIndex - 1);
            }

            // Scales the actual current against 110% of the rated current onto 0..254; with both
            // at 1000 this gives 1000 / 1100 * 254, about 230.9, and actual equal to 1.1 times
            // rated gives 254.
            backgroundInfo.currentLevel = (float)(actualCurrent / (maxRatedCurrent * 1.1) * 254);
            // Combo index 0 or 1 becomes bus 1 or 2.
            backgroundInfo.BusId= (byte)(CurrentSetBusIDCbox.SelectedIndex+1);
            backgroundWorker.RunWorkerAsync(backgroundInfo);

        }
    }
}
