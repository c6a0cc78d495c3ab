/*
 * Shows and edits a daylight-saving rule held as bytes at indices 0 to 10: byte 0 switches it on
 * or off, bytes 1 and 2 give the offset hour and minute, bytes 3 to 6 give the daylight month,
 * weekday, hour and week of month, and bytes 7 to 10 give the same for standard time. The
 * constructor range-checks an initial array, replaces bad bytes with defaults and decodes the
 * bytes into public fields, and InitParameter then copies those fields into the combo boxes and
 * the time picker. The ShowDialog overload sets up a BackgroundWorker with handlers supplied by
 * the caller, and the Read and Write buttons run that worker on the shared
 * backgroundStateInfo_Summer object, with Write packing the controls into its byte array first.
 * When the worker finishes, the completion handler re-enables the form, reports errors from the
 * static flag on DLC_Main_Form, checks the bytes after a read and reloads the controls, and then
 * resets that flag.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Interop;
namespace DLC02
{
    public partial class SummerTimeSettingDialog : Form
    {
        /// <summary>
        /// Shared with the worker. Both button handlers pass this object to RunWorkerAsync, and
        /// Write fills SummerDataTime before starting. The completion handler reads operationMode
        /// and, after a read, SummerDataTime at indices 0 to 10.
        /// </summary>
        public BackgroundStateInfo_Summer backgroundStateInfo_Summer = new BackgroundStateInfo_Summer();
        /// <summary>
        /// Created only by the ShowDialog overload below. Both button handlers call RunWorkerAsync
        /// on it, so the dialog must be opened through that overload before Read or Write is
        /// clicked.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        public DateTime Data_Daylight = System.DateTime.Today;

        public DateTime Time_Daylight = DateTime.Parse("1:00");
        public DateTime Data_Winter = DateTime.Today;
        public DateTime Time_Winter = System.DateTime.Parse("1:00");

        /// <summary>
        /// Only the hour and minute matter. The constructor and RefreshParameter rebuild this value
        /// from bytes 1 and 2 by parsing an "h:m" string, and InitParameter shows it in OffsetDtp.
        /// </summary>
        public DateTime Time_Offset = System.DateTime.Parse("1:00");



        /// <summary>
        /// Decoded from byte 0, and its integer value becomes EnableCbox.SelectedIndex, so 0 and 1
        /// select the two items the constructor adds.
        /// </summary>
        public Enable_Summer_Time enableSummer;
        /// <summary>
        /// The month fields hold the raw byte 1 to 12 and are shown at list index value minus 1.
        /// The week fields hold 0 to 6 and are used as the index directly. The hour fields hold 0
        /// to 23 and index the 24 hour items. The offset-week fields hold 1 to 5 and are shown at
        /// index value minus 1.
        /// </summary>
        public SummerTime_Month SummerTimeMonth = SummerTime_Month.Month_1;
        public SummerTime_Week SummerTimeWeek;
        public byte SummerTimeHour;
        public SummerTime_OffsetWeek SummerTimeOffsetWeek = SummerTime_OffsetWeek.FirstWeek;


        /// <summary>
        /// Uses the same encoding as the daylight fields above, taken from bytes 7 to 10 instead of
        /// 3 to 6.
        /// </summary>
        public SummerTime_Month StandardTimeMonth = SummerTime_Month.Month_1;

        public SummerTime_Week StandardTimeWeek;
        public byte StandardTimeHour;
        public SummerTime_OffsetWeek StandardTimeOffsetWeek = SummerTime_OffsetWeek.FirstWeek;

        /// <summary>
        /// Arrays are passed by reference, so every correction below is also written into the
        /// caller's array. The constructor only fills the fields, and the controls show them once
        /// InitParameter runs.
        /// </summary>
        public SummerTimeSettingDialog(byte[] SummerTimeInfo)
        {
            InitializeComponent();
            // A first byte of 0xff is reported as no reply from the device and is then treated as
            // 0.
            if (SummerTimeInfo[0] == 0xff)
            {
                MessageBox.Show(DLC02.Properties.Resources.Err_McuNotReplyCom, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SummerTimeInfo[0] = 0;
            }
            // The handler is detached while the list is rebuilt, so clearing and adding items
            // cannot trigger the enabling and disabling of the other controls. It is attached
            // again right after.
            EnableCbox.SelectedIndexChanged -= new System.EventHandler(this.EnableCbox_SelectedIndexChanged);

            EnableCbox.Items.Clear();
            EnableCbox.Items.Add(DLC02.Properties.Resources.Box_Disable);
            EnableCbox.Items.Add(DLC02.Properties.Resources.Box_Enable);


            EnableCbox.SelectedIndexChanged += new System.EventHandler(this.EnableCbox_SelectedIndexChanged);

            // Each month list gets twelve items, so index 0 to 11 maps to byte 1 to 12. Each week
            // list gets seven items and each offset list five.
            DaylightMonthCbox.Items.Clear();
            DaylightMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month1);
            DaylightMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month2);
            DaylightMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month3);
            DaylightMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month4);
            DaylightMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month5);
            DaylightMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month6);
            DaylightMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month7);
            DaylightMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month8);
            DaylightMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month9);
            DaylightMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month10);
            DaylightMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month11);
            DaylightMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month12);

            DaylightWeekCbox.Items.Clear();
            DaylightWeekCbox.Items.Add(DLC02.Properties.Resources.Box_Week0);
            DaylightWeekCbox.Items.Add(DLC02.Properties.Resources.Box_Week1);
            DaylightWeekCbox.Items.Add(DLC02.Properties.Resources.Box_Week2);
            DaylightWeekCbox.Items.Add(DLC02.Properties.Resources.Box_Week3);
            DaylightWeekCbox.Items.Add(DLC02.Properties.Resources.Box_Week4);
            DaylightWeekCbox.Items.Add(DLC02.Properties.Resources.Box_Week5);
            DaylightWeekCbox.Items.Add(DLC02.Properties.Resources.Box_Week6);

            DaylightOffsetCbox.Items.Clear();
            DaylightOffsetCbox.Items.Add(DLC02.Properties.Resources.Box_OffsetWeek1);
            DaylightOffsetCbox.Items.Add(DLC02.Properties.Resources.Box_OffsetWeek2);
            DaylightOffsetCbox.Items.Add(DLC02.Properties.Resources.Box_OffsetWeek3);
            DaylightOffsetCbox.Items.Add(DLC02.Properties.Resources.Box_OffsetWeek4);
            // The byte for this list is SelectedIndex + 1 on write and byte - 1 on load. The
            // position of each item therefore decides the value sent: the fourth item means 4
            // and the fifth means 5. The same holds for StandOffserCbox.
            DaylightOffsetCbox.Items.Add(DLC02.Properties.Resources.Box_OffsetWeek5);

            StandMonthCbox.Items.Clear();
            StandMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month1);
            StandMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month2);
            StandMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month3);
            StandMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month4);
            StandMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month5);
            StandMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month6);
            StandMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month7);
            StandMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month8);
            StandMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month9);
            StandMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month10);
            StandMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month11);
            StandMonthCbox.Items.Add(DLC02.Properties.Resources.Box_Month12);

            StandWeekCbox.Items.Clear();
            StandWeekCbox.Items.Add(DLC02.Properties.Resources.Box_Week0);
            StandWeekCbox.Items.Add(DLC02.Properties.Resources.Box_Week1);
            StandWeekCbox.Items.Add(DLC02.Properties.Resources.Box_Week2);
            StandWeekCbox.Items.Add(DLC02.Properties.Resources.Box_Week3);
            StandWeekCbox.Items.Add(DLC02.Properties.Resources.Box_Week4);
            StandWeekCbox.Items.Add(DLC02.Properties.Resources.Box_Week5);
            StandWeekCbox.Items.Add(DLC02.Properties.Resources.Box_Week6);

            StandOffserCbox.Items.Clear();
            StandOffserCbox.Items.Add(DLC02.Properties.Resources.Box_OffsetWeek1);
            StandOffserCbox.Items.Add(DLC02.Properties.Resources.Box_OffsetWeek2);
            StandOffserCbox.Items.Add(DLC02.Properties.Resources.Box_OffsetWeek3);
            StandOffserCbox.Items.Add(DLC02.Properties.Resources.Box_OffsetWeek4);
            StandOffserCbox.Items.Add(DLC02.Properties.Resources.Box_OffsetWeek5);

            // Stays true while all bytes are in range. ErrValueFlag in
            // backgroundWorker_RunWorkerCompleted has the opposite sense.
            bool ValuesInRange = true;
            // Each out-of-range byte is replaced with a default, so the decoding and the later
            // SelectedIndex assignments stay inside the lists. Months and week of month fall back
            // to 1, minute and weekday fall back to 0, and both hours fall back to 2. Byte 1
            // accepts 0 to 12 here.
            if (SummerTimeInfo[1] > 12)
            {
                SummerTimeInfo[1] = 0x01;
                ValuesInRange = false;
            }
            if (SummerTimeInfo[2] > 59)
            {
                SummerTimeInfo[2] = 0x00;
                ValuesInRange = false;
            }
            if (SummerTimeInfo[3] > 12 || SummerTimeInfo[3] == 0)
            {
                SummerTimeInfo[3] = 0x01;
                ValuesInRange = false;
            }
            if (SummerTimeInfo[4] > 6)
            {
                SummerTimeInfo[4] = 0x00;
                ValuesInRange = false;
            }
            if (SummerTimeInfo[5] > 23)
            {
                SummerTimeInfo[5] = 0x02;
                ValuesInRange = false;
            }
            if (SummerTimeInfo[6] > 5 || SummerTimeInfo[6] == 0)
            {
                SummerTimeInfo[6] = 0x01;
                ValuesInRange = false;
            }
            if (SummerTimeInfo[7] > 12 || SummerTimeInfo[7] == 0)
            {
                SummerTimeInfo[7] = 0x01;
                ValuesInRange = false;
            }
            if (SummerTimeInfo[8] > 6)
            {
                SummerTimeInfo[8] = 0x00;
                ValuesInRange = false;
            }
            if (SummerTimeInfo[9] > 23)
            {
                SummerTimeInfo[9] = 0x02;
                ValuesInRange = false;
            }
            if (SummerTimeInfo[10] > 5 || SummerTimeInfo[10] == 0)
            {
                SummerTimeInfo[10] = 0x01;
                ValuesInRange = false;
            }

            // A single message covers all corrected bytes. It appears before decoding, and the
            // decoding then uses the replaced values.
            if (!ValuesInRange)
            {
                MessageBox.Show(DLC02.Properties.Resources.Err_DataValidationErr, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            enableSummer = (Enable_Summer_Time)SummerTimeInfo[0];
            // Builds text such as "1:30" from bytes 1 and 2 and parses it, so OffsetDtp later
            // shows 01:30 on today's date.
            Time_Offset = DateTime.Parse(SummerTimeInfo[1] + ":" + SummerTimeInfo[2]);
            SummerTimeMonth = (SummerTime_Month)SummerTimeInfo[3];
            SummerTimeWeek = (SummerTime_Week)SummerTimeInfo[4];
            SummerTimeHour = SummerTimeInfo[5];
            SummerTimeOffsetWeek = (SummerTime_OffsetWeek)SummerTimeInfo[6];

            StandardTimeMonth = (SummerTime_Month)SummerTimeInfo[7];
            StandardTimeWeek = (SummerTime_Week)SummerTimeInfo[8];
            StandardTimeHour = SummerTimeInfo[9];
            StandardTimeOffsetWeek = (SummerTime_OffsetWeek)SummerTimeInfo[10];
        }
        /// <summary>
        /// Decodes a new byte array the same way the constructor does, but without the range
        /// corrections, then pushes the values into the controls. Callers must pass checked bytes,
        /// and the completion handler calls it only after its own checks pass.
        /// </summary>
        public void RefreshParameter(byte[] SummerTimeInfo)
        {
            enableSummer = (Enable_Summer_Time)SummerTimeInfo[0];
            Time_Offset = DateTime.Parse(SummerTimeInfo[1] + ":" + SummerTimeInfo[2]);
            SummerTimeMonth = (SummerTime_Month)SummerTimeInfo[3];
            SummerTimeWeek = (SummerTime_Week)SummerTimeInfo[4];
            SummerTimeHour = SummerTimeInfo[5];
            SummerTimeOffsetWeek = (SummerTime_OffsetWeek)SummerTimeInfo[6];

            StandardTimeMonth = (SummerTime_Month)SummerTimeInfo[7];
            StandardTimeWeek = (SummerTime_Week)SummerTimeInfo[8];
            StandardTimeHour = SummerTimeInfo[9];
            StandardTimeOffsetWeek = (SummerTime_OffsetWeek)SummerTimeInfo[10];

            InitParameter();
        }

        /// <summary>
        /// Copies the fields into the controls. Setting EnableCbox first raises
        /// SelectedIndexChanged when the index changes, which enables or disables the offset picker
        /// and both group boxes. Example: daylight month 3 selects index 2, weekday 0 selects index
        /// 0, hour 2 selects the third hour item, and offset week 2 selects index 1.
        /// </summary>
        public void InitParameter()
        {
            EnableCbox.SelectedIndex = (int)enableSummer;
            this.OffsetDtp.Value = Time_Offset;
            this.DaylightMonthCbox.SelectedIndex = (int)SummerTimeMonth - 1;
            this.DaylightWeekCbox.SelectedIndex = (int)SummerTimeWeek;
            this.DaylightHourCbox.SelectedIndex = SummerTimeHour;
            this.DaylightOffsetCbox.SelectedIndex = (int)SummerTimeOffsetWeek - 1;

            this.StandMonthCbox.SelectedIndex = (int)StandardTimeMonth - 1;
            this.StandWeekCbox.SelectedIndex = (int)StandardTimeWeek;
            this.StandHourCbox.SelectedIndex = StandardTimeHour;
            this.StandOffserCbox.SelectedIndex = (int)StandardTimeOffsetWeek - 1;

        }
        /// <summary>
        /// Opens the dialog modally with the given title after creating a new worker. The caller's
        /// completion handler is attached before the form's own, so it runs first when a read or
        /// write ends. The return value is the form's DialogResult after it closes.
        /// </summary>
        public DialogResult ShowDialog(DoWorkEventHandler _workHandler, RunWorkerCompletedEventHandler _completedHandler, string title)
        {

            // Clears any status left from an earlier operation before the dialog opens.
            DLC_Main_Form.Communication_Error_Flag = Communication_Error_Flag.Idle; //add 2018-06-06


            //1. 异步处理与界面显示消息传递
            backgroundWorker = new System.ComponentModel.BackgroundWorker();
            //2. 支持异步处理 
            backgroundWorker.WorkerSupportsCancellation = true;
            //3. 激发DoWOrk 事件            
            backgroundWorker.DoWork += _workHandler;
            //4. 异步执行完成后调用主线程的事件 
            backgroundWorker.RunWorkerCompleted += _completedHandler;
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);

            this.Text = title;
            ShowDialog();
            return this.DialogResult;
        }
        /// <summary>
        /// Runs when the worker ends, after the caller's handler. It always re-enables the panel
        /// and both buttons first. It then reports one outcome: the exception message, nothing on
        /// cancel, a message for one of four communication error states, or, for any other state,
        /// the read check followed by a success message.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SummerPanel.Enabled = true;
            this.SummerReadButton.Enabled = true;
            this.SummerWriteButton.Enabled = true;

            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (e.Cancelled)
            {

            }
            else
            {
                // The states are checked in this order, so only the first match is reported, and
                // any other state counts as success.
                if (DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.DLC_AC_Power_Off)
                {
                    MessageBox.Show(DLC02.Properties.Resources.ProcessFail, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.Write_Failed)//write data failed
                {
                    MessageBox.Show(DLC02.Properties.Resources.Err_WriteDataFail, "", MessageBoxButtons.OK, MessageBoxIcon.Error);//写操作失败
                }

                else if (DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.MCU_NO_Report_SPECIAL)
                {

                    MessageBox.Show(DLC02.Properties.Resources.Err_McuNotReplyCom, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.Reconnect_Failed)
                {

                    MessageBox.Show(DLC02.Properties.Resources.Err_ReconnectFail, "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                else
                {
                    // Stays false in Write mode because only reads are checked, so a write that
                    // finished normally goes straight to the success message.
                    bool ErrValueFlag = false;
                    if (backgroundStateInfo_Summer.operationMode == summerOperationMode.Read)
                    {
                        // Accepted ranges are: enable 0-1, offset hour 1-12, minute 0-59, months
                        // 1-12, weekday 0-6, hour up to 23, and week of month 1-5. The else-if
                        // chain stops at the first failure, and nothing is loaded into the form if
                        // any check fails.
                        if (backgroundStateInfo_Summer.SummerDataTime[0] > 1)
                        {
                            ErrValueFlag = true;
                        }
                        else if (backgroundStateInfo_Summer.SummerDataTime[1] > 12 || backgroundStateInfo_Summer.SummerDataTime[1] == 0)
                        {
                            ErrValueFlag = true;
                        }
                        else if (backgroundStateInfo_Summer.SummerDataTime[2] > 59)
                        {
                            ErrValueFlag = true;
                        }
                        else if (backgroundStateInfo_Summer.SummerDataTime[3] > 12 || backgroundStateInfo_Summer.SummerDataTime[3] < 1 ||
                            backgroundStateInfo_Summer.SummerDataTime[7] > 12 || backgroundStateInfo_Summer.SummerDataTime[7] < 1)
                        {
                            ErrValueFlag = true;
                        }
                        else if (backgroundStateInfo_Summer.SummerDataTime[4] > 6 || backgroundStateInfo_Summer.SummerDataTime[8] > 6)
                        {
                            ErrValueFlag = true;
                        }
                        else if (backgroundStateInfo_Summer.SummerDataTime[5] > 23 || backgroundStateInfo_Summer.SummerDataTime[9] > 23)
                        {
                            ErrValueFlag = true;
                        }
                        else if (backgroundStateInfo_Summer.SummerDataTime[6] > 5 || backgroundStateInfo_Summer.SummerDataTime[6] == 0
                             || backgroundStateInfo_Summer.SummerDataTime[10] > 5 || backgroundStateInfo_Summer.SummerDataTime[10] == 0)
                        {
                            ErrValueFlag = true;
                        }
                        if (ErrValueFlag)
                        {
                            MessageBox.Show(DLC02.Properties.Resources.Err_DataValidationErr, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        else
                        {
                            // RefreshParameter sets control properties, so it runs on the form's
                            // thread through Invoke, which waits until the controls are updated
                            // before the success message below appears.
                            this.Invoke((MethodInvoker)(() =>

                            {
                                RefreshParameter(backgroundStateInfo_Summer.SummerDataTime);
                            }));
                        }
                    }
                    // Reached after a valid read, or after any write that ended without an error
                    // state. Example: a read that returns byte 6 as 0 sets the flag in the last
                    // branch, shows the check error, skips the reload and shows no success
                    // message.
                    if (!ErrValueFlag)
                    {
                        MessageBox.Show(DLC02.Properties.Resources.DeviceAddressSetOk, "", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                }

            }
            // Reset on every path, including exceptions and cancel, so the next run starts from
            // Idle. DLC_Main_Form.backgroundMonitorEndClearFlag is likewise called on every path.
            DLC_Main_Form.Communication_Error_Flag = Communication_Error_Flag.Idle; //add 2018-06-06
            DLC_Main_Form.backgroundMonitorEndClearFlag();
        }



        /// <summary>
        /// Index 0 disables the offset label, the picker, the unit label and both rule group boxes,
        /// and index 1 enables them. Any other index, such as -1 when nothing is selected, leaves
        /// them as they are.
        /// </summary>
        private void EnableCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (EnableCbox.SelectedIndex)
            {
                case 0:
                    OffsetLb.Enabled = false;
                    OffsetDtp.Enabled = false;
                    OffseHmLb.Enabled = false;
                    DaylightGbox.Enabled = false;
                    StandTimeGbox.Enabled = false;

                    break;
                case 1:
                    OffsetLb.Enabled = true;
                    OffsetDtp.Enabled = true;
                    OffseHmLb.Enabled = true;
                    DaylightGbox.Enabled = true;
                    StandTimeGbox.Enabled = true;

                    break;
            }
        }

        /// <summary>
        /// Stops with a message when DLC_Main_Form.isConnect is false. Otherwise the panel and both
        /// buttons stay disabled until the completion handler enables them again, which keeps a
        /// second run from starting while the worker is busy.
        /// </summary>
        private void SummerReadButton_Click(object sender, EventArgs e)
        {
            if (!DLC_Main_Form.isConnect)
            {
                MessageBox.Show(DLC02.Properties.Resources.DeviceDisconnectText);
                return;
            }
            SummerPanel.Enabled = false;
            this.SummerReadButton.Enabled = false;
            this.SummerWriteButton.Enabled = false;
            // The completion handler reads this mode to decide whether to check SummerDataTime and
            // reload the controls.
            backgroundStateInfo_Summer.operationMode = summerOperationMode.Read;
            backgroundWorker.RunWorkerAsync(backgroundStateInfo_Summer);

        }

        /// <summary>
        /// Packs the controls into SummerDataTime in the same layout the constructor decodes. It
        /// then rejects a rule whose start and end fall on the same day, and only otherwise starts
        /// the worker in Write mode.
        /// </summary>
        private void SummerWriteButton_Click(object sender, EventArgs e)
        {
            if (!DLC_Main_Form.isConnect)
            {
                MessageBox.Show(DLC02.Properties.Resources.DeviceDisconnectText);
                return;
            }

            backgroundStateInfo_Summer.SummerDataTime[0] = (byte)EnableCbox.SelectedIndex;

            // The picker's hour of 0 to 23 is folded into 1 to 12: 13 to 23 lose 12, 0 becomes 12,
            // and 1 to 12 stay as they are. Example: 14:30 gives byte 1 = 2 and byte 2 = 30, and
            // 0:45 gives 12 and 45.
            backgroundStateInfo_Summer.SummerDataTime[1] = (byte)this.OffsetDtp.Value.Hour;
            if (backgroundStateInfo_Summer.SummerDataTime[1] >= 13)
            {
                backgroundStateInfo_Summer.SummerDataTime[1] -= 12;
            }
            else if (backgroundStateInfo_Summer.SummerDataTime[1] == 0)
            {
                backgroundStateInfo_Summer.SummerDataTime[1] = 12;
            }

            backgroundStateInfo_Summer.SummerDataTime[2] = (byte)this.OffsetDtp.Value.Minute;
            // List positions become bytes. Months and week of month add 1, so month index 2 is
            // sent as 3, while weekday and hour send the index unchanged.
            backgroundStateInfo_Summer.SummerDataTime[3] = (byte)(DaylightMonthCbox.SelectedIndex + 1);
            backgroundStateInfo_Summer.SummerDataTime[4] = (byte)DaylightWeekCbox.SelectedIndex;
            backgroundStateInfo_Summer.SummerDataTime[5] = (byte)DaylightHourCbox.SelectedIndex;
            backgroundStateInfo_Summer.SummerDataTime[6] = (byte)(DaylightOffsetCbox.SelectedIndex + 1);
            backgroundStateInfo_Summer.SummerDataTime[7] = (byte)(StandMonthCbox.SelectedIndex + 1);
            backgroundStateInfo_Summer.SummerDataTime[8] = (byte)this.StandWeekCbox.SelectedIndex;
            backgroundStateInfo_Summer.SummerDataTime[9] = (byte)StandHourCbox.SelectedIndex;
            backgroundStateInfo_Summer.SummerDataTime[10] = (byte)(StandOffserCbox.SelectedIndex + 1);


            // Compares month, weekday and week of month but not the hour, so the same month index,
            // weekday index 0 and week index 1 on both sides are rejected even when the hours
            // differ. SummerDataTime already holds the new bytes at this point, but no worker is
            // started.
            if (DaylightMonthCbox.SelectedIndex == StandMonthCbox.SelectedIndex && DaylightWeekCbox.SelectedIndex == StandWeekCbox.SelectedIndex &&
                DaylightOffsetCbox.SelectedIndex == StandOffserCbox.SelectedIndex)
            {
                MessageBox.Show(DLC02.Properties.Resources.Err_SummerSameDay);
                return;
            }

            // The same lock as in the read path, released by the completion handler.
            SummerPanel.Enabled = false;
            this.SummerReadButton.Enabled = false;
            this.SummerWriteButton.Enabled = false;
            backgroundStateInfo_Summer.operationMode = summerOperationMode.Write;
            backgroundWorker.RunWorkerAsync(backgroundStateInfo_Summer);
        }


        private void SummerTimeSettingDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
