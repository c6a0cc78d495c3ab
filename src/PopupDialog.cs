/*
 * Runs one long device operation inside a modal dialog. ShowDialog builds a fresh BackgroundWorker
 * around the caller's work and completion handlers, resets the shared BackgroundStateInfo and
 * shows the panel for the requested System_Operating_Mode. Some modes start the worker at once,
 * while scan, download and firmware upgrade wait for a start button that first checks
 * DLC_Main_Form.isConnect. The work handler gets backgroundInfo as its argument and writes error
 * details into it, and DLC_Main_Form.Communication_Error_Flag carries the outcome code. When the
 * worker ends, the completion handler turns an exception, a cancellation or that flag into either
 * a message box and close or a finish panel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DLC02
{
    public partial class PopupDialog : Form
    {
        /// <summary>
        /// Replaced with a new instance on each ShowDialog call, so handlers attached for one run
        /// never carry over to the next. The start buttons, the cancel path and FormClosing all act
        /// on the current instance.
        /// </summary>
        BackgroundWorker backgroundWorker;
        /// <summary>
        /// Set by the constructor and used only to reach recEvent when a cancellation is confirmed.
        /// </summary>
        DLC_Main_Form parentForm;
        /// <summary>
        /// Public so callers can read the chosen scan option after the dialog returns. It is
        /// written only by startButton_Click.
        /// </summary>
        public Scan_selected selected_state;
        /// <summary>
        /// Public so callers can read the chosen download scope after the dialog returns. It is
        /// written only by btnDownload_Click.
        /// </summary>
        public Down_selected download_state;
        /// <summary>
        /// Set at the start of ShowDialog. The start buttons, the progress handler and the
        /// completion handler read it to choose their behaviour and texts.
        /// </summary>
        System_Operating_Mode current_mode;
        /// <summary>
        /// ShowDialog resets this to false. It becomes true only when a ClickTree_Read or
        /// ClickTree_Write run ends on the success path. Those modes close the dialog without
        /// showing a finish panel, so this flag is how a caller learns they succeeded.
        /// </summary>
        public bool ReadingDataIsSuccess;
        bool isManualCancel;
        /// <summary>
        /// Converted to BackgroundStateInfo.Scan_selected by numeric value, so member order
        /// matters. extension is 0 and reInstall is 1, and reordering either enum changes what the
        /// worker receives.
        /// </summary>
        public enum Scan_selected
        {
            extension,
            reInstall,
        }
        /// <summary>
        /// Cast by numeric value to BackgroundStateInfo.Down_selected, with all as 0, device as 1
        /// and effect as 2. rbDownPara, the remaining radio button, maps to device.
        /// </summary>
        public enum Down_selected
        {
            all,
            device,
            effect,
        }
        /// <summary>
        /// Names the eight overlay panels for PanelSwitch. Inside this class the nested enum hides
        /// System.Windows.Forms.Panel, so the designer fields must spell the control type in full.
        /// </summary>
        public enum Panel
        {
            scanselPanal,
            downselPanal,
            upgradePanal,
            progressPanal,
            finishPanal,
            ReadDatapanel,
            WriteDatapanel,
            WaitTemplate,
        }
        /// <summary>
        /// One instance lives as long as the dialog and is reused by every ShowDialog call. It is
        /// passed to RunWorkerAsync, so the work handler receives it as e.Argument and fills in bus
        /// IDs, error lists and commands, and the completion handler reads the same object back.
        /// That is why ShowDialog and btnDownload_Click reset its fields before each run.
        /// </summary>
        private BackgroundStateInfo backgroundInfo=new BackgroundStateInfo();  
		/// <summary>
		/// ControlBox is turned off, so the title bar has no close box. The subscription to the
		/// static ConnectChangeEvevt keeps this dialog reachable from DLC_Main_Form until Dispose
		/// removes it.
		/// </summary>
		public PopupDialog(BackgroundWorker _backgroundWorker,DLC_Main_Form _form)
        {
            InitializeComponent();
            this.ControlBox = false;
            this.parentForm = _form;
            DLC_Main_Form.ConnectChangeEvevt += new DLC_Main_Form.ConnectDelegate(Connect_Status);
        }
        /// <summary>
        /// The connection check comes first: with no device, the finish panel shows the scan-failed
        /// text and no worker starts. RunWorkerAsync runs before the panel switch, but
        /// BackgroundWorker raises RunWorkerCompleted on the UI thread, so the completion handler
        /// cannot run until this method has returned.
        /// </summary>
        private void startButton_Click(object sender, EventArgs e)
        {
            //判断设备是否连接
            if (DLC_Main_Form.isConnect == false)
            {
                this.lblProcessFinish.Text = Properties.Resources.ScanFailText;
                PanelSwitch(Panel.finishPanal);
                return;
            }
            // Returns silently when the dialog was opened for a mode other than bus searching.
            if (current_mode != System_Operating_Mode.Bus_Searching) return;
            if (rbExtension.Checked) this.selected_state = PopupDialog.Scan_selected.extension;
            else this.selected_state = PopupDialog.Scan_selected.reInstall;
            // Re-install needs the user to accept the factory-value warning. Choosing Cancel
            // returns with the selection panel still shown and nothing started.
            if (selected_state == PopupDialog.Scan_selected.reInstall &&
               (System.Windows.Forms.MessageBox.Show(Properties.Resources.Err_TipFactoryValue, Properties.Resources.Warning,
                               MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)) return;
			// The cast keeps the numeric value, so it relies on both Scan_selected enums listing
			// their members in the same order.
			backgroundInfo.selected_state = (BackgroundStateInfo.Scan_selected)this.selected_state;
            // Re-enabled on every start because a confirmed cancel in an earlier run leaves it
            // disabled.
            this.btnCancel.Enabled = true;
            backgroundWorker.RunWorkerAsync(backgroundInfo);
            ShowMessage(Properties.Resources.ScanMessage);
            PanelSwitch(Panel.progressPanal);
        }
        /// <summary>
        /// Follows the same shape as the scan start: connection check, mode guard, then the chosen
        /// scope is copied into backgroundInfo before the worker starts. rbDownAll gives all,
        /// rbDownEffect gives effect, and anything else gives device.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            //判断设备是否连接
            if (DLC_Main_Form.isConnect == false)
            {
                this.lblProcessFinish.Text = Properties.Resources.DownloadFailText;
                PanelSwitch(Panel.finishPanal);
                return;
            }
            if (current_mode != System_Operating_Mode.Down_Load) return;
            if (rbDownAll.Checked) this.download_state = PopupDialog.Down_selected.all;
            else if (rbDownEffect.Checked) this.download_state = PopupDialog.Down_selected.effect;
            else this.download_state = PopupDialog.Down_selected.device;
            backgroundInfo.download_state = (BackgroundStateInfo.Down_selected)this.download_state;
            // Fills the first 32 slots of both rows of the lamp error table with 0xff. The
            // completion handler labels row 0 as bus A and row 1 as bus B and skips entries equal
            // to 255, so 0xff marks an empty slot and keeps addresses from an earlier download out
            // of the report.
            for (int i = 0; i < 32; i++)
            {
                this.backgroundInfo.download_error_lamp[0, i] = 0xff;
                this.backgroundInfo.download_error_lamp[1, i] = 0xff;
            }
            // The device error table gets the same 0xff fill for its first 32 slots in each row.
            for (int i = 0; i < 32; i++)
            {
                this.backgroundInfo.download_error_device[0, i] = 0xff;
                this.backgroundInfo.download_error_device[1, i] = 0xff;
            }
            // A zero length means no error line for that bus, because the completion handler
            // builds a bus line only when its length is non-zero. The work handler must raise
            // these lengths for its entries to be listed.
            this.backgroundInfo.lamp_Length[0] = 0;
            this.backgroundInfo.lamp_Length[1] = 0;
            this.backgroundInfo.device_Length[0] = 0;
            this.backgroundInfo.device_Length[1] = 0;
            ShowMessage(Properties.Resources.DownloadMessage);
            PanelSwitch(Panel.progressPanal);
            this.btnCancel.Enabled = true;
            // backgroundInfo is passed so the work handler can read download_state and write the
            // error tables and lengths.
            backgroundWorker.RunWorkerAsync(backgroundInfo);
        }
        /// <summary>
        /// Starts the firmware upgrade after the same connection check and mode guard. Unlike the
        /// other starts, RunWorkerAsync gets no argument, so the work handler receives null as
        /// e.Argument. The completion handler still reads backgroundInfo fields reset by
        /// ShowDialog.
        /// </summary>
        private void btnStartFirmUpgrade_Click(object sender, EventArgs e)
        {
            //判断设备是否连接
            if (DLC_Main_Form.isConnect == false)
            {
                this.lblProcessFinish.Text = Properties.Resources.UpgradeFailText;
                PanelSwitch(Panel.finishPanal);
                return;
            }
            if (current_mode != System_Operating_Mode.Firmware_Update) return;
            ShowMessage(Properties.Resources.UpgradeMessage);
            PanelSwitch(Panel.progressPanal);
            this.btnCancel.Enabled = true;
            backgroundWorker.RunWorkerAsync();
        }
        /// <summary>
        /// Entry point for every operation. It resets the shared state, wires a new worker, picks
        /// the first panel for the mode and then blocks in the modal loop until the dialog closes.
        /// btnFinish closes with OK, and the scan, upgrade and download cancel buttons close with
        /// Cancel. Tree read and write close without a button, so their success is reported through
        /// ReadingDataIsSuccess.
        /// </summary>
        public DialogResult ShowDialog(System_Operating_Mode operating_mode, DoWorkEventHandler _workHandler, RunWorkerCompletedEventHandler _completedHandler)
        {
            ReadingDataIsSuccess = false;
            // The static flag goes back to Idle so that a code left over from a previous run is
            // not reported by this run. Idle has no case in the completion switch and falls to the
            // default branch, which is the success path.
            DLC_Main_Form.Communication_Error_Flag = Communication_Error_Flag.Idle;

            /*Bus Port*/
            this.backgroundInfo.Bus_ID = "";

            // An empty string marks "nothing recorded": the completion handler adds a bus line
            // only for non-empty entries. These resets therefore stop old addresses or commands
            // from appearing in this run's messages. Index 0 is shown as bus A and index 1 as bus
            // B.
            this.backgroundInfo.Scan_error_lamp[0] = "";
            this.backgroundInfo.Scan_error_lamp[1] = "";

            this.backgroundInfo.Scan_error_device[0] = "";
            this.backgroundInfo.Scan_error_device[1] = "";

            this.backgroundInfo.error_lamp_address[0] = "";
            this.backgroundInfo.error_lamp_address[1] = "";

            this.backgroundInfo.error_device_address[0] = "";
            this.backgroundInfo.error_device_address[1] = "";

            this.backgroundInfo.error_command = "";

            // Stored before the worker is built, so the mode-dependent wiring below and every
            // later handler see the new mode.
            this.current_mode = operating_mode;
            // Only scan and effect upload get a determinate bar and a ProgressChanged
            // subscription. In the other modes WorkerReportsProgress stays false, so a work
            // handler that called ReportProgress would get an InvalidOperationException.
            if ((current_mode == System_Operating_Mode.Bus_Searching) || (current_mode == System_Operating_Mode.Effect_Upload))
            {
                this.progressBar1.Style = ProgressBarStyle.Continuous;
                this.backgroundWorker = new BackgroundWorker();
                this.backgroundWorker.WorkerReportsProgress = true;
                // Handlers attach in this order, and the event calls them in subscription order.
                // The caller's completion handler therefore runs before this class's own and can
                // still change backgroundInfo or the error flag that the switch there reads.
                this.backgroundWorker.DoWork += _workHandler;
                this.backgroundWorker.RunWorkerCompleted += _completedHandler;
                this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
                // ProgressPercentage goes straight into the bar, whose Maximum is 1000, so the
                // worker reports on a 0 to 1000 scale. For example, ReportProgress(500) shows the
                // bar half full.
                this.backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
                this.backgroundWorker.WorkerSupportsCancellation = true;
            }
            else
            {
                // Marquee style animates without a value, so modes that do not report progress
                // still show activity.
                this.progressBar1.Style = ProgressBarStyle.Marquee;
                this.backgroundWorker = new BackgroundWorker();
                this.backgroundWorker.DoWork += _workHandler;
                this.backgroundWorker.RunWorkerCompleted += _completedHandler;
                this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
                this.backgroundWorker.WorkerSupportsCancellation = true;
            }
            // Scan, download and firmware upgrade only show a selection panel and wait for a start
            // button. Effect upload, tree read, tree write and template wait start the worker at
            // once with backgroundInfo. Group_Write_Scene_Para shows the write panel and starts
            // nothing here. A mode with no case leaves panel visibility as it was.
            switch (current_mode)
            {
                case System_Operating_Mode.Bus_Searching:
                    PanelSwitch(Panel.scanselPanal);
                    break;
                case System_Operating_Mode.Down_Load:
                    PanelSwitch(Panel.downselPanal);
                    break;
                case System_Operating_Mode.Firmware_Update:
                    PanelSwitch(Panel.upgradePanal);
                    break;
                case System_Operating_Mode.Effect_Upload:
                    ShowMessage(Properties.Resources.UploadMessage);
                    PanelSwitch(Panel.progressPanal);
                    isManualCancel = false;
                    backgroundWorker.RunWorkerAsync(backgroundInfo);
                    break;
                case System_Operating_Mode.ClickTree_Read:
                    PanelSwitch(Panel.ReadDatapanel);
                    backgroundWorker.RunWorkerAsync(backgroundInfo);
                    break;
                case System_Operating_Mode.ClickTree_Write:
                    PanelSwitch(Panel.WriteDatapanel);
                    backgroundWorker.RunWorkerAsync(backgroundInfo);
                    break;
                case System_Operating_Mode.Group_Write_Scene_Para:
                    PanelSwitch(Panel.WriteDatapanel);
                    break;
                case System_Operating_Mode.Wait_Template:
                    PanelSwitch(Panel.WaitTemplate);
                    // Cleared again just before the run because the template-note error branch
                    // uses Scan_error_lamp[0] to carry its detail text.
                    backgroundInfo.Scan_error_lamp[0] = "";
                    backgroundInfo.Scan_error_lamp[1] = "";
                    backgroundWorker.RunWorkerAsync(backgroundInfo);
                    break;
            }
            // base.ShowDialog runs the modal loop while the worker started above keeps running.
            // The completion event is delivered inside this loop, and the handler there either
            // switches to the finish panel or closes the dialog, which lets this call return.
            base.ShowDialog();
            return this.DialogResult;
        }
        /// <summary>
        /// firmware must hold at least 11 bytes, or Encoding.GetString throws
        /// ArgumentOutOfRangeException. Bytes 2–7 are compared with "DLC002", bytes 8–9 give the
        /// major part and byte 10 the minor part. For example, "01" and "3" show as "R01.3".
        /// </summary>
        public void GetFirmware(string filename, byte[] firmware)
        {
            // The open-file status turns green whatever the image contains. A file that fails the
            // signature check still reports a successful open while its start button is disabled.
            this.lblOpenFileStatus.Text = Properties.Resources.OpenFirmSuccessText;
            this.lblOpenFileStatus.ForeColor = System.Drawing.Color.Green;
            this.lblFilename.Text = filename;
            // If the bytes do not match, lblDevice is cleared and the start button disabled. The
            // version is shown either way.
            bool isDevice = System.Text.Encoding.ASCII.GetString(firmware, 2, 6) == "DLC002";
            this.lblDevice.Text = isDevice ? "DLC-02" : "";
            this.lblVersion.Text = "R" + System.Text.Encoding.ASCII.GetString(firmware, 8, 2) + "." + System.Text.Encoding.ASCII.GetString(firmware, 10, 1);
            this.btnStartFirmUpgrade.Enabled = isDevice;
        }
        /// <summary>
        /// Hides all eight panels and then shows the one named, so exactly one overlay is visible
        /// after each call. A value outside the enum would leave every panel hidden.
        /// </summary>
        public void PanelSwitch(Panel panel)
        {
            this.downloadPanel.Visible = false;
            this.scanSelPanel.Visible = false;
            this.progressPanel.Visible = false;
            this.finishPanel.Visible = false;
            this.upgradePanel.Visible = false;
            this.ReadDatapanel.Visible = false;
            this.WriteDataPanel.Visible = false;
            this.TemplatePanel.Visible = false;
            switch (panel)
            {
                case Panel.downselPanal:
                    this.downloadPanel.Visible = true;
                    break;
                case Panel.finishPanal:
                    this.finishPanel.Visible = true;
                    break;
                case Panel.progressPanal:
                    this.progressPanel.Visible = true;
                    break;
                case Panel.scanselPanal:
                    this.scanSelPanel.Visible = true;
                    break;
                case Panel.upgradePanal:
                    this.upgradePanel.Visible = true;
                    break;
                case Panel.ReadDatapanel:
                    this.ReadDatapanel.Visible = true;
                    break;
                case Panel.WriteDatapanel:
                    this.WriteDataPanel.Visible = true;
                    break;
                case Panel.WaitTemplate:
                    this.TemplatePanel.Visible = true;
                    break;
            }
        }
        #region 后台处理回调
        /// <summary>
        /// Runs on the UI thread after the caller's completion handler. An exception from the work
        /// handler takes priority: its message is shown and the dialog closes. A cancelled run
        /// shows a per-mode failure text on the finish panel. Otherwise
        /// DLC_Main_Form.Communication_Error_Flag chooses the outcome: each error code shows its
        /// message and closes, and any code without a case, Idle included, is treated as success.
        /// </summary>
        void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Fallback text for modes that the switches below do not name, such as
            // Group_Write_Scene_Para.
            string finishText = "Process finish";
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
            }
            else if (e.Cancelled)
            {
                // e.Cancelled is true only when the work handler set e.Cancel. CancelAsync alone
                // only raises CancellationPending, so a run that ignores the request ends in the
                // branch below. Wait_Template and Group_Write_Scene_Para keep the fallback text
                // here.
                switch (current_mode)
                {
                    case System_Operating_Mode.Bus_Searching:
                        finishText = Properties.Resources.ScanFailText;
                        break;
                    case System_Operating_Mode.Down_Load:
                        finishText = Properties.Resources.DownloadFailText;
                        break;
                    case System_Operating_Mode.Effect_Upload:
                        finishText = Properties.Resources.UploadFailText;
                        break;
                    case System_Operating_Mode.Firmware_Update:
                        finishText = Properties.Resources.UpgradeFailText;
                        break;
                    case System_Operating_Mode.ClickTree_Read:
                        finishText = Properties.Resources.DeviceReadFailText;
                        break;
                    case System_Operating_Mode.ClickTree_Write:
                        finishText = Properties.Resources.DeviceWriteFailText;
                        break;
                }
                this.lblProcessFinish.Text = finishText;
                PanelSwitch(Panel.finishPanal);
            }
            else
            {
                // Each error case shows its message, if it has one, and closes the dialog, so the
                // finish panel appears only on the default path. Close_Face_No_Err and
                // Address_Conflit_And_Cancel close without any message.
                switch (DLC_Main_Form.Communication_Error_Flag)
                {
                    case Communication_Error_Flag.DLC_AC_Power_Off:
                        {
                            MessageBox.Show(Properties.Resources.ProcessFail, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Close_Face_No_Err:
                        {
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Read_Error:
                        {
                            MessageBox.Show(Properties.Resources.DlcCommucationError, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Upload_effect_Error:
                        {
                            MessageBox.Show(Properties.Resources.UploadEffectError, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Download_Over_Size:
                        {
                            MessageBox.Show(Properties.Resources.EffectOverSizeText, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Device_NO_Found:
                        {
                            MessageBox.Show(Properties.Resources.NoAddressText, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Address_Conflit_And_Cancel:
                        {
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Time_Out:
                        {
                            MessageBox.Show(Properties.Resources.QueryAddressTimeOut, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Scan_Get_Bus_Fail:
                        {
                            // ShowDialog reset Bus_ID to empty, so the port text appended here
                            // shows only what the work handler stored during this run.
                            MessageBox.Show(Properties.Resources.Err_BusPortGetFail + "\n" + Properties.Resources.Err_GetPortFailIs + this.backgroundInfo.Bus_ID, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Scan_Bus_Confict:
                        {
                            MessageBox.Show(Properties.Resources.Err_BusPortConflict0 + "\n" + Properties.Resources.Err_BusPortConflict1 + this.backgroundInfo.Bus_ID, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    // Both scan read errors share one report built from the lamp and device
                    // entries. For example, if Scan_error_lamp holds "3,7" and "" and both device
                    // entries are empty, the box shows the lamp heading, one bus A line with 3,7,
                    // and no device section. If all four entries are empty, the box shows empty
                    // text.
                    case Communication_Error_Flag.Scan_Lamp_Read_Error:
                    case Communication_Error_Flag.Scan_Device_Read_Error:
                        {
                            string str_lamp = "";
                            if ((this.backgroundInfo.Scan_error_lamp[0] != "") || (this.backgroundInfo.Scan_error_lamp[1] != ""))
                            {
                                str_lamp = Properties.Resources.Err_ScanLampReadErr + "\n";
                                if (this.backgroundInfo.Scan_error_lamp[0] != "")
                                {
                                    str_lamp += ("  " + Properties.Resources.BusAText + ":" + this.backgroundInfo.Scan_error_lamp[0] + "\n");
                                }
                                if (this.backgroundInfo.Scan_error_lamp[1] != "")
                                {
                                    str_lamp += ("  " + Properties.Resources.BusBText + ":" + this.backgroundInfo.Scan_error_lamp[1] + "\n");
                                }
                            }
                            string str_device = "";
                            if ((this.backgroundInfo.Scan_error_device[0] != "") || (this.backgroundInfo.Scan_error_device[1] != ""))
                            {
                                str_device = Properties.Resources.Err_ScanDeviceReadErr + "\n";
                                if (this.backgroundInfo.Scan_error_device[0] != "")
                                {
                                    str_device += ("  " + Properties.Resources.BusAText + ":" + this.backgroundInfo.Scan_error_device[0] + "\n");
                                }
                                if (this.backgroundInfo.Scan_error_device[1] != "")
                                {
                                    str_device += ("  " + Properties.Resources.BusBText + ":" + this.backgroundInfo.Scan_error_device[1] + "\n");
                                }
                            }
                            MessageBox.Show(str_lamp + str_device, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Upload_Effect_Wait_Timeout:
                        {
                            MessageBox.Show(Properties.Resources.Err_UploadEffectWaitTimeout, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Upload_Effect_Seize_Wait_Timeout:
                        {
                            MessageBox.Show(Properties.Resources.Err_UploadEffectSizeErr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    // Lists the lamp and input device addresses for each bus under the same-effect
                    // text. As in the scan report, a section appears only when at least one of its
                    // bus entries is non-empty.
                    case Communication_Error_Flag.Upload_Effect_Lamp_Miss:
                        {
                            string str_lamp = "";
                            if ((this.backgroundInfo.error_lamp_address[0] != "") || (this.backgroundInfo.error_lamp_address[1] != ""))
                            {
                                str_lamp = str_lamp + Properties.Resources.Err_LampAddress + ":\n";
                                if (this.backgroundInfo.error_lamp_address[0] != "")
                                {
                                    str_lamp += ("  " + Properties.Resources.BusAText + ":" + this.backgroundInfo.error_lamp_address[0] + "\n");
                                }
                                if (this.backgroundInfo.error_lamp_address[1] != "")
                                {
                                    str_lamp += ("  " + Properties.Resources.BusBText + ":" + this.backgroundInfo.error_lamp_address[1] + "\n");
                                }
                            }
                            string str_device = "";
                            if ((this.backgroundInfo.error_device_address[0] != "") || (this.backgroundInfo.error_device_address[1] != ""))
                            {
                                str_device = str_device + Properties.Resources.Err_InputDeviceAddress + ":\n";
                                if (this.backgroundInfo.error_device_address[0] != "")
                                {
                                    str_device += ("  " + Properties.Resources.BusAText + ":" + this.backgroundInfo.error_device_address[0] + "\n");
                                }
                                if (this.backgroundInfo.error_device_address[1] != "")
                                {
                                    str_device += ("  " + Properties.Resources.BusBText + ":" + this.backgroundInfo.error_device_address[1] + "\n");
                                }
                            }
                            MessageBox.Show(Properties.Resources.Err_UploadEffectSameText + "\n" + str_lamp + str_device, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Upload_Sequence_Wait_Timeout:
                        {
                            MessageBox.Show(Properties.Resources.Err_UploadSequenceTimeout, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Upload_Effect_Relation_Error:
                        {
                            MessageBox.Show(Properties.Resources.Err_ReadRelationFail, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.MCU_NO_Report_SPECIAL:
                        {
                            MessageBox.Show(Properties.Resources.Err_McuNotReplyCom, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Read_Lamp_BackGround_Error:
                        {
                            // The four background read cases append error_command. ShowDialog
                            // cleared it, so the command shown comes from this run only.
                            string commandText = Properties.Resources.Err_ExceptionCommand + ":" + this.backgroundInfo.error_command;
                            MessageBox.Show(Properties.Resources.Err_LampInfoError + "\n" + commandText, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Read_Lamp_BackGround_Timeout:
                        {
                            string commandText = Properties.Resources.Err_ExceptionCommand + ":" + this.backgroundInfo.error_command;
                            MessageBox.Show(Properties.Resources.Err_LampInfoTimeout + "\n" + commandText, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Read_Device_BackGround_Error:
                        {
                            string commandText = Properties.Resources.Err_ExceptionCommand + ":" + this.backgroundInfo.error_command;
                            MessageBox.Show(Properties.Resources.Err_DeviceReadError + "\n" + commandText, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Read_Device_BackGround_Timeout:
                        {
                            string commandText = Properties.Resources.Err_ExceptionCommand + ":" + this.backgroundInfo.error_command;
                            MessageBox.Show(Properties.Resources.Err_DeviceReadTimeout + "\n" + commandText, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Read_Relay_Info_Error:
                        {
                            MessageBox.Show(Properties.Resources.Err_ReadRelayInfoError, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    // Lamp and device download failures share one report. For each bus with a
                    // non-zero length, the first length entries of that row are listed, skipping
                    // the 255 fill, and each entry is followed by a comma. The four lines are
                    // always joined with newlines, so a bus with no errors leaves an empty line.
                    case Communication_Error_Flag.download_Lamp_Error:
                    case Communication_Error_Flag.download_Device_Error:
                        {
                            string lampLineBusA = "";
                            string lampLineBusB = "";
                            if (this.backgroundInfo.lamp_Length[0] != 0)
                            {
                                lampLineBusA = Properties.Resources.Err_AbnormalLamp + "(" + Properties.Resources.BusAText + "):";
                                // For example, if lamp_Length[0] is 3 and row 0 holds 5, 255, 12,
                                // the bus A line ends in "5,12,".
                                for (int i = 0; i < this.backgroundInfo.lamp_Length[0]; i++)
                                {
                                    if (this.backgroundInfo.download_error_lamp[0, i] != 255)
                                    {
                                        lampLineBusA = lampLineBusA + this.backgroundInfo.download_error_lamp[0, i].ToString() + ",";
                                    }
                                }
                            }
                            if (this.backgroundInfo.lamp_Length[1] != 0)
                            {
                                lampLineBusB = Properties.Resources.Err_AbnormalLamp + "(" + Properties.Resources.BusBText + "):";
                                for (int i = 0; i < this.backgroundInfo.lamp_Length[1]; i++)
                                {
                                    if (this.backgroundInfo.download_error_lamp[1, i] != 255)
                                    {
                                        lampLineBusB = lampLineBusB + this.backgroundInfo.download_error_lamp[1, i].ToString() + ",";
                                    }
                                }
                            }
                            string deviceLineBusA = "";
                            string deviceLineBusB = "";
                            if (this.backgroundInfo.device_Length[0] != 0)
                            {
                                deviceLineBusA = Properties.Resources.Err_AbnormalDevice + "(" + Properties.Resources.BusAText + "):";
                                for (int i = 0; i < this.backgroundInfo.device_Length[0]; i++)
                                {
                                    if (this.backgroundInfo.download_error_device[0, i] != 255)
                                    {
                                        deviceLineBusA = deviceLineBusA + this.backgroundInfo.download_error_device[0, i].ToString() + ",";
                                    }
                                }
                            }
                            if (this.backgroundInfo.device_Length[1] != 0)
                            {
                                deviceLineBusB = Properties.Resources.Err_AbnormalDevice + "(" + Properties.Resources.BusBText + "):";
                                for (int i = 0; i < this.backgroundInfo.device_Length[1]; i++)
                                {
                                    if (this.backgroundInfo.download_error_device[1, i] != 255)
                                    {
                                        deviceLineBusB = deviceLineBusB + this.backgroundInfo.download_error_device[1, i].ToString() + ",";
                                    }
                                }
                            }
                            MessageBox.Show(Properties.Resources.Err_dowmloadParaErr + "\n" + lampLineBusA + "\n" + lampLineBusB + "\n" + deviceLineBusA + "\n" + deviceLineBusB, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.download_Clear_Effect_Error:
                        {
                            MessageBox.Show(Properties.Resources.Err_ClearEffectErr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.download_Effect_Relay_Error:
                        {
                            MessageBox.Show(Properties.Resources.Err_dnloadEffectRelayErr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.download_Effect_Crast_Error:
                        {
                            MessageBox.Show(Properties.Resources.Err_dnloadEffectCrastErr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.download_Effect_Group_Error:
                        {
                            MessageBox.Show(Properties.Resources.Err_dnloadEffectGroupErr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.download_Effect_Lamp_Error:
                        {
                            MessageBox.Show(Properties.Resources.Err_dnloadEffectlampErr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.download_Effect_Sequence_Error:
                        {
                            MessageBox.Show(Properties.Resources.Err_dnloadEffectSeqErr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.download_Sequence_Info_Error:
                        {
                            MessageBox.Show(Properties.Resources.Err_dnloadEffectSeqStepErr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.download_Relay_Info_Error:
                        {
                            MessageBox.Show(Properties.Resources.Err_downloadRelayCongErr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.download_InstanceType_Info_Error:
                        {
                            MessageBox.Show(Properties.Resources.Err_downloadInstanceTypeFail, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.download_Effect_combination_output_Error:
                        {
                            MessageBox.Show(Properties.Resources.Err_DownloadCombinaErr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.download_Effect_Hcl_Error:
                        {
                            MessageBox.Show(Properties.Resources.Err_DownloadHclErr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Write_Lamp_Info_Error:
                        {
                            MessageBox.Show(Properties.Resources.Err_WriteLampErr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Reconnect_Failed:
                        {
                            MessageBox.Show(Properties.Resources.Err_ReconnectFail, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Write_Template_fail_No_Color:
                        {
                            MessageBox.Show(Properties.Resources.Err_DifferentDALIType, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Write_Template_fail_No_Color_Note:
                        {
                            // Scan_error_lamp[0] is reused as the detail text for this note and
                            // cleared after it is shown. It therefore cannot appear again in a
                            // later template run, even before ShowDialog resets it.
                            MessageBox.Show(Properties.Resources.Err_ErrDifeTypeNote + "\n" + backgroundInfo.Scan_error_lamp[0], "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            backgroundInfo.Scan_error_lamp[0] = "";
                            this.Close();
                            break;
                        }
                    case Communication_Error_Flag.Write_Template_No_Lamp:
                        {
                            MessageBox.Show(Properties.Resources.Err_GroupNoLamp, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                            break;
                        }
                    // Reached on success, Idle included. Tree read and tree write have no finish
                    // text: they set ReadingDataIsSuccess and close at once. Every other mode
                    // shows its success text on the finish panel, where btnFinish closes with OK.
                    // Wait_Template uses the upgrade success text.
                    default:
                        {
                            switch (current_mode)
                            {
                                case System_Operating_Mode.Bus_Searching:
                                    finishText = Properties.Resources.ScanSuccessText;
                                    break;
                                case System_Operating_Mode.Down_Load:
                                    finishText = Properties.Resources.DownloadSuccessText;
                                    break;
                                case System_Operating_Mode.Effect_Upload:
                                    finishText = Properties.Resources.UploadSuccessText;
                                    break;
                                case System_Operating_Mode.Firmware_Update:
                                    finishText = Properties.Resources.UpgradeSuccessText;
                                    break;
                                case System_Operating_Mode.ClickTree_Read:
                                    ReadingDataIsSuccess = true;
                                    break;
                                case System_Operating_Mode.ClickTree_Write:
                                    ReadingDataIsSuccess = true;
                                    break;
                                case System_Operating_Mode.Wait_Template:
                                    finishText = Properties.Resources.UpgradeSuccessText;
                                    break;
                            }

                            if ((current_mode != System_Operating_Mode.ClickTree_Read) && (current_mode != System_Operating_Mode.ClickTree_Write))
                            {
                                this.lblProcessFinish.Text = finishText;
                                PanelSwitch(Panel.finishPanal);
                            }
                            else
                            {
                                this.Close();
                            }
                            break;
                        }
                }
            }
            // Runs after every branch, including those that closed the dialog, so DLC_Main_Form's
            // static end step is never skipped.
            DLC_Main_Form.backgroundMonitorEndClearFlag();
        }
        /// <summary>
        /// Subscribed only in scan and upload modes, and the mode check repeats that condition. The
        /// event arrives on the UI thread, so the bar can be set directly. A value outside 0 to
        /// 1000 would make ProgressBar.Value throw ArgumentOutOfRangeException.
        /// </summary>
        void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if ((this.current_mode == System_Operating_Mode.Bus_Searching) || (this.current_mode == System_Operating_Mode.Effect_Upload))
            {
                this.progressBar1.Value = e.ProgressPercentage;
            }
        }
        #endregion 
        /// <summary>
        /// Only requests cancellation. After the user confirms, CancelAsync sets
        /// CancellationPending, the button is disabled so the request cannot be repeated, and the
        /// main form's recEvent is set once the pending flag is already true. The dialog stays open
        /// until the worker ends and the completion handler reports the cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(Properties.Resources.AbortTips, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                isManualCancel = true;
                backgroundWorker.CancelAsync();
                this.btnCancel.Enabled = false;
                this.parentForm.recEvent.Set();
            }
        }
        /*显示SCAN过程中进度条所对应的文字信息*/
        public void ShowMessage(string _message)
        {
            // An empty message falls back to "Processing..."; a null message does not match this
            // comparison.
            if (_message == "") _message = "Processing...";
            this.lblMessage.Text = _message;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }
        /// <summary>
        /// Closing while the worker is busy asks the same abort question as btnCancel. Declining
        /// sets e.Cancel and keeps the dialog open. Confirming requests cancellation and lets the
        /// close go ahead without waiting for the worker. When the completion handler calls Close,
        /// the worker already reports IsBusy as false, so those closes pass without a prompt.
        /// </summary>
        private void PopupDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (backgroundWorker.IsBusy)
            {
                if (System.Windows.Forms.MessageBox.Show(Properties.Resources.AbortTips, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    isManualCancel = true;
                    backgroundWorker.CancelAsync();
                    this.btnCancel.Enabled = false;
                    this.parentForm.recEvent.Set();
                }
                else
                {
                    e.Cancel = true;
                }
            } 
        }
        /// <summary>
        /// Handles DLC_Main_Form's static ConnectChangeEvevt; the constructor subscribes it and
        /// Dispose removes it. The start buttons read the connection state from
        /// DLC_Main_Form.isConnect when they are clicked.
        /// </summary>
        public void Connect_Status(bool isConnected)
        {
        }
    }
}
