/*
 * Shows a modal dialog where the user picks a color mode, a dim curve and scene values, then
 * copies those scenes onto every LED of one bus that belongs to one group and runs a
 * caller-supplied background download. The constructor seeds the radio buttons and the 16-entry
 * scene arrays. The ShowDialog overload builds the BackgroundWorker, so it must run before the
 * start button or closing touches it. The start click opens a SceneDialog, writes its results into
 * the shared DLC_Main_Form.Bus LED list, resets backgroundInfo and starts the worker. The
 * completion handler reports the result from the static Communication_Error_Flag and
 * backgroundInfo's error tables.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DLC02
{
    public class BulkSettingSelection : Form
    {
        /// <summary>
        /// Created anew on each ShowDialog(title, ...) call and used later by the start click and
        /// FormClosing; before that call it is null.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// The two views SwitchPanel toggles between: the input controls, or only the marquee
        /// progress bar.
        /// </summary>
        public enum switch_panel
        {
            chosePanel,
            programBarPanel
        };

        /// <summary>
        /// One instance for the form's lifetime: passed to RunWorkerAsync and read back in the
        /// completion handler, so its strings and error tables are reset before each run.
        /// </summary>
        private BackgroundStateInfo backgroundInfo = new BackgroundStateInfo();

        /// <summary>
        /// Holds a DT8_ColorMode value cast to byte; set from the constructor argument and
        /// overwritten from the radio buttons on start.
        /// </summary>
        public byte colorMode;
        /// <summary>
        /// Group number; values 0 to 7 index Group_0_7 and values 8 and above index Group_8_15
        /// after subtracting 8.
        /// </summary>
        public int _group_index;
        public int bus_index;
        public DimCurveType dimCurveType;

        /// <summary>
        /// One entry per scene, 16 in all; handed to SceneDialog, replaced by its results, then
        /// copied to each LED in the group.
        /// </summary>
        public byte[] SceneValue = new byte[16];
        public float[] SceneValue_percent = new float[16];
        public int[] SceneTwValue = new int[16];
        public bool[] SceneRemove = new bool[16];

        /// <summary>
        /// Per scene, four color channel bytes and two xy values, used only by the RGB/RGBW and xy
        /// paths.
        /// </summary>
        public byte[,] g_SceneRgbwValue = new byte[16, 4];
        public int[,] g_Scene_xyValue = new int[16, 2];

        private System.ComponentModel.IContainer components;
        private Panel BulkSettingPanel;
        private Label BulkSettingLabel;
        private GroupBox BulkSettingGroupBox;
        private RadioButton SceneRaButton;
        private Button BulkSettingStartBtn;
        private GroupBox ColorModeGroupbox;
        private RadioButton BulkNormalRabtn;
        private RadioButton BulkRgbwRabtn;
        private RadioButton BulkRgbRabtn;
        private RadioButton BulkXyRabtn;
        private RadioButton BulkTcRabtn;
        private GroupBox BulkCurveGroupBox;
        private RadioButton BulkcLogRadioBtn;
        private RadioButton BulkcLinerRadioBtn;
        private ProgressBar BulkprogressBar;
        private Label BulkNodeLabel;

        /// <summary>
        /// IsCommon locks the dim curve box and TypeIsCommon locks the color mode box; dT8_Color
        /// picks which color radio button starts checked.
        /// </summary>
        public BulkSettingSelection(int busindex, int _groupIndex, DimCurveType dimCurve, bool IsCommon, DT8_ColorMode dT8_Color,bool TypeIsCommon)
        {
            InitializeComponent();
            this._group_index = _groupIndex;
            this.bus_index = busindex;
            this.colorMode = (byte)dT8_Color;
            this.dimCurveType = dimCurve;
            // The handler is detached so setting Checked here does not run it; dimCurveType is
            // already set from the argument.
            BulkcLogRadioBtn.CheckedChanged -= new System.EventHandler(BulkcLogRadioBtn_CheckedChanged);
            if (this.dimCurveType == DimCurveType.Log)
            {
                this.BulkcLogRadioBtn.Checked = true;
                this.BulkcLinerRadioBtn.Checked = false;
            }
            else
            {
                this.BulkcLogRadioBtn.Checked = false;
                this.BulkcLinerRadioBtn.Checked = true;
            }
            BulkcLogRadioBtn.CheckedChanged += new System.EventHandler(BulkcLogRadioBtn_CheckedChanged);
            if (IsCommon == true)
            {
                BulkCurveGroupBox.Enabled = false;
            }
            else
            {
                BulkCurveGroupBox.Enabled = true;
            }
            if (TypeIsCommon == true)
            {
                ColorModeGroupbox.Enabled = false;
            }
            else
            {
                ColorModeGroupbox.Enabled = true;
            }
            // All five are cleared first, so if dT8_Color matches none of the branches below no
            // color button stays checked and the start click keeps colorMode from the constructor.
            this.BulkNormalRabtn.Checked = false;
            this.BulkTcRabtn.Checked = false;
            this.BulkXyRabtn.Checked = false;
            this.BulkRgbRabtn.Checked = false;
            this.BulkRgbwRabtn.Checked = false;
            if (dT8_Color == DT8_ColorMode.TheDeviceIsDT6)
            {
                this.BulkNormalRabtn.Checked = true;
            }
            else if (dT8_Color == DT8_ColorMode.Temperature_Tc)
            {
                this.BulkTcRabtn.Checked = true;
            }
            else if (dT8_Color == DT8_ColorMode.RGB)
            {
                this.BulkRgbRabtn.Checked = true;
            }
            else if (dT8_Color == DT8_ColorMode.RGBW)
            {
                this.BulkRgbwRabtn.Checked = true;
            }
            else if (dT8_Color == DT8_ColorMode.xy_Coordinate)
            {
                this.BulkXyRabtn.Checked = true;
            }
            // Every scene starts marked removed with level 0xff, the value the DT6 path on start
            // treats as removed, and percent 101.
            for (int i = 0; i < SceneValue.Length; i++)
            {
                SceneValue[i] = 0xff;
                SceneValue_percent[i] = 101.0f;
                SceneTwValue[i] = 65535;
                SceneRemove[i] = true;
            }
            // Default color values for all 16 scenes: 128 in each of the four channels and 32767
            // for both xy values.
            for (int i = 0; i < 16; i++)
            {
                g_SceneRgbwValue[i, 0] = 128;
                g_SceneRgbwValue[i, 1] = 128;
                g_SceneRgbwValue[i, 2] = 128;
                g_SceneRgbwValue[i, 3] = 128;

                g_Scene_xyValue[i, 0] = 32767;
                g_Scene_xyValue[i, 1] = 32767;
            }
        }

        /// <summary>
        /// Resets the shared error flag and backgroundInfo, wires a new worker to the caller's
        /// handlers, shows the form modally and returns its DialogResult once it closes.
        /// </summary>
        public DialogResult ShowDialog(string title, System_Operating_Mode operating_mode, DoWorkEventHandler _workHandler, RunWorkerCompletedEventHandler _completedHandler)
        {
            // Cleared so a flag left by an earlier operation is not reported when this run
            // completes.
            DLC_Main_Form.Communication_Error_Flag = Communication_Error_Flag.Idle;
            backgroundInfo.Bus_ID = "";
            backgroundInfo.Scan_error_lamp[0] = "";
            backgroundInfo.Scan_error_lamp[1] = "";
            backgroundInfo.Scan_error_device[0] = "";
            backgroundInfo.Scan_error_device[1] = "";
            backgroundInfo.error_lamp_address[0] = "";
            backgroundInfo.error_lamp_address[1] = "";
            backgroundInfo.error_device_address[0] = "";
            backgroundInfo.error_device_address[1] = "";
            backgroundInfo.error_command = "";

            // WorkerSupportsCancellation must be true, or CancelAsync in FormClosing throws
            // InvalidOperationException.
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += _workHandler;
            backgroundWorker.RunWorkerCompleted += _completedHandler;
            // Attached after the caller's completed handler, so that one runs first and can set
            // the error flag this handler reads.
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            backgroundWorker.WorkerSupportsCancellation = true;
            SwitchPanel(switch_panel.chosePanel);
            this.Text = title;
            // Base ShowDialog blocks until the form closes; the worker runs and completes while
            // this modal loop is active.
            ShowDialog();
            return this.DialogResult;
        }

        /// <summary>
        /// Restores the input view, then reports: a thrown exception shows its message, a cancelled
        /// run shows nothing, otherwise the shared flag picks the message. The monitor and flag are
        /// cleared for every outcome.
        /// </summary>
        void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SwitchPanel(switch_panel.chosePanel);
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!e.Cancelled)
            {
                // Close_Face_No_Err shows no message and leaves the form open.
                if (DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.DLC_AC_Power_Off)
                {
                    MessageBox.Show(Properties.Resources.ProcessFail, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.Close_Face_No_Err)
                {

                }
                else
                {
                    if (DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.MCU_NO_Report_SPECIAL)
                    {
                        MessageBox.Show(Properties.Resources.Err_McuNotReplyCom, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.download_Lamp_Error || DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.download_Device_Error)
                    {
                        // Each bus has its own text built from backgroundInfo: lamp_Length sets
                        // how many slots to scan and 0xff slots are skipped. Example:
                        // lamp_Length[0] = 3 with slots 5, 0xff, 12 gives the Bus A label followed
                        // by "5,12,", trailing comma included.
                        String A_lamp_error_info = "";
                        String B_lamp_error_info = "";
                        if (backgroundInfo.lamp_Length[0] != 0)
                        {
                            A_lamp_error_info = Properties.Resources.Err_AbnormalLamp + "(" + Properties.Resources.BusAText + "):";
                            for (int i = 0; i < backgroundInfo.lamp_Length[0]; i++)
                            {
                                if (backgroundInfo.download_error_lamp[0, i] != 0xff)
                                {
                                    A_lamp_error_info += String.Format("{0:D}", backgroundInfo.download_error_lamp[0, i]) + ',';
                                }
                            }
                        }
                        if (backgroundInfo.lamp_Length[1] != 0)
                        {
                            B_lamp_error_info = Properties.Resources.Err_AbnormalLamp + "(" + Properties.Resources.BusBText + "):";
                            for (int i = 0; i < backgroundInfo.lamp_Length[1]; i++)
                            {
                                if (backgroundInfo.download_error_lamp[1, i] != 0xff)
                                {
                                    B_lamp_error_info += String.Format("{0:D}", backgroundInfo.download_error_lamp[1, i]) + ',';
                                }
                            }
                        }

                        String A_device_error_info = "";
                        String B_device_error_info = "";
                        if (backgroundInfo.device_Length[0] != 0)
                        {
                            A_device_error_info = Properties.Resources.Err_AbnormalDevice + "(" + Properties.Resources.BusAText + "):";
                            for (int i = 0; i < backgroundInfo.device_Length[0]; i++)
                            {
                                if (backgroundInfo.download_error_device[0, i] != 0xff)
                                {
                                    A_device_error_info += String.Format("{0:D}", backgroundInfo.download_error_device[0, i]) + ',';
                                }
                            }
                        }
                        if (backgroundInfo.device_Length[1] != 0)
                        {
                            B_device_error_info = Properties.Resources.Err_AbnormalDevice + "(" + Properties.Resources.BusBText + "):";
                            for (int i = 0; i < backgroundInfo.device_Length[1]; i++)
                            {
                                if (backgroundInfo.download_error_device[1, i] != 0xff)
                                {
                                    B_device_error_info += String.Format("{0:D}", backgroundInfo.download_error_device[1, i]) + ',';
                                }
                            }
                        }
                        // All five parts are joined with newlines, so a bus with no errors leaves
                        // an empty line.
                        MessageBox.Show(Properties.Resources.Err_dowmloadParaErr + '\n' + A_lamp_error_info + '\n' + B_lamp_error_info + '\n' + A_device_error_info + '\n' + B_device_error_info, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.Reconnect_Failed)
                    {
                        MessageBox.Show(Properties.Resources.Err_ReconnectFail, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Any flag not matched above, Idle included, counts as success: the
                        // message is shown and the form closes, which fires FormClosing.
                        MessageBox.Show(Properties.Resources.DeviceAddressSetOk, "", MessageBoxButtons.OK, MessageBoxIcon.None);
                        this.Close();
                    }
                }
            }
            // Runs after every branch so the next operation starts from Idle.
            DLC_Main_Form.backgroundMonitorEndClearFlag();
            DLC_Main_Form.Communication_Error_Flag = Communication_Error_Flag.Idle;
        }

        /// <summary>
        /// Only the Log button is wired; since both buttons share a group box, selecting Liner
        /// unchecks Log and lands in the else branch.
        /// </summary>
        private void BulkcLogRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (BulkcLogRadioBtn.Checked)
            {
                this.dimCurveType = DimCurveType.Log;
            }
            else
            {
                this.dimCurveType = DimCurveType.Liner;
            }
        }

        /// <summary>
        /// The progress view hides every input control and the control box so the user cannot start
        /// again or close the form during a run; the input view restores them. The panel stays
        /// visible in both.
        /// </summary>
        private void SwitchPanel(switch_panel switch_Panel)
        {
            switch (switch_Panel)
            {
                case switch_panel.chosePanel:
                    this.ControlBox = true;
                    this.BulkNodeLabel.Visible = true;
                    this.BulkSettingLabel.Visible = true;
                    this.BulkSettingGroupBox.Visible = true;
                    this.BulkCurveGroupBox.Visible = true;
                    this.ColorModeGroupbox.Visible = true;
                    this.BulkSettingStartBtn.Visible = true;
                    this.BulkSettingPanel.Visible = true;
                    this.BulkprogressBar.Visible = false;
                    break;
                case switch_panel.programBarPanel:
                    this.ControlBox = false;
                    this.BulkNodeLabel.Visible = false;
                    this.BulkSettingLabel.Visible = false;
                    this.BulkSettingGroupBox.Visible = false;
                    this.BulkCurveGroupBox.Visible = false;
                    this.ColorModeGroupbox.Visible = false;
                    this.BulkSettingStartBtn.Visible = false;
                    this.BulkSettingPanel.Visible = true;
                    this.BulkprogressBar.Style = ProgressBarStyle.Marquee;
                    this.BulkprogressBar.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Reads the chosen mode, lets the user edit scenes, copies them into the group's LEDs and
        /// starts the download; nothing happens unless the scene dialog returns OK.
        /// </summary>
        private void BulkSettingStartBtn_Click(object sender, EventArgs e)
        {
            // If no color button is checked, colorMode keeps its earlier value.
            if (this.BulkNormalRabtn.Checked)
            {
                this.colorMode = (byte)DT8_ColorMode.TheDeviceIsDT6;
            }
            else if (this.BulkTcRabtn.Checked)
            {
                this.colorMode = (byte)DT8_ColorMode.Temperature_Tc;
            }
            else if (this.BulkXyRabtn.Checked)
            {
                this.colorMode = (byte)DT8_ColorMode.xy_Coordinate;
            }
            else if (this.BulkRgbRabtn.Checked)
            {
                this.colorMode = (byte)DT8_ColorMode.RGB;
            }
            else if (this.BulkRgbwRabtn.Checked)
            {
                this.colorMode = (byte)DT8_ColorMode.RGBW;
            }

            // Set only when the scene option is checked and the user confirms the scene dialog.
            bool is_press_ok = false;
            if (SceneRaButton.Checked)
            {
                if (this.colorMode == (byte)DT8_ColorMode.xy_Coordinate)
                {
                    // The xy overload takes the xy table; level, percent, removal and xy values
                    // are read back from the dialog on OK.
                    SceneDialog MyDialog = new SceneDialog(this.dimCurveType, this.colorMode, this.SceneValue_percent, g_Scene_xyValue, this.SceneRemove, switchSceneBtn.Download);
                    MyDialog.ShowDialog(Properties.Resources.SceneEditFormTitle);
                    if (MyDialog.DialogResult == DialogResult.OK)
                    {
                        this.SceneValue = MyDialog.SceneValue;
                        this.SceneValue_percent = MyDialog.SceneValue_percent;
                        this.SceneRemove = MyDialog.SceneRemove;

                        g_Scene_xyValue = MyDialog.g_Scene_xyValue;

                        is_press_ok = true;
                    }
                }
                else
                {
                    // The non-xy overload takes the Tw and RGBW tables plus the fixed arguments
                    // 125 and 500.
                    SceneDialog MyDialog = new SceneDialog(this.dimCurveType, this.SceneValue_percent, this.colorMode, this.SceneTwValue, this.g_SceneRgbwValue, this.SceneRemove, 125, 500, switchSceneBtn.Download);
                    MyDialog.ShowDialog(Properties.Resources.SceneEditFormTitle);
                    if (MyDialog.DialogResult == DialogResult.OK)
                    {
                        this.SceneValue = MyDialog.SceneValue;
                        this.SceneValue_percent = MyDialog.SceneValue_percent;
                        this.SceneRemove = MyDialog.SceneRemove;
                        // For DT6 the removal flags are rebuilt from the levels: SceneValue[3] =
                        // 0xff sets SceneRemove[3] = true, any other level sets it false.
                        if (colorMode == (byte)DT8_ColorMode.TheDeviceIsDT6)
                        {
                            for (int i = 0; i < 16; i++)
                            {
                                if(SceneValue[i]==0xff)
                                {
                                    SceneRemove[i] = true;
                                }
                                else
                                {
                                    SceneRemove[i] = false;
                                }
                            }
                        }
                        else if (colorMode == (byte)DT8_ColorMode.Temperature_Tc)
                        {
                            // Only the table that belongs to the chosen mode is taken from the
                            // dialog; the other tables keep their values.
                            this.SceneTwValue = MyDialog.SceneTwValue;
                        }
                        else if (colorMode == (byte)DT8_ColorMode.RGB || colorMode == (byte)DT8_ColorMode.RGBW)
                        {
                            g_SceneRgbwValue = MyDialog.g_SceneRgbwValue;
                        }
                        is_press_ok = true;
                    }
                }
            }
            if (is_press_ok == true)
            {
                // Walks every LED on the bus and tests group membership; for example _group_index
                // 10 reads Group_8_15[2] and _group_index 3 reads Group_0_7[3].
                for (int i = 0; i < DLC_Main_Form.Bus[bus_index].LED_list.Count; i++)
                {
                    bool is_in_group = false;
                    if (this._group_index >= 8)
                    {
                        if (DLC_Main_Form.Bus[bus_index].LED_list[i].Group_8_15[this._group_index - 8] == true)
                        {
                            is_in_group = true;
                        }
                    }
                    else
                    {
                        if (DLC_Main_Form.Bus[bus_index].LED_list[i].Group_0_7[this._group_index] == true)
                        {
                            is_in_group = true;
                        }
                    }
                    // Members get GroupDownloadFlag true and the scene data; non-members are set
                    // false, so no LED keeps a flag from an earlier run.
                    if (is_in_group)
                    {
                        is_in_group = false;
                        DLC_Main_Form.Bus[bus_index].LED_list[i].GroupDownloadFlag = true;
                        if (colorMode == (byte)DT8_ColorMode.TheDeviceIsDT6)
                        {
                            // Each loop is bounded by the LED's own array length, which must not
                            // exceed the 16 entries of this form's arrays.
                            for (int j = 0; j < DLC_Main_Form.Bus[bus_index].LED_list[i].Scene.Length; j++)
                            {
                                DLC_Main_Form.Bus[bus_index].LED_list[i].Scene[j] = this.SceneValue[j];
                            }
                            for (int j = 0; j < DLC_Main_Form.Bus[bus_index].LED_list[i].Scene_percent.Length; j++)
                            {
                                DLC_Main_Form.Bus[bus_index].LED_list[i].Scene_percent[j] = this.SceneValue_percent[j];
                            }
                            for (int j = 0; j < DLC_Main_Form.Bus[bus_index].LED_list[i].SceneRemove.Length; j++)
                            {
                                DLC_Main_Form.Bus[bus_index].LED_list[i].SceneRemove[j] = this.SceneRemove[j];
                            }
                        }
                        else if (colorMode == (byte)DT8_ColorMode.Temperature_Tc)
                        {
                            // Temperature mode copies the common level, percent and removal tables
                            // plus the Tw values.
                            for (int j = 0; j < DLC_Main_Form.Bus[bus_index].LED_list[i].Scene.Length; j++)
                            {
                                DLC_Main_Form.Bus[bus_index].LED_list[i].Scene[j] = this.SceneValue[j];
                            }
                            for (int j = 0; j < DLC_Main_Form.Bus[bus_index].LED_list[i].Scene_percent.Length; j++)
                            {
                                DLC_Main_Form.Bus[bus_index].LED_list[i].Scene_percent[j] = this.SceneValue_percent[j];
                            }
                            for (int j = 0; j < DLC_Main_Form.Bus[bus_index].LED_list[i].SceneRemove.Length; j++)
                            {
                                DLC_Main_Form.Bus[bus_index].LED_list[i].SceneRemove[j] = this.SceneRemove[j];
                            }
                            for (int j = 0; j < DLC_Main_Form.Bus[bus_index].LED_list[i].SceneTw.Length; j++)
                            {
                                DLC_Main_Form.Bus[bus_index].LED_list[i].SceneTw[j] = this.SceneTwValue[j];
                            }
                        }
                        else if (colorMode == (byte)DT8_ColorMode.xy_Coordinate)
                        {
                            for (int j = 0; j < DLC_Main_Form.Bus[bus_index].LED_list[i].Scene.Length; j++)
                            {
                                DLC_Main_Form.Bus[bus_index].LED_list[i].Scene[j] = this.SceneValue[j];
                            }
                            for (int j = 0; j < DLC_Main_Form.Bus[bus_index].LED_list[i].Scene_percent.Length; j++)
                            {
                                DLC_Main_Form.Bus[bus_index].LED_list[i].Scene_percent[j] = this.SceneValue_percent[j];
                            }
                            for (int j = 0; j < DLC_Main_Form.Bus[bus_index].LED_list[i].SceneRemove.Length; j++)
                            {
                                DLC_Main_Form.Bus[bus_index].LED_list[i].SceneRemove[j] = this.SceneRemove[j];
                            }
                            // The xy table is copied row by row for a fixed 16 scenes, both
                            // coordinates per row.
                            for (int j = 0; j < 16; j++)
                            {
                                DLC_Main_Form.Bus[bus_index].LED_list[i].Scene_xy[j, 0] = g_Scene_xyValue[j, 0];
                                DLC_Main_Form.Bus[bus_index].LED_list[i].Scene_xy[j, 1] = g_Scene_xyValue[j, 1];
                            }
                        }
                        else if (colorMode == (byte)DT8_ColorMode.RGB || colorMode == (byte)DT8_ColorMode.RGBW)
                        {
                            for (int j = 0; j < DLC_Main_Form.Bus[bus_index].LED_list[i].Scene.Length; j++)
                            {
                                DLC_Main_Form.Bus[bus_index].LED_list[i].Scene[j] = this.SceneValue[j];
                            }
                            for (int j = 0; j < DLC_Main_Form.Bus[bus_index].LED_list[i].Scene_percent.Length; j++)
                            {
                                DLC_Main_Form.Bus[bus_index].LED_list[i].Scene_percent[j] = this.SceneValue_percent[j];
                            }
                            for (int j = 0; j < DLC_Main_Form.Bus[bus_index].LED_list[i].SceneRemove.Length; j++)
                            {
                                DLC_Main_Form.Bus[bus_index].LED_list[i].SceneRemove[j] = this.SceneRemove[j];
                            }
                            // RGB and RGBW share this path, so all four channels are copied even
                            // in RGB mode.
                            for (int j = 0; j < 16; j++)
                            {
                                DLC_Main_Form.Bus[bus_index].LED_list[i].SceneRgbw[j, 0] = g_SceneRgbwValue[j, 0];
                                DLC_Main_Form.Bus[bus_index].LED_list[i].SceneRgbw[j, 1] = g_SceneRgbwValue[j, 1];
                                DLC_Main_Form.Bus[bus_index].LED_list[i].SceneRgbw[j, 2] = g_SceneRgbwValue[j, 2];
                                DLC_Main_Form.Bus[bus_index].LED_list[i].SceneRgbw[j, 3] = g_SceneRgbwValue[j, 3];
                            }
                        }
                    }
                    else
                    {
                        DLC_Main_Form.Bus[bus_index].LED_list[i].GroupDownloadFlag = false;
                    }
                }
                // Clears 32 slots per bus to 0xff, the empty marker the completion handler skips,
                // and zeroes the counts, so errors from an earlier run do not show up.
                for (int j = 0; j < 32; j++)
                {
                    backgroundInfo.download_error_lamp[0, j] = 0xff;
                    backgroundInfo.download_error_lamp[1, j] = 0xff;
                }
                for (int j = 0; j < 32; j++)
                {
                    backgroundInfo.download_error_device[0, j] = 0xff;
                    backgroundInfo.download_error_device[1, j] = 0xff;
                }
                backgroundInfo.lamp_Length[0] = 0;
                backgroundInfo.lamp_Length[1] = 0;
                backgroundInfo.device_Length[0] = 0;
                backgroundInfo.device_Length[1] = 0;
                // The target bus, group and mode reach the worker only through backgroundInfo.
                backgroundInfo.bus_index = this.bus_index;
                backgroundInfo.group_index = this._group_index;
                backgroundInfo.colorMode = this.colorMode;
                // Invoke runs synchronously on the UI thread, so the progress view is already in
                // place when the worker starts.
                this.Invoke(new MethodInvoker(() =>
                {
                    SwitchPanel(switch_panel.programBarPanel);
                }));
                // RunWorkerAsync throws if the worker is busy; the progress view hides the start
                // button, so it cannot be clicked again during a run.
                backgroundWorker.RunWorkerAsync(backgroundInfo);
            }
        }

        /// <summary>
        /// Only requests cancellation; whether the work stops depends on the caller's work handler
        /// checking CancellationPending.
        /// </summary>
        private void BulkSettingSelection_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.backgroundWorker.CancelAsync();
        }

        /// <summary>
        /// 清理所有正在使用的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置
        /// 受控資源為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and exists only when the designer added
            // some; base.Dispose releases the form's own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BulkSettingSelection));
            this.BulkSettingPanel = new System.Windows.Forms.Panel();
            this.BulkNodeLabel = new System.Windows.Forms.Label();
            this.BulkprogressBar = new System.Windows.Forms.ProgressBar();
            this.BulkCurveGroupBox = new System.Windows.Forms.GroupBox();
            this.BulkcLogRadioBtn = new System.Windows.Forms.RadioButton();
            this.BulkcLinerRadioBtn = new System.Windows.Forms.RadioButton();
            this.BulkSettingStartBtn = new System.Windows.Forms.Button();
            this.ColorModeGroupbox = new System.Windows.Forms.GroupBox();
            this.BulkRgbwRabtn = new System.Windows.Forms.RadioButton();
            this.BulkRgbRabtn = new System.Windows.Forms.RadioButton();
            this.BulkXyRabtn = new System.Windows.Forms.RadioButton();
            this.BulkTcRabtn = new System.Windows.Forms.RadioButton();
            this.BulkNormalRabtn = new System.Windows.Forms.RadioButton();
            this.BulkSettingGroupBox = new System.Windows.Forms.GroupBox();
            this.SceneRaButton = new System.Windows.Forms.RadioButton();
            this.BulkSettingLabel = new System.Windows.Forms.Label();
            this.BulkSettingPanel.SuspendLayout();
            this.BulkCurveGroupBox.SuspendLayout();
            this.ColorModeGroupbox.SuspendLayout();
            this.BulkSettingGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // BulkSettingPanel
            // 
            this.BulkSettingPanel.BackColor = System.Drawing.Color.White;
            this.BulkSettingPanel.Controls.Add(this.BulkNodeLabel);
            this.BulkSettingPanel.Controls.Add(this.BulkprogressBar);
            this.BulkSettingPanel.Controls.Add(this.BulkCurveGroupBox);
            this.BulkSettingPanel.Controls.Add(this.BulkSettingStartBtn);
            this.BulkSettingPanel.Controls.Add(this.ColorModeGroupbox);
            this.BulkSettingPanel.Controls.Add(this.BulkSettingGroupBox);
            this.BulkSettingPanel.Controls.Add(this.BulkSettingLabel);
            this.BulkSettingPanel.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.BulkSettingPanel, "BulkSettingPanel");
            this.BulkSettingPanel.Name = "BulkSettingPanel";
            // 
            // BulkNodeLabel
            // 
            resources.ApplyResources(this.BulkNodeLabel, "BulkNodeLabel");
            this.BulkNodeLabel.ForeColor = System.Drawing.Color.Red;
            this.BulkNodeLabel.Name = "BulkNodeLabel";
            // 
            // BulkprogressBar
            // 
            resources.ApplyResources(this.BulkprogressBar, "BulkprogressBar");
            this.BulkprogressBar.Name = "BulkprogressBar";
            this.BulkprogressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // BulkCurveGroupBox
            // 
            this.BulkCurveGroupBox.Controls.Add(this.BulkcLogRadioBtn);
            this.BulkCurveGroupBox.Controls.Add(this.BulkcLinerRadioBtn);
            resources.ApplyResources(this.BulkCurveGroupBox, "BulkCurveGroupBox");
            this.BulkCurveGroupBox.Name = "BulkCurveGroupBox";
            this.BulkCurveGroupBox.TabStop = false;
            // 
            // BulkcLogRadioBtn
            // 
            resources.ApplyResources(this.BulkcLogRadioBtn, "BulkcLogRadioBtn");
            this.BulkcLogRadioBtn.Checked = true;
            this.BulkcLogRadioBtn.Name = "BulkcLogRadioBtn";
            this.BulkcLogRadioBtn.TabStop = true;
            this.BulkcLogRadioBtn.UseVisualStyleBackColor = true;
            this.BulkcLogRadioBtn.CheckedChanged += new System.EventHandler(this.BulkcLogRadioBtn_CheckedChanged);
            // 
            // BulkcLinerRadioBtn
            // 
            resources.ApplyResources(this.BulkcLinerRadioBtn, "BulkcLinerRadioBtn");
            this.BulkcLinerRadioBtn.Name = "BulkcLinerRadioBtn";
            this.BulkcLinerRadioBtn.UseVisualStyleBackColor = true;
            // 
            // BulkSettingStartBtn
            // 
            this.BulkSettingStartBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.BulkSettingStartBtn, "BulkSettingStartBtn");
            this.BulkSettingStartBtn.Name = "BulkSettingStartBtn";
            this.BulkSettingStartBtn.UseVisualStyleBackColor = false;
            this.BulkSettingStartBtn.Click += new System.EventHandler(this.BulkSettingStartBtn_Click);
            // 
            // ColorModeGroupbox
            // 
            this.ColorModeGroupbox.Controls.Add(this.BulkRgbwRabtn);
            this.ColorModeGroupbox.Controls.Add(this.BulkRgbRabtn);
            this.ColorModeGroupbox.Controls.Add(this.BulkXyRabtn);
            this.ColorModeGroupbox.Controls.Add(this.BulkTcRabtn);
            this.ColorModeGroupbox.Controls.Add(this.BulkNormalRabtn);
            resources.ApplyResources(this.ColorModeGroupbox, "ColorModeGroupbox");
            this.ColorModeGroupbox.Name = "ColorModeGroupbox";
            this.ColorModeGroupbox.TabStop = false;
            // 
            // BulkRgbwRabtn
            // 
            resources.ApplyResources(this.BulkRgbwRabtn, "BulkRgbwRabtn");
            this.BulkRgbwRabtn.Name = "BulkRgbwRabtn";
            this.BulkRgbwRabtn.UseVisualStyleBackColor = true;
            // 
            // BulkRgbRabtn
            // 
            resources.ApplyResources(this.BulkRgbRabtn, "BulkRgbRabtn");
            this.BulkRgbRabtn.Name = "BulkRgbRabtn";
            this.BulkRgbRabtn.UseVisualStyleBackColor = true;
            // 
            // BulkXyRabtn
            // 
            resources.ApplyResources(this.BulkXyRabtn, "BulkXyRabtn");
            this.BulkXyRabtn.Name = "BulkXyRabtn";
            this.BulkXyRabtn.UseVisualStyleBackColor = true;
            // 
            // BulkTcRabtn
            // 
            resources.ApplyResources(this.BulkTcRabtn, "BulkTcRabtn");
            this.BulkTcRabtn.Name = "BulkTcRabtn";
            this.BulkTcRabtn.UseVisualStyleBackColor = true;
            // 
            // BulkNormalRabtn
            // 
            resources.ApplyResources(this.BulkNormalRabtn, "BulkNormalRabtn");
            this.BulkNormalRabtn.Checked = true;
            this.BulkNormalRabtn.Name = "BulkNormalRabtn";
            this.BulkNormalRabtn.TabStop = true;
            this.BulkNormalRabtn.UseVisualStyleBackColor = true;
            // 
            // BulkSettingGroupBox
            // 
            this.BulkSettingGroupBox.Controls.Add(this.SceneRaButton);
            resources.ApplyResources(this.BulkSettingGroupBox, "BulkSettingGroupBox");
            this.BulkSettingGroupBox.Name = "BulkSettingGroupBox";
            this.BulkSettingGroupBox.TabStop = false;
            // 
            // SceneRaButton
            // 
            resources.ApplyResources(this.SceneRaButton, "SceneRaButton");
            this.SceneRaButton.Checked = true;
            this.SceneRaButton.Name = "SceneRaButton";
            this.SceneRaButton.TabStop = true;
            this.SceneRaButton.UseVisualStyleBackColor = true;
            // 
            // BulkSettingLabel
            // 
            resources.ApplyResources(this.BulkSettingLabel, "BulkSettingLabel");
            this.BulkSettingLabel.Name = "BulkSettingLabel";
            // 
            // BulkSettingSelection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.BulkSettingPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BulkSettingSelection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BulkSettingSelection_FormClosing);
            this.BulkSettingPanel.ResumeLayout(false);
            this.BulkSettingPanel.PerformLayout();
            this.BulkCurveGroupBox.ResumeLayout(false);
            this.BulkCurveGroupBox.PerformLayout();
            this.ColorModeGroupbox.ResumeLayout(false);
            this.ColorModeGroupbox.PerformLayout();
            this.BulkSettingGroupBox.ResumeLayout(false);
            this.BulkSettingGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
