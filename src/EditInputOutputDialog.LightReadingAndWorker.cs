/*
 * Reads a light sensor's level on a background worker, converts raw 0 to 1023 sensor readings to
 * percent or lux, and handles the end of every worker job the dialog starts. The read button and
 * the connect button fill the shared backgroundStateInfo_Effect object, set its effect_Mode and
 * start the same backgroundWorker, so only one job can run at a time.
 * backgroundWorker_RunWorkerCompleted re-enables the start buttons, checks the total effect size
 * or stores calibration results according to effect_Mode, and then resets DLC_Main_Form's flags.
 * How a value is converted depends on which tab is selected and on current_instance, which is cast
 * to the type that tab expects. The rest covers list-view switching and refresh, dimming-curve
 * conversions, and proportional resizing of controls through their Tag strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DLC02
{
    public partial class EditInputOutputDialog : Form
    {
        /// <summary>
        /// The button is disabled at once to block repeated clicks, and every early exit re-enables
        /// it. When a read starts, it stays disabled until RunWorkerCompleted turns it back on.
        /// </summary>
        private void btnReadlightlevel_Click(object sender, EventArgs e)
        {
            btnReadlightlevel.Enabled = false;

            // Any operating mode other than Idle means the device is busy, so the read is refused
            // and the label is reset.
            if (DLC_Main_Form.Operating_Mode != System_Operating_Mode.Idle)
            {

                MessageBox.Show(Properties.Resources.TryLaterText, "",
            MessageBoxButtons.OK,
            MessageBoxIcon.Error);
                lblLightValue.Text = "--.- %";              
                btnReadlightlevel.Enabled = true;
                return;
            }
            if (DLC_Main_Form.isConnect == false)
            {
                MessageBox.Show(Properties.Resources.DeviceDisconnectText);
                btnReadlightlevel.Enabled = true;
                return;
            }
            // With no selected input in inputListView there is no sensor to read.
            if (inputListView.SelectedItems.Count == 0)
            {
                btnReadlightlevel.Enabled = true;
                return;
            }
            // The selected item's Name is the key matched against each light sensor instance's
            // Name below.
            string sensor_name = inputListView.SelectedItems[0].Name;
            //显示重读
            this.Invoke(new MethodInvoker(() => { lblLightValue.Text = "reading..."; }));
           
            //找到实例
            for (int i = 0; i < eFFECT.sensor_Light_Instances.Count; i++)
            {
                
                // Only the first instance whose name matches is used, because of the break at the
                // end of this block.
                if (sensor_name == eFFECT.sensor_Light_Instances[i].Name)
                {
                    // Only an instance linked to a real device can be read. The command carries
                    // its bus ID, short address and instance index, in that byte order.
                    if (eFFECT.sensor_Light_Instances[i].LinkRealInstance)
                    {
                        backgroundStateInfo_Effect.command_byte[0] = eFFECT.sensor_Light_Instances[i].Bus_ID;
                        backgroundStateInfo_Effect.command_byte[1] = eFFECT.sensor_Light_Instances[i].Short_address;
                        backgroundStateInfo_Effect.command_byte[2] = (byte)eFFECT.sensor_Light_Instances[i].Instance_Index;
                        // If backgroundWorker is null, control falls through to the break, and the
                        // button and label are reset below.
                        if (this.backgroundWorker != null)
                        {
                            //检查background worker进程是否正在运行
                            if (this.backgroundWorker.IsBusy)
                            {
                                // The worker is busy with another job, such as an effect-size
                                // check, so this read is dropped rather than queued.
                                btnReadlightlevel.Enabled = true;
                                lblLightValue.Text = "--.- %";
                                return;
                            }
                            // effect_Mode tells both the worker and RunWorkerCompleted which job
                            // this is. The return skips the reset below, so the label keeps
                            // showing "reading..." until a value arrives.
                            backgroundStateInfo_Effect.effect_Mode = BackgroundStateInfo_Effect.effect_mode.Light_Read;
                            this.backgroundWorker.RunWorkerAsync(this.backgroundStateInfo_Effect);
                            return;
                        }

                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.Err_NotLInkRealDevice);
                        btnReadlightlevel.Enabled = true;
                        lblLightValue.Text = "--.- %";
                    }
                    break;
                }
            }
            // Reached when no name matched, when backgroundWorker is null, or after the not-linked
            // message, so the button is usable again.
            btnReadlightlevel.Enabled = true;
            lblLightValue.Text = "--.- %";
        }
        /// <summary>
        /// Shows a raw reading in the label of whichever tab is selected: percent with one decimal,
        /// lux as a whole number. Example: 512 on a percent sensor shows "50.0 %". On any other tab
        /// or unit, nothing changes.
        /// </summary>
        private void ReadCurrentLightLevel(int lightvalue)
        {

            if (effectConfigTabControl.SelectedTab == lightConfigTab)
            {
                if (current_instance == null) return;
                // The light tab's current_instance is expected to be a Sensor_Light_Instance. Any
                // other type makes this cast throw.
                Sensor_Light_Instance instance = (Sensor_Light_Instance)current_instance;
                if (instance.light_Sensor_Unit == Light_Sensor_Unit.Percent)
                {
                    lblLightValue.Text = LightSensorDALIvalueToLightLevel(lightvalue).ToString("0.0") + " %";
                }
                else if (instance.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                {
                    lblLightValue.Text = LightSensorDALIvalueToLightLevel(lightvalue).ToString("0") + " lx";
                }
            }
            else if (effectConfigTabControl.SelectedTab == LightOcuupyArray1ConfigTab)
            {
                if (current_instance == null) return;
                // On the occupancy-array tab, current_instance is expected to be a Login_Instance,
                // whose Loa1 unit chooses the format.
                Login_Instance instance = (Login_Instance)current_instance;
                if (instance.Loa1_Light_Uint == Light_Sensor_Unit.Percent)
                {
                    this.Loa1EnvirLightLevelDisplayLab.Text = LightSensorDALIvalueToLightLevel(lightvalue).ToString("0.0") + " %";
                }
                else if (instance.Loa1_Light_Uint == Light_Sensor_Unit.Lux)
                {
                    this.Loa1EnvirLightLevelDisplayLab.Text = LightSensorDALIvalueToLightLevel(lightvalue).ToString("0") + " lx";
                }
            }

        }
        /// <summary>
        /// Maps a raw 0 to 1023 reading linearly onto the range of the current tab's instance.
        /// Percent gives value/1023*100, so 1023 gives 100 and 512 gives 50.05. Lux gives
        /// (max-min)/1023*value+min, so min 0, max 2000 and 512 give about 1000.98. It returns 0
        /// when current_instance is null or no tab or unit matches. Because it reads the selected
        /// tab, callers get 0 if the user has switched tabs.
        /// </summary>
        private float LightSensorDALIvalueToLightLevel(int lightSensorDaliValue)
        {
            float lightLevel = 0;
            if (effectConfigTabControl.SelectedTab == lightConfigTab)
            {
                if (current_instance == null) return lightLevel;
                Sensor_Light_Instance instance = (Sensor_Light_Instance)current_instance;
                if (instance.light_Sensor_Unit == Light_Sensor_Unit.Percent)
                {
                    // The double literals keep the division from being integer division, which
                    // would give 0 for every reading below 1023.
                    lightLevel = (float)(lightSensorDaliValue / 1023d * 100d);
                }
                else if (instance.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                {
                    float lowValue = 0;
                    lowValue = instance.sensorLuxMinValue;

                    // The 1023f divisor makes this float arithmetic. A reading of 0 gives exactly
                    // the low value and 1023 gives the high value.
                    lightLevel = (instance.sensorLuxMaxValue - lowValue) / 1023f * lightSensorDaliValue + lowValue;
                }
            }
            else if (effectConfigTabControl.SelectedTab == LightOcuupyArray1ConfigTab)
            {
                if (current_instance == null) return lightLevel;
                Login_Instance instance = (Login_Instance)current_instance;
                if (instance.Loa1_Light_Uint == Light_Sensor_Unit.Percent)
                {
                    lightLevel = (float)(lightSensorDaliValue / 1023d * 100d);

                }
                else if (instance.Loa1_Light_Uint == Light_Sensor_Unit.Lux)
                {
                    float lowValue = 0;
                    lowValue = instance.Loa1_LuxLowValue;

                    lightLevel = (instance.Loa1_LuxHighValue - lowValue) / 1023f * lightSensorDaliValue + lowValue;
                }
            }
            return lightLevel;
        }      
        /// <summary>
        /// Lets Enter through unchanged, and accepts digits, Backspace (8) and '.' (46). Any other
        /// key is swallowed by setting Handled, so it never reaches the text box.
        /// </summary>
        private void tbLightLowValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                return;
            }

            const char Backspace = (char)8;
            const char point = (char)46;
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != Backspace && e.KeyChar != point)
            {
                e.Handled = true;
            }
        }
        private void lightConfigTab_Click(object sender, EventArgs e)
        {
            // Moves focus to the tab page itself, so a text box that had focus loses it when the
            // empty page area is clicked.
            lightConfigTab.Focus();
        }

        private void connectButton_Click(object sender, EventArgs e)
        {
            // A click while the worker is busy, such as on a light reading, is ignored, as
            // RunWorkerAsync would throw. The button stays disabled until RunWorkerCompleted
            // re-enables it.
            if (this.backgroundWorker.IsBusy)
                return;
            // The connect button stays disabled until RunWorkerCompleted. The Effect_Size job
            // sends this effect's index, and the completion handler then checks the total of all
            // effect sizes.
            connectButton.Enabled = false;
            backgroundStateInfo_Effect.effect_Mode = BackgroundStateInfo_Effect.effect_mode.Effect_Size;
            backgroundStateInfo_Effect.effect_index = eFFECT.Effect_Index;
            this.backgroundWorker.RunWorkerAsync(this.backgroundStateInfo_Effect);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult to Cancel tells the caller the edit was dropped. Close then
            // ends the modal dialog.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void deleteAllButton_Click(object sender, EventArgs e)
        {
            // Clears the inputs first and then the outputs, passing the same sender and arguments
            // to both handlers.
            btnDelAllInput_Click(sender, e);
            btnDelAllOutput_Click(sender, e);
        }
        private void tbEffectName_KeyPress(object sender, KeyPressEventArgs e)
        {           
        }
        #region//子线程
        /// <summary>
        /// Runs after every worker job. It re-enables all three start buttons whatever the job was.
        /// A Light_Read job has no branch of its own here. Errors from the worker are shown, and a
        /// cancelled job does nothing more.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            connectButton.Enabled = true;
            btnReadlightlevel.Enabled = true;
            Loa1EnvirLightLevelReadBtn.Enabled = true;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            }
            else if (e.Cancelled)
            {
            }
            else
            {
                // A failed reconnect is reported first and skips the mode-specific handling, so no
                // size check or calibration result is applied.
                if (DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.Reconnect_Failed)
                {
                    MessageBox.Show(Properties.Resources.Err_ReconnectFail, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (backgroundStateInfo_Effect.effect_Mode == BackgroundStateInfo_Effect.effect_mode.Effect_Size)
                {
                    // Adds up Effect_Size over every effect in the main form. Example: with a
                    // limit of 300, effects of 100 and 200 total 300 and pass, because the test is
                    // <=. On success the dialog closes with Yes. Otherwise it stays open with an
                    // error.
                    int total_size = 0;
                    for (int i = 0; i < DLC_Main_Form.Effect.Count; i++)
                    {
                        total_size += DLC_Main_Form.Effect[i].Effect_Size;

                    }
                    if (total_size <= (int)Effect_MCU_Size.Effect_Mcu_Max_size)
                    {
                        DialogResult = DialogResult.Yes;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.EffectOverSizeText, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (backgroundStateInfo_Effect.effect_Mode == BackgroundStateInfo_Effect.effect_mode.Light_Calibration)
                {
                    // Calibration keeps the off and on readings only if the device answered and
                    // the on reading is above the off reading. Every failure path sets both values
                    // to 0 and shows a tip instead.
                    Sensor_Light_Instance instance_value = (Sensor_Light_Instance)current_instance;
                    SunlightCabrationStart.Enabled = true;
                    if (DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.DLC_AC_Power_Off)
                    {
                        instance_value.calibrationOffValue = 0;
                        instance_value.calibrationOnValue = 0;
                        SunlightCabrationTbox.Text = Properties.Resources.Tip_NoCalibration;
                        MessageBox.Show(Properties.Resources.ProcessFail, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (DLC_Main_Form.Communication_Error_Flag == Communication_Error_Flag.Calibration_No_device)
                    {
                        instance_value.calibrationOffValue = 0;
                        instance_value.calibrationOnValue = 0;
                        SunlightCabrationTbox.Text = Properties.Resources.Tip_CalibrationErr;
                    }
                    else if (backgroundStateInfo_Effect.light_value_On > backgroundStateInfo_Effect.light_value_Off)
                    {
                        instance_value.calibrationOffValue = backgroundStateInfo_Effect.light_value_Off;
                        instance_value.calibrationOnValue = backgroundStateInfo_Effect.light_value_On;
                        if (instance_value.light_Sensor_Unit == Light_Sensor_Unit.Percent)
                        {
                          // The texts are converted through LightSensorDALIvalueToLightLevel, so
                          // they use the min and max of the light tab's instance, provided that
                          // tab is still selected.
                          SunlightCabrationTbox.Text = Properties.Resources.Tip_CalibraOffValue + ": " + (LightSensorDALIvalueToLightLevel(backgroundStateInfo_Effect.light_value_Off)).ToString("0.0") + "%," + Properties.Resources.Tip_CalibraOnValue + ": " + (LightSensorDALIvalueToLightLevel(backgroundStateInfo_Effect.light_value_On)).ToString("0.0") + "%";
                        }
                        else if (instance_value.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                        {
                            SunlightCabrationTbox.Text = Properties.Resources.Tip_CalibraOffValue + ": " + (LightSensorDALIvalueToLightLevel(backgroundStateInfo_Effect.light_value_Off)).ToString("0") + "lx," + Properties.Resources.Tip_CalibraOnValue + ": " + (LightSensorDALIvalueToLightLevel(backgroundStateInfo_Effect.light_value_On)).ToString("0") + "lx";
                        }
                    }
                    else
                    {
                        instance_value.calibrationOffValue = 0;
                        instance_value.calibrationOnValue = 0;
                        SunlightCabrationTbox.Text = Properties.Resources.Tip_CalibraValueLess;
                    }
                }
            }
            // Runs on every path, errors included, so that the next job starts with the monitor
            // flag cleared and the error flag back at Idle.
            DLC_Main_Form.backgroundMonitorEndClearFlag();
            DLC_Main_Form.Communication_Error_Flag = Communication_Error_Flag.Idle;

        }
        #endregion

        private void rbTimeTogRelayNo_CheckedChanged(object sender, EventArgs e)
        {
            if (current_instance == null) return;
            Time_event instance = (Time_event)current_instance;
            // Selecting "No" turns the relay toggle off and disables the delay controls. Any other
            // state turns both on.
            instance.IsTimeToggleRelay = !rbTimeTogRelayNo.Checked;
            lblTimeRelayTogDelay.Enabled = !rbTimeTogRelayNo.Checked;
            dtpTimeRelayDelay.Enabled = !rbTimeTogRelayNo.Checked;
        }

        private void dtpTimeRelayDelay_ValueChanged(object sender, EventArgs e)
        {
            if (current_instance == null) return;
            Time_event instance = (Time_event)current_instance;
            try
            {
                // Delays under one second are raised to 00:00:01. Setting Value raises
                // ValueChanged again, and that second call passes this test and stores the clamped
                // time.
                if (dtpTimeRelayDelay.Value.TimeOfDay < DateTime.Parse("00:00:01").TimeOfDay)
                {
                    dtpTimeRelayDelay.Value = DateTime.Parse("00:00:01");
                }
                // Only the time of day matters for the delay. The date part comes from
                // DateTime.Parse, which uses today's date. Any exception here is swallowed, so the
                // stored delay keeps its previous value.
                instance.Time_delay_Relay_toggle = dtpTimeRelayDelay.Value;
            }
            catch
            {

            }
        }
        private void btnshowdetail_Click(object sender, EventArgs e)
        {
            btnshowdetail.Enabled = false;
            // The current view of outputSelectionListView decides the switch, and all four lists
            // are set to the same view.
            if (outputSelectionListView.View == View.Details)
            {
                outputSelectionListView.View = View.List;
                outputListView.View = View.List;
                inputListView.View = View.List;
                inputSelectionListView.View = View.List;
            }
            else
            {
                outputSelectionListView.View = View.Details;
                outputListView.View = View.Details;
                inputListView.View = View.Details;
                inputSelectionListView.View = View.Details;
            }
            btnshowdetail.Enabled = true;
        }

        private void RefreshListView(object sender, EventArgs e)
        {
            //直接刷新所有信息
            inputComboBox_SelectedIndexChanged(sender, e);
            // Calls the four combo-box handlers directly to rebuild the input and output lists
            // with the current filters.
            selInputComboBox_SelectedIndexChanged(sender, e);
            outputComboBox_SelectedIndexChanged(sender, e);
            selOutputComboBox_SelectedIndexChanged(sender, e);
        }
        private void RefreshOutputListView(object sender, EventArgs e)
        {
            //直接刷新输出信息
            outputComboBox_SelectedIndexChanged(sender, e);
            selOutputComboBox_SelectedIndexChanged(sender, e);
        }
        private void RefreshInputListView(object sender, EventArgs e)
        {
            // Rebuilds only the two input lists, the available one and the selected one.
            inputComboBox_SelectedIndexChanged(sender, e);
            selInputComboBox_SelectedIndexChanged(sender, e);
        }

        private void effectColorModeCombox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }      
        // No known lamp type value means "Dynamic" (lamp types are 0-4), so -1 matches none of them.
        private static class Lamp_Type { public const int Dynamic = -1; }
        /// <summary>
        /// Returns true only if every button, occupancy, absolute and timer instance has the
        /// Dynamic lamp type, and true when all four lists are empty. A mismatch breaks only its
        /// own loop, and the later loops still run.
        /// </summary>
        public bool effectFindAllInstanceForType()
        {
            bool result = true;
            for (int i = 0; i < eFFECT.button_Instances.Count; i++)
            {
                if (eFFECT.button_Instances[i].Lamp_Type != Lamp_Type.Dynamic)
                {
                    result = false;
                    break;
                }
            }
            for (int i = 0; i < eFFECT.sensor_Occupancy_Instances.Count; i++)
            {
                if (eFFECT.sensor_Occupancy_Instances[i].Lamp_Type != Lamp_Type.Dynamic)
                {
                    result = false;
                    break;
                }
            }
            for (int i = 0; i < eFFECT.absolute_Instances.Count; i++)
            {
                if (eFFECT.absolute_Instances[i].Lamp_Type != Lamp_Type.Dynamic)
                {
                    result = false;
                    break;
                }
            }
            for (int i = 0; i < eFFECT.timer_Instances.Count; i++)
            {
                if (eFFECT.timer_Instances[i].Lamp_Type != Lamp_Type.Dynamic)
                {
                    result = false;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Looks up the level for a 0 to 254 value in the linear or the logarithmic table of
        /// DLC_Main_Form. Any other curve type gives 0.
        /// </summary>
        private double AccordCurveReptLightValue(DimCurveType dimCurve, int lightValue0_254)
        {
            double result = 0;
            if (dimCurve == DimCurveType.Liner)
            {
                result = DLC_Main_Form.Liner_LightLevel[lightValue0_254];
            }
            else if (dimCurve == DimCurveType.Log)
            {
                result = DLC_Main_Form.LightLevel[lightValue0_254];
            }
            return result;
        }
        //由最终DALI表达的百分比计算出曲线计算前的百分比，进而得知最终表达的DALI
        private byte AccordPercentReptValue(DimCurveType dimCurveType, double percent)
        {
            // Log curve: value = round((log10(p)+1)*253/3+1), rounded away from zero. Examples:
            // p=100 gives 254, p=1 gives 85, p=0.1 gives 1. Results over 255 are capped, and a
            // percent of 0 maps to 0.
            int value = 0;
            if (dimCurveType == DimCurveType.Log)
            {
                if (percent != 0)//不为0
                {
                    value = (int)Math.Round((decimal)((Math.Log10(percent) + 1) * 253 / 3d) + 1, 0, MidpointRounding.AwayFromZero);
                    if (value > 255)
                    {
                        value = 255;
                    }
                }
                else//为0
                {
                    value = 0;
                }

            }
            else if (dimCurveType == DimCurveType.Liner)
            {
                value = 0;
                if (percent != 0)//不为0
                {
                    // Linear curve: 254*p/100, rounded with Math.Round's default to-even rule.
                    // Examples: 50% gives 127 and 100% gives 254.
                    value = (int)Math.Round((decimal)(254.0 * percent / 100.0), 0);
                }
                else//为0
                {
                    value = 0;
                }
            }
            return (byte)value;
        }
        //窗体大小随 控件大小和字体改变====================================================
        private void setTag(Control cons)
        {

            // Records each control's width, height, left, top and font size, joined by ';', in its
            // Tag. It recurses into child controls to save the baseline layout that setControls
            // scales from.
            foreach (Control con in cons.Controls)
            {
                con.Tag = con.Width + ";" + con.Height + ";" + con.Left + ";" + con.Top + ";" + con.Font.Size;
                if (con.Controls.Count > 0) { setTag(con); }
            }

        }
        /// <summary>
        /// Scales each tagged control from its stored baseline: width and left by newx, height, top
        /// and font size by newy. Example: a width of 100 with newx 1.5 becomes 150. Controls whose
        /// Tag is null, and their children, are left alone. Any Tag set elsewhere must follow the
        /// five-part format.
        /// </summary>
        private void setControls(float newx, float newy, Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                if (con.Tag != null)
                {
                    string[] mytag = con.Tag.ToString().Split(new char[] { ';' });
                    con.Width = Convert.ToInt32(Convert.ToSingle(mytag[0]) * newx);
                    con.Height = Convert.ToInt32(Convert.ToSingle(mytag[1]) * newy);
                    con.Left = Convert.ToInt32(Convert.ToSingle(mytag[2]) * newx);
                    con.Top = Convert.ToInt32(Convert.ToSingle(mytag[3]) * newy);
                    Single currentSize = Convert.ToSingle(mytag[4]) * newy;
                    con.Font = new Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
                    if (con.Controls.Count > 0)
                    {
                        setControls(newx, newy, con);
                    }
                }
            }
        }
        private void EditInputOutputDialog_Resize(object sender, EventArgs e)
        {
        }
        private void EditInputOutputDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the main form's background monitor flag on every close, including Cancel and
            // Yes, just as RunWorkerCompleted does after a job.
            DLC_Main_Form.backgroundMonitorEndClearFlag();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when disposing is true, which is the call from
            // Dispose() and not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
