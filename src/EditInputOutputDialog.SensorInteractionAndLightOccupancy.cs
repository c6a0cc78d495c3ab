/*
 * Edits a Login_Instance held in current_instance through the dialog's controls: the action taken
 * when occupancy reports false, and the light-level and occupied/vacant events of the Loa1 page.
 * Each handler that touches the instance first returns when current_instance is null and then
 * casts it to Login_Instance, so that field must hold a Login_Instance while these controls are in
 * use. RefreshInstance fills the controls from an instance with change handlers detached, then
 * calls some handlers directly to set enabled states and unit labels. Light thresholds exist in
 * two parallel sets, percent and lux, chosen by the unit combo; TextChanged handlers cap typed
 * values on screen, Leave handlers clamp and store them, and leaving a lux range box re-clamps the
 * three lux thresholds. A read button packs a linked sensor's address into a shared command buffer
 * and hands it to a background worker.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;
using Point = System.Drawing.Point;

namespace DLC02
{
    public partial class EditInputOutputDialog : Form
    {
        /// <summary>
        /// Maps the selected item to LoginActionOfFalse and enables only the controls the chosen
        /// action needs. Every level and scene control is disabled first, so switching from
        /// Go_to_level to OFF leaves none of them active. The mapping is written out per index
        /// rather than cast, so the combo's item order must match these cases; an index outside
        /// 0–4, including -1 when nothing is selected, keeps the previous action and leaves all
        /// extra controls disabled.
        /// </summary>
        private void LoginOccupayFalseCbox_SelectedIndexChanged(
      object sender,
      EventArgs e)
        {
            if (this.current_instance == null)
                return;
            Login_Instance currentInstance = (Login_Instance)this.current_instance;
            this.LoginOccupayFalseLevelLab.Enabled = false;
            this.LoginOccupayFalseLevelTbar.Enabled = false;
            this.LoginOccupayFalseLevelNud.Enabled = false;
            this.LoginOccupayFalseLevelUintLab.Enabled = false;
            this.LoginOccupayFalseSceneLab.Enabled = false;
            this.LoginOccupayFalseSceneCbox.Enabled = false;
            switch (this.LoginOccupayFalseCbox.SelectedIndex)
            {
                case 0:
                    currentInstance.LoginActionOfFalse = Detection_action.Disable;
                    break;
                case 1:
                    currentInstance.LoginActionOfFalse = Detection_action.OFF;
                    break;
                case 2:
                    currentInstance.LoginActionOfFalse = Detection_action.Go_to_level;
                    this.LoginOccupayFalseLevelLab.Enabled = true;
                    this.LoginOccupayFalseLevelTbar.Enabled = true;
                    this.LoginOccupayFalseLevelNud.Enabled = true;
                    this.LoginOccupayFalseLevelUintLab.Enabled = true;
                    break;
                case 3:
                    currentInstance.LoginActionOfFalse = Detection_action.Go_to_last_lvel;
                    break;
                case 4:
                    currentInstance.LoginActionOfFalse = Detection_action.Go_to_Scene;
                    this.LoginOccupayFalseSceneLab.Enabled = true;
                    this.LoginOccupayFalseSceneCbox.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// The track bar counts tenths of a percent and the numeric box shows percent, e.g. a bar
        /// value of 455 puts 45.5 in the box and "45.5 %" in the label. Both forms are stored: the
        /// raw bar value in Login_False_Light_Level and the percent in
        /// Login_False_Light_Level_percent.
        /// </summary>
        private void LoginOccupayFalseLevelTbar_ValueChanged(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;
            double levelPercent = (double)this.LoginOccupayFalseLevelTbar.Value / 10.0;
            // Setting the box fires its ValueChanged, which writes the bar back; by then the bar
            // already holds that value, so the round trip stops after one pass.
            this.LoginOccupayFalseLevelNud.Value = (decimal)levelPercent;
            Login_Instance currentInstance = (Login_Instance)this.current_instance;
            currentInstance.Login_False_Light_Level = this.LoginOccupayFalseLevelTbar.Value;
            currentInstance.Login_False_Light_Level_percent = (double)this.LoginOccupayFalseLevelNud.Value;
            this.LoginOccupayFalseLevelUintLab.Text = Convert.ToString(currentInstance.Login_False_Light_Level_percent) + " %";
            // A level of exactly 0 gets "(OFF)" appended, giving "0 %  (OFF)".
            if (currentInstance.Login_False_Light_Level_percent == 0.0)
                this.LoginOccupayFalseLevelUintLab.Text += "  (OFF)";
        }

        /// <summary>
        /// Converts percent to bar tenths by multiplying by 10 and truncating, e.g. 45.57 becomes
        /// 455; the bar's handler then sets the box back to 45.5, so the box settles on one
        /// decimal. Storing into the instance happens only in the bar handler, which also does the
        /// null check skipped here.
        /// </summary>
        private void LoginOccupayFalseLevelNud_ValueChanged(object sender, EventArgs e)
        {
            this.LoginOccupayFalseLevelTbar.Value = (int)(this.LoginOccupayFalseLevelNud.Value * 10);
        }

        /// <summary>
        /// Stores the selected position as the scene number, so -1 is stored when nothing is
        /// selected.
        /// </summary>
        private void LoginOccupayFalseSceneCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;
            Login_Instance currentInstance = (Login_Instance)this.current_instance;
            currentInstance.Login_False_Scene = this.LoginOccupayFalseSceneCbox.SelectedIndex;
        }

        /// <summary>
        /// The index is cast straight to Detection_Relay_action, so the item at position n stands
        /// for the enum value n and the item order must follow the enum.
        /// </summary>
        private void LoginOccupyRelayFalseCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;
            Login_Instance currentInstance = (Login_Instance)this.current_instance;
            currentInstance.False_Relay_Action = (Detection_Relay_action)this.LoginOccupyRelayFalseCbox.SelectedIndex;
        }

        /// <summary>
        /// Loads an instance into the Loa1 page. Each combo's SelectedIndexChanged is detached
        /// while its items and selection are set, so the handler does not write into the instance
        /// mid-load, and is re-attached afterwards. The occupied and vacant handlers are then
        /// called directly to set which level controls are enabled; the scene combo gets no such
        /// call because its handler only stores the index. The unit handler runs last so the range
        /// boxes, threshold texts and unit labels match the stored unit.
        /// </summary>
        private void RefreshInstance(
          Login_Instance login_Instance,
          LoginDeviceFunc _login_mode)
        {
            this.Loa1TitleTextLab.Text = login_Instance.Text;
            // "--.- %" is the placeholder shown whenever no ambient reading is available; the read
            // button handler restores the same text.
            this.Loa1EnvirLightLevelDisplayLab.Text = "--.- %";
            this.Loa1UintCbox.SelectedIndexChanged -= new EventHandler(Loa1UintCbox_SelectedIndexChanged);
            this.Loa1UintCbox.SelectedIndex = (int)login_Instance.Loa1_Light_Uint;
            this.Loa1UintCbox.SelectedIndexChanged += new EventHandler(Loa1UintCbox_SelectedIndexChanged);
            // These branches preload the range boxes, but the unit handler called at the end of
            // this method sets them again from the combo index, and its values are what remain on
            // screen.
            if (login_Instance.Loa1_Light_Uint == Light_Sensor_Unit.Percent)
            {
                this.Loa1LuxRangeLowNud.Value = 0;
                this.Loa1LuxRangeHighNud.Value = 100;
                this.Loa1LuxRangeUintLab.Text = "%";
            }
            else if ((int)login_Instance.Loa1_Light_Uint == 0)
            {
                this.Loa1LuxRangeLowNud.Value = login_Instance.Loa1_LuxLowValue;
                this.Loa1LuxRangeHighNud.Value = login_Instance.Loa1_LuxHighValue;
                this.Loa1LuxRangeUintLab.Text = "lx";
            }
            this.Loa1OccupiedEventCbox.SelectedIndexChanged -= new EventHandler(Loa1OccupiedEventCbox_SelectedIndexChanged);
            // The items are rebuilt on every load so the list is exactly Disable then Go to level;
            // the stored Loa1_OccupiedEvent is used as an index into it, so it must be 0 or 1 or
            // setting SelectedIndex throws.
            this.Loa1OccupiedEventCbox.Items.Clear();
            this.Loa1OccupiedEventCbox.Items.Add(Properties.Resources.Box_Disable);
            this.Loa1OccupiedEventCbox.Items.Add(Properties.Resources.Box_GoToLevel);
            this.Loa1OccupiedEventCbox.SelectedIndex = (int)login_Instance.Loa1_OccupiedEvent;
            this.Loa1OccupiedEventCbox.SelectedIndexChanged += new EventHandler(Loa1OccupiedEventCbox_SelectedIndexChanged);
            this.Loa1OccupiedEventCbox_SelectedIndexChanged(null, null);
            // The stored level is truncated to a whole number for the box, e.g. 42.7 shows 42; the
            // box's ValueChanged handler is still attached and runs if the value changes.
            this.Loa1OccupiedEventLevelNud.Value = (int)login_Instance.Loa1_OccupiedEventLevel;
            this.Loa1OccupiedEventLevelUnitLab.Text = login_Instance.Loa1_OccupiedEventLevel.ToString("0") + "%";
            this.Loa1OccupiedEventSceneCbox.SelectedIndexChanged -= new EventHandler(Loa1OccupiedEventSceneCbox_SelectedIndexChanged);
            this.Loa1OccupiedEventSceneCbox.Items.Clear();
            // Sixteen scene entries, 0 to 15; Loa1_OccupiedEventScene is used as an index into
            // them, so it must lie in that range.
            this.Loa1OccupiedEventSceneCbox.Items.Add(Properties.Resources.Box_Scene0);
            this.Loa1OccupiedEventSceneCbox.Items.Add(Properties.Resources.Box_Scene1);
            this.Loa1OccupiedEventSceneCbox.Items.Add(Properties.Resources.Box_Scene2);
            this.Loa1OccupiedEventSceneCbox.Items.Add(Properties.Resources.Box_Scene3);
            this.Loa1OccupiedEventSceneCbox.Items.Add(Properties.Resources.Box_Scene4);
            this.Loa1OccupiedEventSceneCbox.Items.Add(Properties.Resources.Box_Scene5);
            this.Loa1OccupiedEventSceneCbox.Items.Add(Properties.Resources.Box_Scene6);
            this.Loa1OccupiedEventSceneCbox.Items.Add(Properties.Resources.Box_Scene7);
            this.Loa1OccupiedEventSceneCbox.Items.Add(Properties.Resources.Box_Scene8);
            this.Loa1OccupiedEventSceneCbox.Items.Add(Properties.Resources.Box_Scene9);
            this.Loa1OccupiedEventSceneCbox.Items.Add(Properties.Resources.Box_Scene10);
            this.Loa1OccupiedEventSceneCbox.Items.Add(Properties.Resources.Box_Scene11);
            this.Loa1OccupiedEventSceneCbox.Items.Add(Properties.Resources.Box_Scene12);
            this.Loa1OccupiedEventSceneCbox.Items.Add(Properties.Resources.Box_Scene13);
            this.Loa1OccupiedEventSceneCbox.Items.Add(Properties.Resources.Box_Scene14);
            this.Loa1OccupiedEventSceneCbox.Items.Add(Properties.Resources.Box_Scene15);
            this.Loa1OccupiedEventSceneCbox.SelectedIndex = (int)login_Instance.Loa1_OccupiedEventScene;
            this.Loa1OccupiedEventSceneCbox.SelectedIndexChanged += new EventHandler(Loa1OccupiedEventSceneCbox_SelectedIndexChanged);
            this.Loa1VacantEventCbox.SelectedIndexChanged -= new EventHandler(Loa1VacantEventCbox_SelectedIndexChanged);
            // The vacant list is Disable, Off, Go to level; the stored Loa1_VacantEvent picks an
            // item by position, so only values 0 to 2 can be shown.
            this.Loa1VacantEventCbox.Items.Clear();
            this.Loa1VacantEventCbox.Items.Add(Properties.Resources.Box_Disable);
            this.Loa1VacantEventCbox.Items.Add(Properties.Resources.Box_Off);
            this.Loa1VacantEventCbox.Items.Add(Properties.Resources.Box_GoToLevel);
            this.Loa1VacantEventCbox.SelectedIndex = (int)login_Instance.Loa1_VacantEvent;
            this.Loa1VacantEventCbox.SelectedIndexChanged += new EventHandler(Loa1VacantEventCbox_SelectedIndexChanged);
            this.Loa1VacantEventCbox_SelectedIndexChanged(null, null);
            this.Loa1VacantEventLevelNud.Value = (int)login_Instance.Loa1_VacantEventLevel;
            this.Loa1VacantEventLevelUintLab.Text = login_Instance.Loa1_VacantEventLevel.ToString("0") + "%";
            // Called last and directly so the unit-dependent fields follow the unit selected
            // above; it writes the threshold text boxes, which also runs their TextChanged caps.
            this.Loa1UintCbox_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Requests one ambient light reading for the selected input. The button is disabled at
        /// once so it cannot be pressed twice, and each path that does not start the worker enables
        /// it again. Only the first device in LoginDevice_List whose name matches the selected item
        /// and whose function is Light_OccupancyArray_Mode1 is used, and only that device's first
        /// light sensor instance.
        /// </summary>
        private void Loa1EnvirLightLevelReadBtn_Click(object sender, EventArgs e)
        {
            this.Loa1EnvirLightLevelReadBtn.Enabled = false;
            // Reading needs the main form to be idle and connected; otherwise a message is shown
            // and nothing is sent.
            if (DLC_Main_Form.Operating_Mode != System_Operating_Mode.Idle)
            {
                MessageBox.Show(Properties.Resources.TryLaterText, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Loa1EnvirLightLevelDisplayLab.Text = "--.- %";
                this.Loa1EnvirLightLevelReadBtn.Enabled = true;
            }
            else if (!DLC_Main_Form.isConnect)
            {
                MessageBox.Show(Properties.Resources.DeviceDisconnectText);
                this.Loa1EnvirLightLevelReadBtn.Enabled = true;
            }
            else if (this.inputListView.SelectedItems.Count == 0)
            {
                // With no selected input there is nothing to read.
                this.Loa1EnvirLightLevelReadBtn.Enabled = true;
            }
            else
            {
                string instance_Name = this.inputListView.SelectedItems[0].Name;
                // Invoke runs the label update on the UI thread; since the click already runs
                // there, the text changes before the search starts.
                this.Invoke(new MethodInvoker(() => this.Loa1EnvirLightLevelDisplayLab.Text = "reading..."));
                for (int index = 0; index < this.eFFECT.LoginDevice_List.Count; ++index)
                {
                    if (instance_Name == this.eFFECT.LoginDevice_List[index].Name && this.eFFECT.LoginDevice_List[index].loginDeviceFunc == LoginDeviceFunc.Light_OccupancyArray_Mode1)
                    {
                        if (this.eFFECT.LoginDevice_List[index].sensor_Light_Instances.Count == 0)
                        {
                            MessageBox.Show(Properties.Resources.Err_NotLInkRealDevice);
                            this.Loa1EnvirLightLevelReadBtn.Enabled = true;
                            this.Loa1EnvirLightLevelDisplayLab.Text = "--.- %";
                            break;
                        }
                        // A sensor is used only when it is linked to a real device; the first
                        // three command bytes then carry its bus ID, short address and instance
                        // index, e.g. bus 1, address 12, instance 0 gives 1, 12, 0.
                        if (this.eFFECT.LoginDevice_List[index].sensor_Light_Instances[0].LinkRealInstance)
                        {
                            this.backgroundStateInfo_Effect.command_byte[0] = this.eFFECT.LoginDevice_List[index].sensor_Light_Instances[0].Bus_ID;
                            this.backgroundStateInfo_Effect.command_byte[1] = this.eFFECT.LoginDevice_List[index].sensor_Light_Instances[0].Short_address;
                            this.backgroundStateInfo_Effect.command_byte[2] = (byte)this.eFFECT.LoginDevice_List[index].sensor_Light_Instances[0].Instance_Index;
                            // With no worker the loop is left and the button and placeholder are
                            // restored below. RunWorkerAsync throws when the worker is already
                            // busy, so a busy worker ends the click with the button enabled again.
                            if (this.backgroundWorker == null)
                                break;
                            if (this.backgroundWorker.IsBusy)
                            {
                                this.Loa1EnvirLightLevelReadBtn.Enabled = true;
                                this.Loa1EnvirLightLevelDisplayLab.Text = "--.- %";
                                return;
                            }
                            // The mode tells the worker which job to run; the return leaves the
                            // button disabled and "reading..." shown while the worker runs.
                            this.backgroundStateInfo_Effect.effect_Mode = BackgroundStateInfo_Effect.effect_mode.Light_Read;
                            this.backgroundWorker.RunWorkerAsync(this.backgroundStateInfo_Effect);
                            return;
                        }
                        MessageBox.Show(Properties.Resources.Err_NotLInkRealDevice);
                        this.Loa1EnvirLightLevelReadBtn.Enabled = true;
                        this.Loa1EnvirLightLevelDisplayLab.Text = "--.- %";
                        break;
                    }
                }
                // Reached when no matching device was found, the sensor was not linked or no
                // worker exists; restores the idle state.
                this.Loa1EnvirLightLevelReadBtn.Enabled = true;
                this.Loa1EnvirLightLevelDisplayLab.Text = "--.- %";
            }
        }

        /// <summary>
        /// Switches the Loa1 page between percent at index 0 and lux at index 1; any other index
        /// returns with nothing changed. Percent fixes the range at 0–100 and disables its boxes,
        /// while lux loads the stored range and enables them. The threshold boxes show the set that
        /// matches the unit, Loa1_LightSensorLowValue, Loa1_SetSensorLowValue and
        /// Loa1_SetSensorHighValue for percent and the Loa1_lx_ fields for lux, so switching units
        /// never converts a value; each unit keeps its own numbers.
        /// </summary>
        private void Loa1UintCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;
            Login_Instance currentInstance = (Login_Instance)this.current_instance;
            if (this.Loa1UintCbox.SelectedIndex == 0)
            {
                currentInstance.Loa1_Light_Uint = Light_Sensor_Unit.Percent;
                this.Loa1LuxRangeLowNud.Value = 0;
                this.Loa1LuxRangeHighNud.Value = 100;
                this.Loa1LuxRangeUintLab.Text = "%";
                this.Loa1LuxRangeLowNud.Enabled = false;
                this.Loa1LuxRangeHighNud.Enabled = false;
                this.Loa1LuxRangeUintLab.Enabled = false;
                // Writing these texts runs each box's TextChanged cap, which can lower the shown
                // value without storing it, e.g. a stored percent low of 99 appears as 97.
                this.Loa1LightSenosorLowTbox.Text = currentInstance.Loa1_LightSensorLowValue.ToString("0");
                this.Loa1LightSenosorLowUnitLab.Text = "%";
                this.Loa1SetLightSensorLowTbox.Text = currentInstance.Loa1_SetSensorLowValue.ToString("0");
                this.Loa1SetLightSensorLowUnitLab.Text = "%";
                this.Loa1SetLightSensorHighTbox.Text = currentInstance.Loa1_SetSensorHighValue.ToString("0");
                this.Loa1SetLightSensorHighUintLab.Text = "%";
            }
            else
            {
                if (this.Loa1UintCbox.SelectedIndex != 1)
                    return;
                currentInstance.Loa1_Light_Uint = Light_Sensor_Unit.Lux;
                this.Loa1LuxRangeLowNud.Value = currentInstance.Loa1_LuxLowValue;
                this.Loa1LuxRangeHighNud.Value = currentInstance.Loa1_LuxHighValue;
                this.Loa1LuxRangeUintLab.Text = "lx";
                this.Loa1LuxRangeLowNud.Enabled = true;
                this.Loa1LuxRangeHighNud.Enabled = true;
                this.Loa1LuxRangeUintLab.Enabled = true;
                this.Loa1LightSenosorLowTbox.Text = currentInstance.Loa1_lx_LightSensorLowValue.ToString("0");
                this.Loa1LightSenosorLowUnitLab.Text = "lx";
                this.Loa1SetLightSensorLowTbox.Text = currentInstance.Loa1_lx_SetSensorLowValue.ToString("0");
                this.Loa1SetLightSensorLowUnitLab.Text = "lx";
                this.Loa1SetLightSensorHighTbox.Text = currentInstance.Loa1_lx_SetSensorHighValue.ToString("0");
                this.Loa1SetLightSensorHighUintLab.Text = "lx";
            }
        }

        /// <summary>
        /// Clamps a lux value into Loa1_LuxLowValue through Loa1_LuxHighValue, testing the upper
        /// edge first, e.g. with a range of 100–2000, 2500 gives 2000, 50 gives 100 and 800 comes
        /// back unchanged.
        /// </summary>
        private float Loa1_LuxMinMaxLimt(float _lux, Login_Instance _login)
        {
            if ((double)_lux > (double)_login.Loa1_LuxHighValue)
                _lux = _login.Loa1_LuxHighValue;
            else if ((double)_lux < (double)_login.Loa1_LuxLowValue)
                _lux = _login.Loa1_LuxLowValue;
            return _lux;
        }

        /// <summary>
        /// Re-clamps the three lux threshold boxes into the current range after a range edge
        /// changes, storing each result in the instance and writing it back to its box.
        /// Convert.ToInt16 throws on text with a decimal point or above 32767; the empty catch then
        /// ends the method, so thresholds after the failing one keep their old values. Percent
        /// values are not touched.
        /// </summary>
        private void Loa1_LuxMinMaxChangeUpdateOther()
        {
            if (this.current_instance == null)
                return;
            Login_Instance currentInstance = (Login_Instance)this.current_instance;
            try
            {
                int lightSensorLowLux = (int)this.Loa1_LuxMinMaxLimt((float)Convert.ToInt16(this.Loa1LightSenosorLowTbox.Text), currentInstance);
                currentInstance.Loa1_lx_LightSensorLowValue = lightSensorLowLux;
                this.Loa1LightSenosorLowTbox.Text = lightSensorLowLux.ToString("0");
                int setSensorLowLux = (int)this.Loa1_LuxMinMaxLimt((float)Convert.ToInt16(this.Loa1SetLightSensorLowTbox.Text), currentInstance);
                currentInstance.Loa1_lx_SetSensorLowValue = setSensorLowLux;
                this.Loa1SetLightSensorLowTbox.Text = setSensorLowLux.ToString("0");
                int setSensorHighLux = (int)this.Loa1_LuxMinMaxLimt((float)Convert.ToInt16(this.Loa1SetLightSensorHighTbox.Text), currentInstance);
                currentInstance.Loa1_lx_SetSensorHighValue = setSensorHighLux;
                this.Loa1SetLightSensorHighTbox.Text = setSensorHighLux.ToString("0");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only in lux mode. The new low edge is capped at the current high edge, e.g. high
        /// 1000 and entry 1500 gives 1000; the result is stored and used to re-clamp the lux
        /// thresholds. If reading the box throws, the stored low is put back.
        /// </summary>
        private void Loa1LuxRangeLowNud_Leave(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;
            Login_Instance currentInstance = (Login_Instance)this.current_instance;
            if (currentInstance.Loa1_Light_Uint != Light_Sensor_Unit.Lux)
                return;
            double luxLow;
            try
            {
                luxLow = (double)this.Loa1LuxRangeLowNud.Value;
                if (luxLow > (double)currentInstance.Loa1_LuxHighValue)
                    luxLow = (double)currentInstance.Loa1_LuxHighValue;
            }
            catch
            {
                luxLow = (double)currentInstance.Loa1_LuxLowValue;
            }
            this.Loa1LuxRangeLowNud.Value = (Decimal)luxLow;
            currentInstance.Loa1_LuxLowValue = (int)luxLow;
            this.Loa1_LuxMinMaxChangeUpdateOther();
        }

        /// <summary>
        /// Acts only in lux mode. An entry below the low edge becomes low + 200, and any other
        /// entry below 200 becomes 200, e.g. with low 300, 250 gives 500; with low 0, 150 gives 200
        /// and 1500 stays 1500. The result is stored as an int and the lux thresholds are
        /// re-clamped to the new range.
        /// </summary>
        private void Loa1LuxRangeHighNud_Leave(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;
            Login_Instance currentInstance = (Login_Instance)this.current_instance;
            if (currentInstance.Loa1_Light_Uint != Light_Sensor_Unit.Lux)
                return;
            double luxHigh;
            try
            {
                luxHigh = (double)this.Loa1LuxRangeHighNud.Value;
                if (luxHigh < (double)currentInstance.Loa1_LuxLowValue)
                    luxHigh = (double)(currentInstance.Loa1_LuxLowValue + 200);
                else if (luxHigh < 200.0)
                    luxHigh = 200.0;
            }
            catch
            {
                luxHigh = (double)currentInstance.Loa1_LuxHighValue;
            }
            this.Loa1LuxRangeHighNud.Value = (Decimal)luxHigh;
            currentInstance.Loa1_LuxHighValue = (int)luxHigh;
            this.Loa1_LuxMinMaxChangeUpdateOther();
        }

        /// <summary>
        /// Caps the low sensor threshold on screen while it is typed, without storing it: percent
        /// above 97 becomes 97, and lux above Loa1_LuxHighValue − 100 becomes that limit, e.g. high
        /// 2000 turns 1950 into 1900. Empty text and a lone "." are skipped so typing can begin
        /// with them, and a failed parse is ignored. Setting Text re-enters this handler with the
        /// capped value, which passes the check and stops. Lower bounds and storing are left to the
        /// Leave handler.
        /// </summary>
        private void Loa1LightSenosorLowTbox_TextChanged(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;
            Login_Instance currentInstance = (Login_Instance)this.current_instance;
            string text = this.Loa1LightSenosorLowTbox.Text;
            if (text == "" || text == ".")
                return;
            try
            {
                if (currentInstance.Loa1_Light_Uint == Light_Sensor_Unit.Percent)
                {
                    float percent = (float)Convert.ToDouble(text);
                    if ((double)percent > 97.0)
                    {
                        float maxPercent = 97f;
                        this.Loa1LightSenosorLowTbox.Text = maxPercent.ToString("0");
                    }
                }
                else
                {
                    if (currentInstance.Loa1_Light_Uint != Light_Sensor_Unit.Lux)
                        return;
                    float lux = (float)Convert.ToDouble(text);
                    if ((double)lux <= (double)currentInstance.Loa1_LuxHighValue - 100.0)
                        return;
                    float maxLux = (float)(currentInstance.Loa1_LuxHighValue - 100);
                    this.Loa1LightSenosorLowTbox.Text = maxLux.ToString("0");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lets through digits, backspace and '.', and passes Enter untouched; every other key is
        /// marked handled so it never reaches the box. char.IsNumber also accepts non-ASCII
        /// numerals, which the parses in TextChanged and Leave then send to their catch paths.
        /// </summary>
        private void Loa1LightSenosorLowTbox_KeyPress(
          object sender,
          KeyPressEventArgs e)
        {
            if (this.current_instance == null || e.KeyChar == '\r')
                return;
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// Validates and stores the low sensor threshold when focus leaves. An empty box shows the
        /// stored value for the current unit again. Percent is clamped to 1–97, e.g. 0 gives 1 and
        /// 120 gives 97. Lux is capped at Loa1_LuxHighValue − 100, raised to Loa1_LuxLowValue, and
        /// a result of exactly 0 becomes 200, e.g. range 0–1000 turns 0 into 200 and 950 into 900.
        /// Text that does not parse brings the stored value back.
        /// </summary>
        private void Loa1LightSenosorLowTbox_Leave(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;
            Login_Instance currentInstance = (Login_Instance)this.current_instance;
            string text = this.Loa1LightSenosorLowTbox.Text;
            if (text == "")
            {
                if (currentInstance.Loa1_Light_Uint == Light_Sensor_Unit.Percent)
                {
                    this.Loa1LightSenosorLowTbox.Text = currentInstance.Loa1_LightSensorLowValue.ToString("0");
                    return;
                }
                if (currentInstance.Loa1_Light_Uint != Light_Sensor_Unit.Lux)
                    return;
                this.Loa1LightSenosorLowTbox.Text = currentInstance.Loa1_lx_LightSensorLowValue.ToString("0");
            }
            else
            {
                if (currentInstance.Loa1_Light_Uint == Light_Sensor_Unit.Percent)
                {
                    try
                    {
                        float percent = (float)Convert.ToDouble(text);
                        float lowPercent = ((double)percent <= 97.0 ? ((double)percent >= 1.0 ? percent : 1f) : 97f);
                        currentInstance.Loa1_LightSensorLowValue = lowPercent;
                        this.Loa1LightSenosorLowTbox.Text = lowPercent.ToString("0");
                    }
                    catch
                    {
                        float storedPercent = currentInstance.Loa1_LightSensorLowValue;
                        currentInstance.Loa1_LightSensorLowValue = storedPercent;
                        this.Loa1LightSenosorLowTbox.Text = storedPercent.ToString("0");
                    }
                }
                else
                {
                    if (currentInstance.Loa1_Light_Uint != Light_Sensor_Unit.Lux)
                        return;
                    float lowLux;
                    try
                    {
                        float lux = (float)Convert.ToDouble(text);
                        lowLux = ((double)lux <= (double)currentInstance.Loa1_LuxHighValue - 100.0 ? ((double)lux >= (double)currentInstance.Loa1_LuxLowValue ? lux : currentInstance.Loa1_LuxLowValue) : (float)(currentInstance.Loa1_LuxHighValue - 100));
                        if ((double)lowLux == 0.0)
                            lowLux = 200f;
                    }
                    catch
                    {
                        lowLux = currentInstance.Loa1_lx_LightSensorLowValue;
                    }
                    currentInstance.Loa1_lx_LightSensorLowValue = (int)lowLux;
                    this.Loa1LightSenosorLowTbox.Text = lowLux.ToString("0");
                }
            }
        }

        /// <summary>
        /// Stores the chosen occupied event by casting the index, so item n means enum value n. All
        /// level and scene controls are disabled first, and only Go_To_Level enables the level
        /// controls; no case enables the scene controls, and any other value leaves everything
        /// disabled.
        /// </summary>
        private void Loa1OccupiedEventCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;
            Login_Instance currentInstance = (Login_Instance)this.current_instance;
            currentInstance.Loa1_OccupiedEvent = (LOA1_OCCUPIED_EVENT)this.Loa1OccupiedEventCbox.SelectedIndex;
            this.Loa1OccupiedEventLevelLab.Enabled = false;
            this.Loa1OccupiedEventLevelNud.Enabled = false;
            this.Loa1OccupiedEventLevelUnitLab.Enabled = false;
            this.Loa1OccupiedEventSceneLab.Enabled = false;
            this.Loa1OccupiedEventSceneCbox.Enabled = false;
            switch (currentInstance.Loa1_OccupiedEvent)
            {
                case LOA1_OCCUPIED_EVENT.Disable:
                    break;
                case LOA1_OCCUPIED_EVENT.Go_To_Level:
                    this.Loa1OccupiedEventLevelLab.Enabled = true;
                    this.Loa1OccupiedEventLevelNud.Enabled = true;
                    this.Loa1OccupiedEventLevelUnitLab.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Stores the occupied level as a float taken straight from the box and labels it with "
        /// %", e.g. 42 gives "42 %"; no range check is done here beyond the box's own limits.
        /// </summary>
        private void Loa1OccupiedEventLevelNud_ValueChanged(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;
            Login_Instance currentInstance = (Login_Instance)this.current_instance;
            currentInstance.Loa1_OccupiedEventLevel = (float)this.Loa1OccupiedEventLevelNud.Value;
            this.Loa1OccupiedEventLevelUnitLab.Text = Convert.ToString(currentInstance.Loa1_OccupiedEventLevel) + " %";
        }

        private void Loa1OccupiedEventSceneCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;
            Login_Instance currentInstance = (Login_Instance)this.current_instance;
            currentInstance.Loa1_OccupiedEventScene = this.Loa1OccupiedEventSceneCbox.SelectedIndex;
        }

        /// <summary>
        /// Live cap that keeps the set-low threshold a fixed gap below the stored set-high one: 5
        /// in percent, 200 in lux. For example percent high 80 and entry 78 shows 75; lux high 1000
        /// and entry 900 shows 800. Nothing is stored here; the Leave handler does that.
        /// </summary>
        private void Loa1SetLightSensorLowTbox_TextChanged(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;
            Login_Instance currentInstance = (Login_Instance)this.current_instance;
            string text = this.Loa1SetLightSensorLowTbox.Text;
            if (text == "" || text == ".")
                return;
            try
            {
                if (currentInstance.Loa1_Light_Uint == Light_Sensor_Unit.Percent)
                {
                    float typedLow = Convert.ToSingle(this.Loa1SetLightSensorLowTbox.Text.Trim());
                    float setSensorHighValue = currentInstance.Loa1_SetSensorHighValue;
                    if ((double)typedLow + 5.0 <= (double)setSensorHighValue)
                        return;
                    float cappedLow = setSensorHighValue - 5f;
                    this.Loa1SetLightSensorLowTbox.Text = cappedLow.ToString("0");
                }
                else
                {
                    if (currentInstance.Loa1_Light_Uint != Light_Sensor_Unit.Lux)
                        return;
                    float typedLow = Convert.ToSingle(this.Loa1SetLightSensorLowTbox.Text.Trim());
                    int sensorHighValue = currentInstance.Loa1_lx_SetSensorHighValue;
                    if ((double)typedLow + 200.0 <= (double)sensorHighValue)
                        return;
                    float cappedLow = (float)(sensorHighValue - 200);
                    this.Loa1SetLightSensorLowTbox.Text = cappedLow.ToString("0");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same key filter as the low sensor box, without the null check, since no instance is read
        /// here.
        /// </summary>
        private void Loa1SetLightSensorLowTbox_KeyPress(
          object sender,
          KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                return;
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// Stores the set-low threshold when focus leaves. Percent is capped at set-high − 5, e.g.
        /// high 80 and entry 90 gives 75. Lux is raised to Loa1_LuxLowValue, capped at the lux
        /// set-high − 200, then raised to Loa1_LuxLowValue again, so the range floor wins when the
        /// two limits cross, e.g. floor 400, high 500 and entry 450 gives 300 and then 400. Text
        /// that does not parse restores the stored value.
        /// </summary>
        private void Loa1SetLightSensorLowTbox_Leave(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;
            Login_Instance currentInstance = (Login_Instance)this.current_instance;
            if (currentInstance.Loa1_Light_Uint == Light_Sensor_Unit.Percent)
            {
                double lowPercent;
                try
                {
                    lowPercent = (double)Convert.ToSingle(this.Loa1SetLightSensorLowTbox.Text.Trim());
                    if (lowPercent + 5.0 > (double)currentInstance.Loa1_SetSensorHighValue)
                        lowPercent = (double)(currentInstance.Loa1_SetSensorHighValue - 5f);
                }
                catch
                {
                    lowPercent = (double)currentInstance.Loa1_SetSensorLowValue;
                }
                this.Loa1SetLightSensorLowTbox.Text = lowPercent.ToString("0");
                currentInstance.Loa1_SetSensorLowValue = (float)lowPercent;
            }
            else
            {
                if (currentInstance.Loa1_Light_Uint != Light_Sensor_Unit.Lux)
                    return;
                double lowLux;
                try
                {
                    double typedLux = (double)Convert.ToSingle(this.Loa1SetLightSensorLowTbox.Text.Trim());
                    if (typedLux < (double)currentInstance.Loa1_LuxLowValue)
                        typedLux = (double)currentInstance.Loa1_LuxLowValue;
                    if (typedLux + 200.0 > (double)currentInstance.Loa1_lx_SetSensorHighValue)
                        typedLux = (double)(currentInstance.Loa1_lx_SetSensorHighValue - 200);
                    if (typedLux < (double)currentInstance.Loa1_LuxLowValue)
                        typedLux = (double)currentInstance.Loa1_LuxLowValue;
                    lowLux = typedLux;
                }
                catch
                {
                    lowLux = (double)currentInstance.Loa1_lx_SetSensorLowValue;
                }
                this.Loa1SetLightSensorLowTbox.Text = lowLux.ToString("0");
                currentInstance.Loa1_lx_SetSensorLowValue = (int)lowLux;
            }
        }

        /// <summary>
        /// Live cap on the set-high threshold: percent above 100 becomes 100, and lux above
        /// Loa1_LuxHighValue becomes that edge, e.g. an edge of 2000 turns 2500 into 2000. The gap
        /// to the set-low value is checked only on Leave.
        /// </summary>
        private void Loa1SetLightSensorHighTbox_TextChanged(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;
            Login_Instance currentInstance = (Login_Instance)this.current_instance;
            string text = this.Loa1SetLightSensorHighTbox.Text;
            if (text == "" || text == ".")
                return;
            try
            {
                if (currentInstance.Loa1_Light_Uint == Light_Sensor_Unit.Percent)
                {
                    double typedHigh = (double)Convert.ToSingle(this.Loa1SetLightSensorHighTbox.Text.Trim());
                    if (typedHigh <= 100.0)
                        return;
                    float maxPercent = 100f;
                    this.Loa1SetLightSensorHighTbox.Text = maxPercent.ToString("0");
                }
                else
                {
                    if (currentInstance.Loa1_Light_Uint != Light_Sensor_Unit.Lux)
                        return;
                    double typedHigh = (double)Convert.ToSingle(this.Loa1SetLightSensorHighTbox.Text.Trim());
                    if (typedHigh <= (double)currentInstance.Loa1_LuxHighValue)
                        return;
                    float luxHighValue = currentInstance.Loa1_LuxHighValue;
                    this.Loa1SetLightSensorHighTbox.Text = luxHighValue.ToString("0");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same key filter as the set-low box.
        /// </summary>
        private void Loa1SetLightSensorHighTbox_KeyPress(
          object sender,
          KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                return;
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// Stores the set-high threshold when focus leaves. An entry closer to the stored set-low
        /// value than the gap is raised to set-low plus the gap, 5 in percent and 200 in lux, e.g.
        /// percent low 20 and entry 22 gives 25; lux low 300 and entry 400 gives 500. The upper
        /// limit comes only from the TextChanged cap. Text that does not parse restores the stored
        /// value.
        /// </summary>
        private void Loa1SetLightSensorHighTbox_Leave(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;
            Login_Instance currentInstance = (Login_Instance)this.current_instance;
            if (currentInstance.Loa1_Light_Uint == Light_Sensor_Unit.Percent)
            {
                double highPercent;
                try
                {
                    double typedHigh = (double)Convert.ToSingle(this.Loa1SetLightSensorHighTbox.Text.Trim());
                    highPercent = typedHigh - 5.0 < (double)currentInstance.Loa1_SetSensorLowValue ? (double)(currentInstance.Loa1_SetSensorLowValue + 5f) : typedHigh;
                }
                catch
                {
                    highPercent = (double)currentInstance.Loa1_SetSensorHighValue;
                }
                currentInstance.Loa1_SetSensorHighValue = (float)highPercent;
                this.Loa1SetLightSensorHighTbox.Text = currentInstance.Loa1_SetSensorHighValue.ToString("0");
            }
            else
            {
                if (currentInstance.Loa1_Light_Uint != Light_Sensor_Unit.Lux)
                    return;
                double highLux;
                try
                {
                    double typedHigh = (double)Convert.ToSingle(this.Loa1SetLightSensorHighTbox.Text.Trim());
                    highLux = typedHigh - 200.0 < (double)currentInstance.Loa1_lx_SetSensorLowValue ? (double)(currentInstance.Loa1_lx_SetSensorLowValue + 200) : typedHigh;
                }
                catch
                {
                    highLux = (double)currentInstance.Loa1_lx_SetSensorHighValue;
                }
                currentInstance.Loa1_lx_SetSensorHighValue = (int)highLux;
                this.Loa1SetLightSensorHighTbox.Text = highLux.ToString("0");
            }
        }

        /// <summary>
        /// Stores the vacant event by casting the index, so item n means enum value n; the combo
        /// built in RefreshInstance holds three items, Disable, Off and Go to level. The level
        /// controls are disabled first and enabled only for Go_To_Level, while Disable, OFF and
        /// Go_To_Last_Level take no extra input.
        /// </summary>
        private void Loa1VacantEventCbox_SelectedIndexChanged(
          object sender,
          EventArgs e)
        {
            if (this.current_instance == null)
                return;
            Login_Instance currentInstance = (Login_Instance)this.current_instance;
            currentInstance.Loa1_VacantEvent = (LOA1_VACANT_EVENT)this.Loa1VacantEventCbox.SelectedIndex;
            this.Loa1VacantEventLevelLab.Enabled = false;
            this.Loa1VacantEventLevelNud.Enabled = false;
            this.Loa1VacantEventLevelUintLab.Enabled = false;
            switch (currentInstance.Loa1_VacantEvent)
            {
                case LOA1_VACANT_EVENT.Disable:
                case LOA1_VACANT_EVENT.OFF:
                case LOA1_VACANT_EVENT.Go_To_Last_Level:
                    break;
                case LOA1_VACANT_EVENT.Go_To_Level:
                    this.Loa1VacantEventLevelLab.Enabled = true;
                    this.Loa1VacantEventLevelNud.Enabled = true;
                    this.Loa1VacantEventLevelUintLab.Enabled = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Works like the occupied level: stores the box value as a float and labels it with " %".
        /// </summary>
        private void Loa1VacantEventLevelNud_ValueChanged(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;
            Login_Instance currentInstance = (Login_Instance)this.current_instance;
            currentInstance.Loa1_VacantEventLevel = (float)this.Loa1VacantEventLevelNud.Value;
            this.Loa1VacantEventLevelUintLab.Text = Convert.ToString(currentInstance.Loa1_VacantEventLevel) + " %";
        }

        private void Loa1VacantEventSceneCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns false as soon as one instance of the given type has its setting enabled: for
        /// buttons, any long_Push_Lamp other than Disable; for light sensors, any sensor_Mode other
        /// than Disable. It returns true when none does, when the list is empty, or for any other
        /// Instance_Type. Only the effect's own button_Instances and sensor_Light_Instances lists
        /// are scanned.
        /// </summary>
        private bool check_dimming_conflict(Instance_Type _type)
        {
            switch (_type)
            {
                case Instance_Type.Button_type:
                    for (int index = 0; index < this.eFFECT.button_Instances.Count; ++index)
                    {
                        if (this.eFFECT.button_Instances[index].long_Push_Lamp != Long_Push_Lamp_action.Disable)
                            return false;
                    }
                    break;
                case Instance_Type.Light_type:
                    for (int index = 0; index < this.eFFECT.sensor_Light_Instances.Count; ++index)
                    {
                        if (this.eFFECT.sensor_Light_Instances[index].sensor_Mode != Light_Sensor_mode.Disable)
                            return false;
                    }
                    break;
            }
            return true;
        }
    }
}
