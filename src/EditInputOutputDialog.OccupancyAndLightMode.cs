/*
 * Binds an occupancy-sensor instance and a light-sensor instance to the dialog's controls, and
 * writes each user change straight back into whichever object current_instance holds. Each
 * RefreshInstance overload fills a section's choice lists and selects the stored values, usually
 * with that control's change handler detached, then reattaches it. It then calls the handler
 * directly with null arguments so the dependent controls are enabled, disabled or filled to match.
 * Every handler that touches the instance does nothing while current_instance is null, and casts
 * it to the sensor type it edits. Light levels pair a trackbar counting tenths of a percent with a
 * numeric box in percent. For the light sensor, the unit handler re-runs the mode handler so that
 * unit-dependent texts follow the chosen unit.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
namespace DLC02
{
    partial class  EditInputOutputDialog
    {
        /// <summary>
        /// Loads an occupancy instance into the detection, vacancy, movement-relay and
        /// vacancy-relay sections, one section after another. Each stored enum value is cast to int
        /// and used directly as a list position, so the item order must match the enum order. A
        /// value past the item count makes the ComboBox SelectedIndex setter throw
        /// ArgumentOutOfRangeException. The direct handler calls write their selections into
        /// current_instance, not into occupancy_Instance, and they have no effect while
        /// current_instance is null.
        /// </summary>
        private void RefreshInstance(Sensor_Occupancy_Instance occupancy_Instance)
        {
            occupancySensorNameLabel.Text = occupancy_Instance.Text;           
            // The handler is detached before Clear and the new selection, so it does not run
            // against a half-built list. The explicit handler call further down does the syncing
            // instead.
            occupancyActionComboBox.SelectedIndexChanged -= new System.EventHandler(this.occupancyComboBox_SelectedIndexChanged);
            occupancyActionComboBox.Items.Clear();
            occupancyActionComboBox.Items.Add(Properties.Resources.Box_Disable);
            occupancyActionComboBox.Items.Add(Properties.Resources.Box_Off);
            occupancyActionComboBox.Items.Add(Properties.Resources.Box_GoToLevel);
            occupancyActionComboBox.Items.Add(Properties.Resources.Box_GoToLastLevel);
            occupancyActionComboBox.Items.Add(Properties.Resources.Box_GoToScene);
            occupancyActionComboBox.SelectedIndex = (int)occupancy_Instance.detection_Action;
            occupancyActionComboBox.SelectedIndexChanged += new System.EventHandler(this.occupancyComboBox_SelectedIndexChanged);

            // The sixteen scene entries map positions 0 to 15 straight onto go_to_Scene, so the
            // stored scene number is the index with no conversion.
            actionSceneCombo.SelectedIndexChanged -= new System.EventHandler(this.actionSceneCombo_SelectedIndexChanged);
            actionSceneCombo.Items.Clear();
            actionSceneCombo.Items.Add(Properties.Resources.Box_Scene0);
            actionSceneCombo.Items.Add(Properties.Resources.Box_Scene1);
            actionSceneCombo.Items.Add(Properties.Resources.Box_Scene2);
            actionSceneCombo.Items.Add(Properties.Resources.Box_Scene3);
            actionSceneCombo.Items.Add(Properties.Resources.Box_Scene4);
            actionSceneCombo.Items.Add(Properties.Resources.Box_Scene5);
            actionSceneCombo.Items.Add(Properties.Resources.Box_Scene6);
            actionSceneCombo.Items.Add(Properties.Resources.Box_Scene7);
            actionSceneCombo.Items.Add(Properties.Resources.Box_Scene8);
            actionSceneCombo.Items.Add(Properties.Resources.Box_Scene9);
            actionSceneCombo.Items.Add(Properties.Resources.Box_Scene10);
            actionSceneCombo.Items.Add(Properties.Resources.Box_Scene11);
            actionSceneCombo.Items.Add(Properties.Resources.Box_Scene12);
            actionSceneCombo.Items.Add(Properties.Resources.Box_Scene13);
            actionSceneCombo.Items.Add(Properties.Resources.Box_Scene14);
            actionSceneCombo.Items.Add(Properties.Resources.Box_Scene15);
            actionSceneCombo.SelectedIndexChanged += new System.EventHandler(this.actionSceneCombo_SelectedIndexChanged);
            // The numeric box takes the level in percent. The paired trackbar works in tenths and
            // is kept in step by the value-changed handlers.
            actionNumeric.Value = (decimal)occupancy_Instance.go_to_Light_Level_percent;
            // This handler is already reattached at this point. A change in selection therefore
            // runs actionSceneCombo_SelectedIndexChanged, which stores the same scene number back
            // into current_instance.
            actionSceneCombo.SelectedIndex = occupancy_Instance.go_to_Scene;
            // DateTimePicker.Value throws ArgumentOutOfRangeException if the stored delay lies
            // outside the picker's MinDate to MaxDate range.
            dtpOccupancyActionDelay.Value = occupancy_Instance.Time_delay_Vacant;

            // Runs the detection handler by hand, because the selection above was made while it
            // was detached. Without this call the level and scene controls would keep whatever
            // enabled state they had for the previous instance.
            occupancyComboBox_SelectedIndexChanged(null, null);

            OccupancyVacantCbox.SelectedIndexChanged -= new System.EventHandler(this.OccupancyVacantCbox_SelectedIndexChanged);

            // The vacancy list holds only four actions and has no scene entry. Its positions must
            // line up with Vacant_action, because OccupancyVacantCbox_SelectedIndexChanged casts
            // the index directly.
            OccupancyVacantCbox.Items.Clear();           
            OccupancyVacantCbox.Items.Add(Properties.Resources.Box_Disable);
            OccupancyVacantCbox.Items.Add(Properties.Resources.Box_Off); ;
            OccupancyVacantCbox.Items.Add(Properties.Resources.Box_GoToLevel); ;
            OccupancyVacantCbox.Items.Add(Properties.Resources.Box_GoToLastLevel); ;                 
            OccupancyVacantCbox.SelectedIndex = (int)occupancy_Instance.vacant_Action;
            OccupancyVacantCbox.SelectedIndexChanged += new System.EventHandler(this.OccupancyVacantCbox_SelectedIndexChanged);

            // The vacancy level is loaded in both forms: the trackbar gets the raw tenths value
            // and the numeric box gets the percent value.
            lblSwitchOnLevelTbar.Value = occupancy_Instance.Vcant_go_to_Light_Level;
            lblSwitchOnLevelNud.Value = (decimal)occupancy_Instance.Vcant_go_to_Light_Level_percent;

            // Sets which vacancy controls can be used. The delay picker is for the off action and
            // the level controls are for go-to-level, as chosen by the handler's switch.
            OccupancyVacantCbox_SelectedIndexChanged(null, null);

            OcyRelayMoveActCbox.SelectedIndexChanged -= new System.EventHandler(this.OcyRelayMoveActCbox_SelectedIndexChanged);
            OcyRelayMoveActCbox.Items.Clear();
            OcyRelayMoveActCbox.Items.Add(Properties.Resources.Box_Disable);
            OcyRelayMoveActCbox.Items.Add(Properties.Resources.Box_RelayOn);
            OcyRelayMoveActCbox.Items.Add(Properties.Resources.Box_RelayOFF);           
            OcyRelayMoveActCbox.SelectedIndex = (int)occupancy_Instance.movement_relay_Action;
            OcyRelayMoveActCbox.SelectedIndexChanged += new System.EventHandler(this.OcyRelayMoveActCbox_SelectedIndexChanged);

            // Both buttons are set from the one flag, so exactly one of them ends up checked
            // whatever the flag's value.
            OcyRelayTogNoRab.Checked = !occupancy_Instance.MovementIsToggleRelay;
            OcyRelayTogYesRab.Checked = occupancy_Instance.MovementIsToggleRelay;
            // Loads the movement relay hold time. When the hold-time handler runs, it raises any
            // time of day below one second to one second.
            OcyRelayHoldTimeDtp.Value = occupancy_Instance.Movement_Time_delay_Relay_toggle;
            // This runs after the toggle flag is loaded, because the handler enables the hold-time
            // controls from MovementIsToggleRelay.
            OcyRelayMoveActCbox_SelectedIndexChanged(null, null);

            occupancyRelayActionComboBox.SelectedIndexChanged -= new System.EventHandler(this.occupancyRelayActionComboBox_SelectedIndexChanged);
            occupancyRelayActionComboBox.Items.Clear();
            occupancyRelayActionComboBox.Items.Add(Properties.Resources.Box_Disable);
            occupancyRelayActionComboBox.Items.Add(Properties.Resources.Box_RelayOn); 
            occupancyRelayActionComboBox.Items.Add(Properties.Resources.Box_RelayOFF);
            occupancyRelayActionComboBox.SelectedIndex = (int)occupancy_Instance.vacant_relay_Action;
            occupancyRelayActionComboBox.SelectedIndexChanged += new System.EventHandler(this.occupancyRelayActionComboBox_SelectedIndexChanged);

            // The vacancy relay delay is loaded before the radio buttons. It is subject to the
            // same one-second minimum in its own handler.
            dtpOccupancyRelayActionDelay.Value = occupancy_Instance.Vacant_Time_delay_Relay_action;

            // As with the movement relay, the two buttons are set from one flag so that exactly
            // one is checked.
            rbToggleRelayNo.Checked = !occupancy_Instance.OccupyIsToggleRelay;
            rbToggleRelayYes.Checked = occupancy_Instance.OccupyIsToggleRelay;
            // Runs last so that the delay picker's enabled state reads the OccupyIsToggleRelay
            // value just loaded above.
            occupancyRelayActionComboBox_SelectedIndexChanged(null, null);
        }

        private void moveActionCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The trackbar counts tenths of a percent. For example, 755 becomes 75.5, is stored in
        /// both fields, and the label reads "75.5 %". A value of 0 gives "0 %  (OFF)".
        /// Convert.ToString formats with the current culture, so the decimal separator may be a
        /// comma.
        /// </summary>
        private void moveLevelTbar_ValueChanged(object sender, EventArgs e)
        {
            if (current_instance == null) return;
            // Dividing as a double keeps the tenth; integer division would turn 755 into 75.
            double percent = (double)moveLevelTbar.Value / 10;
            // When the numeric box's handler is attached, it writes this value times ten back into
            // the trackbar. That is the value the trackbar already has, so no further ValueChanged
            // is raised and the exchange stops.
            moveLevelNud.Value = (decimal)percent;

             // The instance keeps both forms: the raw trackbar value and the percent read back
             // from the numeric box.
             Sensor_Occupancy_Instance inst = (Sensor_Occupancy_Instance)current_instance;
             inst.movement_go_to_Light_Level = moveLevelTbar.Value;
             inst.movement_go_to_Light_Level_percent= (double)moveLevelNud.Value;
            moveLevelUintLab.Text = Convert.ToString(inst.movement_go_to_Light_Level_percent) + " %";
            // An exact comparison with zero works here because the percent is always a whole
            // trackbar step divided by ten.
            if (inst.movement_go_to_Light_Level_percent==0)
            {
                moveLevelUintLab.Text += "  (OFF)";
            }
        }

        /// <summary>
        /// Converts percent back to trackbar tenths, truncating the result: 12.34 becomes 123. The
        /// trackbar handler then stores the level and rewrites this box to 12.3. There is no null
        /// check here; the trackbar handler has one.
        /// </summary>
        private void moveLevelNud_ValueChanged(object sender, EventArgs e)
        {
           // If the product falls outside the trackbar's Minimum to Maximum, the TrackBar.Value
           // setter throws ArgumentOutOfRangeException.
           moveLevelTbar.Value=(int)( moveLevelNud.Value*10);
        }

        /// <summary>
        /// Stores the selected position as the movement scene number. With no selection, that
        /// position is -1.
        /// </summary>
        private void moveSceneCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null) return;
            ((Sensor_Occupancy_Instance)current_instance).movement_go_to_Scene = moveSceneCbox.SelectedIndex;
        }        

        /// <summary>
        /// Stores the chosen detection action and enables only the inputs that action uses. Each
        /// index is mapped to a named Detection_action member rather than cast.
        /// </summary>
        private void occupancyComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null) return;
            Sensor_Occupancy_Instance inst = (Sensor_Occupancy_Instance)current_instance;
            // All level and scene inputs are switched off first, so each case only needs to switch
            // on its own. Go-to-level (2) enables the level controls and go-to-scene (4) enables
            // the scene controls.
            actionLevelLabel.Enabled = false;
            actionTrackBar.Enabled = false;
            actionNumeric.Enabled = false;
            OccupancyLevelValueLabel.Enabled = false;
            actionSceneLabel.Enabled = false;
            actionSceneCombo.Enabled = false;
            // With no selection (-1), no case matches. The inputs stay disabled and
            // detection_Action keeps its previous value.
            switch (occupancyActionComboBox.SelectedIndex)
            {         
                case 0:
                    inst.detection_Action = Detection_action.Disable;
                    break;
                case 1:
                    inst.detection_Action = Detection_action.OFF;                  
                    break;            
                case 2:
                    inst.detection_Action = Detection_action.Go_to_level;                   
                    actionLevelLabel.Enabled = true;
                    actionNumeric.Enabled = true;
                    actionTrackBar.Enabled = true;
                    actionLevelValueLabel.Enabled = true;
                    OccupancyLevelValueLabel.Enabled = true;
                    break;
                case 3:
                    inst.detection_Action = Detection_action.Go_to_last_lvel;
                    break;
                case 4:
                    actionSceneLabel.Enabled = true;
                    actionSceneCombo.Enabled = true;
                    inst.detection_Action = Detection_action.Go_to_Scene;
                    break;                
            }
        }

        /// <summary>
        /// Detection level, on the same tenths scale as the movement level. For example, 300 gives
        /// 30, which is stored in go_to_Light_Level_percent and shown as "30 %".
        /// </summary>
        private void actionTrackBar_ValueChanged(object sender, EventArgs e)
        {
            if (current_instance == null) return;
            double percent = (double)actionTrackBar.Value / 10;
            actionNumeric.Value = (decimal)percent;

            Sensor_Occupancy_Instance inst = (Sensor_Occupancy_Instance)current_instance;
            inst.go_to_Light_Level = actionTrackBar.Value;
            inst.go_to_Light_Level_percent = (double)actionNumeric.Value;
            OccupancyLevelValueLabel.Text = Convert.ToString(inst.go_to_Light_Level_percent) + " %";
            if (inst.go_to_Light_Level_percent == 0)
            {
                OccupancyLevelValueLabel.Text += "  (OFF)"; 
            }
        }

        /// <summary>
        /// Tenths counterpart of the trackbar: 45.67 % becomes 456, truncated. Setting the trackbar
        /// stores the level through its own handler.
        /// </summary>
        private void actionNumeric_ValueChanged(object sender, EventArgs e)
        {
            actionTrackBar.Value = (int)(actionNumeric.Value * 10);
        }

        /// <summary>
        /// The scene position is stored as go_to_Scene; the list holds scenes 0 to 15 in order.
        /// </summary>
        private void actionSceneCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null) return;
            ((Sensor_Occupancy_Instance)current_instance).go_to_Scene = actionSceneCombo.SelectedIndex;
        }

        /// <summary>
        /// Stores the picker value in Time_delay_Vacant, the delay used by the vacancy off action.
        /// Any exception raised inside the try is caught and dropped, which leaves the stored delay
        /// unchanged.
        /// </summary>
        private void dtpOccupancyActionDelay_ValueChanged(object sender, EventArgs e)
        {
            if (current_instance == null) return;
            Sensor_Occupancy_Instance inst = (Sensor_Occupancy_Instance)current_instance;
            try
            {
                if (dtpOccupancyActionDelay.Value.TimeOfDay < DateTime.Parse("00:00:00").TimeOfDay)
                {
                    dtpOccupancyActionDelay.Value = DateTime.Parse("00:00:00");
                }
                // Only reached after the check above, so the instance always gets the value the
                // picker finally shows.
                inst.Time_delay_Vacant = dtpOccupancyActionDelay.Value;
            }
            catch
            { }

        }

        /// <summary>
        /// Casts the index straight to Vacant_action, so list order and enum order must agree. With
        /// no selection, -1 is stored as is and no case changes the enabled states.
        /// </summary>
        private void OccupancyVacantCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null) return;
            ((Sensor_Occupancy_Instance)current_instance).vacant_Action = (Vacant_action)OccupancyVacantCbox.SelectedIndex;
            // Off (1) enables only the delay picker, and go-to-level (2) enables only the level
            // inputs. Disable (0) and go-to-last-level (3) disable both groups.
            switch (OccupancyVacantCbox.SelectedIndex)
            {
                case 0:
                case 3:
                    lblSwitchOnLevelLab.Enabled = false;
                    lblSwitchOnLevelTbar.Enabled = false;
                    lblSwitchOnLevelNud.Enabled = false;
                    lblSwitchOnLevelUnitLbl.Enabled = false;
                    lblTimedelay.Enabled = false;
                    dtpOccupancyActionDelay.Enabled = false;
                    break;
                case 1:
                    lblSwitchOnLevelLab.Enabled = false;
                    lblSwitchOnLevelTbar.Enabled = false;
                    lblSwitchOnLevelNud.Enabled = false;
                    lblSwitchOnLevelUnitLbl.Enabled = false;
                    lblTimedelay.Enabled = true;
                    dtpOccupancyActionDelay.Enabled = true;
                    break;
                case 2:
                    lblSwitchOnLevelLab.Enabled = true;
                    lblSwitchOnLevelTbar.Enabled = true;
                    lblSwitchOnLevelNud.Enabled = true;
                    lblSwitchOnLevelUnitLbl.Enabled = true;
                    lblTimedelay.Enabled = false;
                    dtpOccupancyActionDelay.Enabled = false;
                    break;                    
            }
        }

        /// <summary>
        /// Vacancy level in tenths of a percent, handled like the other level trackbars. For
        /// example, 1000 is stored as 100 and labelled "100 %".
        /// </summary>
        private void lblSwitchOnLevelTbar_ValueChanged(object sender, EventArgs e)
        {
            if (current_instance == null) return;
            double percent = (double)lblSwitchOnLevelTbar.Value / 10;
            lblSwitchOnLevelNud.Value = (decimal)percent;

            Sensor_Occupancy_Instance inst = (Sensor_Occupancy_Instance)current_instance;
            inst.Vcant_go_to_Light_Level = lblSwitchOnLevelTbar.Value;
            inst.Vcant_go_to_Light_Level_percent = (double)lblSwitchOnLevelNud.Value;

            lblSwitchOnLevelUnitLbl.Text = Convert.ToString(inst.Vcant_go_to_Light_Level_percent) + " %";
            if (inst.Vcant_go_to_Light_Level_percent == 0)
            {
                lblSwitchOnLevelUnitLbl.Text += "  (OFF)"; 
            }
        }

        /// <summary>
        /// Percent-to-tenths counterpart for the vacancy level, truncating in the same way: 7.25
        /// becomes 72.
        /// </summary>
        private void lblSwitchOnLevelNud_ValueChanged(object sender, EventArgs e)
        {
            lblSwitchOnLevelTbar.Value = (int)(lblSwitchOnLevelNud.Value * 10);
        }

        /// <summary>
        /// Stores the movement relay action by casting the index, so the list order must follow
        /// Detection_Relay_action. Disable greys out the toggle choice and the hold time.
        /// </summary>
        private void OcyRelayMoveActCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null) return;
            Sensor_Occupancy_Instance inst = (Sensor_Occupancy_Instance)current_instance;
            inst.movement_relay_Action = (Detection_Relay_action)OcyRelayMoveActCbox.SelectedIndex;
            // Relay on (1) and relay off (2) both allow the toggle choice. The hold time is
            // enabled only when the relay toggles, as read from the instance flag.
            switch (OcyRelayMoveActCbox.SelectedIndex)
            {
                case 0:
                    OcyRelayTogLab.Enabled = false;
                    OcyRelayTogPanel.Enabled = false;
                    OcyRelayHoldTimeLab.Enabled = false;
                    OcyRelayHoldTimeDtp.Enabled = false;
                    break;
                case 1:
                case 2:
                    OcyRelayTogLab.Enabled = true;
                    OcyRelayTogPanel.Enabled = true;
                    OcyRelayHoldTimeLab.Enabled = inst.MovementIsToggleRelay;
                    OcyRelayHoldTimeDtp.Enabled = inst.MovementIsToggleRelay;                 
                    break;                    
            }
        }

        /// <summary>
        /// Only the No button is handled here, and its Checked state alone sets
        /// MovementIsToggleRelay. When both buttons share one radio group, choosing Yes takes
        /// effect through No becoming unchecked.
        /// </summary>
        private void OcyRelayTogNoRab_CheckedChanged(object sender, EventArgs e)
        {
            if (current_instance == null) return;
            ((Sensor_Occupancy_Instance)current_instance).MovementIsToggleRelay = !OcyRelayTogNoRab.Checked;
            OcyRelayHoldTimeLab.Enabled = !OcyRelayTogNoRab.Checked;
            OcyRelayHoldTimeDtp.Enabled = !OcyRelayTogNoRab.Checked;
        }

        /// <summary>
        /// Stores the movement relay hold time, with a minimum of one second. Exceptions inside the
        /// try are swallowed, leaving the stored value unchanged.
        /// </summary>
        private void OcyRelayHoldTimeDtp_ValueChanged(object sender, EventArgs e)
        {
            if (current_instance == null) return;
            Sensor_Occupancy_Instance inst = (Sensor_Occupancy_Instance)current_instance;
            try
            {
                // Only the time of day is compared, so the picker's date part plays no role in the
                // minimum.
                if (OcyRelayHoldTimeDtp.Value.TimeOfDay < DateTime.Parse("00:00:01").TimeOfDay)
                {
                    // The replacement comes from parsing a time-only string, so its date part is
                    // today's date. Setting Value inside this handler raises ValueChanged again
                    // when the handler is attached. On that second pass the value passes the check
                    // and is stored.
                    OcyRelayHoldTimeDtp.Value = DateTime.Parse("00:00:01");
                }
                inst.Movement_Time_delay_Relay_toggle = OcyRelayHoldTimeDtp.Value;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Stores the vacancy relay action by casting the index, using the same list order as the
        /// movement relay.
        /// </summary>
        private void occupancyRelayActionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null) return;
            Sensor_Occupancy_Instance inst = (Sensor_Occupancy_Instance)current_instance;
            inst.vacant_relay_Action = (Detection_Relay_action)occupancyRelayActionComboBox.SelectedIndex;
            // Applies the same enable rule as the movement relay, but reads OccupyIsToggleRelay
            // for the delay controls.
            switch (occupancyRelayActionComboBox.SelectedIndex)
            {
                case 0:
                    lblRelayToggle.Enabled = false;
                    panel3.Enabled = false;
                    lblRelayActionDelay.Enabled = false;
                    dtpOccupancyRelayActionDelay.Enabled=false;
                    break;
                case 1:
                case 2:
                    lblRelayToggle.Enabled = true;
                    panel3.Enabled = true;
                    lblRelayActionDelay.Enabled = inst.OccupyIsToggleRelay;
                    dtpOccupancyRelayActionDelay.Enabled = inst.OccupyIsToggleRelay;                 
                    break;                    
            }
        }

        /// <summary>
        /// Mirrors the movement relay radio handler. Only the No button's state sets
        /// OccupyIsToggleRelay and enables or disables the delay picker.
        /// </summary>
        private void rbToggleRelayNo_CheckedChanged(object sender, EventArgs e)
        {
            if ( current_instance == null) return;
            ((Sensor_Occupancy_Instance)current_instance).OccupyIsToggleRelay = !rbToggleRelayNo.Checked;
            lblRelayActionDelay.Enabled = !rbToggleRelayNo.Checked;
            dtpOccupancyRelayActionDelay.Enabled = !rbToggleRelayNo.Checked;
        }

        /// <summary>
        /// Stores the vacancy relay delay, enforcing the same one-second minimum and swallowing
        /// exceptions in the same way.
        /// </summary>
        private void dtpOccupancyRelayActionDelay_ValueChanged(object sender, EventArgs e)
        {
            if (current_instance == null) return;
            Sensor_Occupancy_Instance inst =(Sensor_Occupancy_Instance) current_instance;
            try 
            {
                // For example, a picker showing 00:00:00 fails this check and is reset to 00:00:01
                // before being stored.
                if (dtpOccupancyRelayActionDelay.Value.TimeOfDay < DateTime.Parse("00:00:01").TimeOfDay)
                {
                    dtpOccupancyRelayActionDelay.Value = DateTime.Parse("00:00:01");
                }              
                inst.Vacant_Time_delay_Relay_action  = dtpOccupancyRelayActionDelay.Value;
            }
            catch 
            { 
            }
        }

        /// <summary>
        /// Loads a light instance. The mode and unit selections are made with their handlers
        /// detached. The mode-specific page is filled only through the unit handler call at the
        /// end, and that call has an effect only when current_instance is set and the unit index is
        /// 0 or 1.
        /// </summary>
        private void RefreshInstance(Sensor_Light_Instance light_Instance)
        {
            lightModeCombo.SelectedIndexChanged -= new System.EventHandler(this.lightModeCombo_SelectedIndexChanged); 
            lightModeCombo.Items.Clear();
            lightModeCombo.Items.Add(Properties.Resources.Box_Disable);
            lightModeCombo.Items.Add(Properties.Resources.Box_Regulator);
            lightModeCombo.Items.Add(Properties.Resources.Box_Twiilight);
            lightModeCombo.Items.Add(Properties.Resources.Box_Sunlight);
            // sensor_Mode is used as a position in the four-entry list, so Light_Sensor_mode order
            // must match the list.
            lightModeCombo.SelectedIndex = (int)light_Instance.sensor_Mode;            
            lightModeCombo.SelectedIndexChanged += new System.EventHandler(this.lightModeCombo_SelectedIndexChanged); 

            lightSensorNameLabel.Text = light_Instance.Text;

            // The unit list's items are not added here, so the stored unit must fit whatever items
            // the combo already holds.
            LightUintCbox.SelectedIndexChanged -= new System.EventHandler(this.LightUintCbox_SelectedIndexChanged); 
            LightUintCbox.SelectedIndex = (int)light_Instance.light_Sensor_Unit;
            LightUintCbox.SelectedIndexChanged += new System.EventHandler(this.LightUintCbox_SelectedIndexChanged); 
      
            if (light_Instance.light_Sensor_Unit ==  Light_Sensor_Unit.Lux)
            {
                LightLuxMinNum.Value = 0;
                LightLuxMaxNum.Value = 100;
                LightLuxRangeUintLab.Text="%";
            }
            else if (light_Instance.light_Sensor_Unit == Light_Sensor_Unit.Percent)
            {
                LightLuxMinNum.Value = (decimal)light_Instance.sensorLuxMinValue;
                LightLuxMaxNum.Value = (decimal)light_Instance.sensorLuxMaxValue;
                LightLuxRangeUintLab.Text = "lx";
            }
            
            // Runs the unit handler last. It stores the unit, resets the range boxes and unit
            // label for that unit, and then runs the mode handler to fill the page.
            LightUintCbox_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Stores the light sensor mode, shows the tab page for that mode, and fills the page's
        /// fields from the instance using the current unit.
        /// </summary>
        private void lightModeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {            
            if (current_instance == null) return;
            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            // The index is stored here by cast, and each case then sets the same mode again by
            // name.
            inst.sensor_Mode = (Light_Sensor_mode)lightModeCombo.SelectedIndex;
            bool sensorEnabled = false;
            switch (lightModeCombo.SelectedIndex)
            {
                case 0:
                    inst.sensor_Mode = Light_Sensor_mode.Disable;
                    sensorEnabled = false;
                    lightTabFuncTab.Visible = false;
                    LightUintLab.Visible = false;
                    LightUintCbox.Visible = false;
                    LightLuxRangePanel.Visible = false;
                    break;
                case 1:
                    // Modes 1 to 3 first call check_dimming_conflict. When it returns false, the
                    // user sees an error and the combo is set back to 0.
                    if (check_dimming_conflict(Instance_Type.Button_type)==false)
                    {
                        MessageBox.Show(Properties.Resources.DimmingConflictLight, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // With this handler attached, the change of selection re-enters it as case
                        // 0, which stores Disable and hides the panels. The return then skips the
                        // shared enable block for this outer call.
                        lightModeCombo.SelectedIndex = 0; 
                        return;
                    }
                    inst.sensor_Mode = Light_Sensor_mode.Regulator;
                    sensorEnabled = true;
                    lightTabFuncTab.Visible = true;
                    LightUintLab.Visible = true;
                    LightUintCbox.Visible = true;
                    LightLuxRangePanel.Visible = true;
                    // Each mode opens a fixed tab: 1 for regulator, 2 for twilight and 3 for
                    // sunlight.
                    lightTabFuncTab.SelectedIndex = 1;
                    // The on level always shows one decimal. The thresholds and low/high levels
                    // show whole numbers.
                    ReguONlevelTbox.Text = inst.Onlevel.ToString("0.0");
                    // Percent reads the plain fields; the else branch, for any other unit, reads
                    // the lx_ fields. Each unit keeps its own values, so switching the unit shows
                    // different numbers instead of converting them.
                    if (inst.light_Sensor_Unit == Light_Sensor_Unit.Percent)
                    {
                        lblpercentLow.Text = "%";
                        lblpercentHigh.Text = "%";
                        ReguOFFAboThrelab1.Text = "%";
                        ReguONAboThrelab1.Text = "%";
                        tbLightLowValue.Text = inst.regulation_Light_Level_L.ToString("0");
                        tbLightHighValue.Text = inst.regulation_Light_Level_H.ToString("0");
                        ReguOFFTheresholdTbox.Text = inst.OFFValueThreshod.ToString("0");
                        ReguONTheresholdTbox.Text = inst.OnValueThreshod.ToString("0"); 
                    }
                    else
                    {
                        lblpercentLow.Text = "lx";
                        lblpercentHigh.Text = "lx";
                        ReguOFFAboThrelab1.Text = "lx";
                        ReguONAboThrelab1.Text = "lx";
                        tbLightLowValue.Text = inst.lx_regulation_Light_Level_L.ToString("0");
                        tbLightHighValue.Text = inst.lx_regulation_Light_Level_H.ToString("0");
                        ReguOFFTheresholdTbox.Text = inst.lx_OFFValueThreshod.ToString("0");
                        ReguONTheresholdTbox.Text = inst.lx_OnValueThreshod.ToString("0"); 
                    }
                    
                    // Each radio pair is set from one flag, so exactly one button of the pair is
                    // checked.
                    rblightCanGoOffNo.Checked = !inst.IsLightCanOff;
                    rblightCanGoOffYes.Checked = inst.IsLightCanOff;
                    dtpLightGoOffDelay.Value = inst.Time_delay_Switch_Off;
                    rblightCanGoOnNo.Checked = !inst.IsLightCanOn;
                    rblightCanGoOnYes.Checked = inst.IsLightCanOn;
                    // The two CheckedChanged handlers are called by hand with null arguments, the
                    // same way the other sections sync their controls after loading.
                    rblightCanGoOffNo_CheckedChanged(null, null);
                    rblightCanGoOnNo_CheckedChanged(null, null);
                    break;
                case 2:
                    if (check_dimming_conflict(Instance_Type.Button_type) == false)
                    {
                        MessageBox.Show(Properties.Resources.DimmingConflictLight, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        lightModeCombo.SelectedIndex = 0;
                        return;
                    }
                    inst.sensor_Mode = Light_Sensor_mode.Twiilight;
                    sensorEnabled = true;
                    lightTabFuncTab.Visible = true;
                    LightUintLab.Visible = true;
                    LightUintCbox.Visible = true;
                    LightLuxRangePanel.Visible = true;
                    lightTabFuncTab.SelectedIndex = 2;
                    // The output mode list is rebuilt while its handler is detached.
                    // light_Sensor_Twiilight_Mode then selects relative (0) or absolute (1).
                    TwiilightModeCbox.SelectedIndexChanged -= new System.EventHandler(this.TwiilightModeCbox_SelectedIndexChanged);
                    TwiilightModeCbox.Items.Clear();
                    TwiilightModeCbox.Items.Add(Properties.Resources.LightRelativeOutput);
                    TwiilightModeCbox.Items.Add(Properties.Resources.LightAbsoluteOutput);
                    // A stored mode other than 0 or 1 makes the SelectedIndex setter throw
                    // ArgumentOutOfRangeException.
                    TwiilightModeCbox.SelectedIndex = (int)inst.light_Sensor_Twiilight_Mode;
                    TwiilightModeCbox.SelectedIndexChanged += new System.EventHandler(this.TwiilightModeCbox_SelectedIndexChanged); 
                    TwiilightModeCbox_SelectedIndexChanged(null, null);
                    TwiilightRefeStepsCbox.SelectedIndexChanged -= new System.EventHandler(this.TwiilightRefeStepsCbox_SelectedIndexChanged);
                    // The steps list is not filled here, and TwiilightStepsIndex is used directly
                    // as its position.
                    TwiilightRefeStepsCbox.SelectedIndex =(int)inst.TwiilightStepsIndex;
                    TwiilightRefeStepsCbox.SelectedIndexChanged += new System.EventHandler(this.TwiilightRefeStepsCbox_SelectedIndexChanged); 
                    TwiilightRefeStepsCbox_SelectedIndexChanged(null, null);
                    // Only when both calibration values are zero is the sensor treated as
                    // uncalibrated. If just one of them is zero, both are still shown as values.
                    if (inst.calibrationOffValue == 0x00 && inst.calibrationOnValue == 0x00)
                    {
                        SunlightCabrationTbox.Text = Properties.Resources.Tip_NoCalibration;
                    }
                    else if (inst.light_Sensor_Unit == Light_Sensor_Unit.Percent)
                    {
                        // In percent, each calibration value is converted by
                        // LightSensorDALIvalueToLightLevel and shown with one decimal and a "%".
                        SunlightCabrationTbox.Text = Properties.Resources.Tip_CalibraOffValue + ": " + LightSensorDALIvalueToLightLevel(inst.calibrationOffValue).ToString("0.0") + "%," + Properties.Resources.Tip_CalibraOnValue + ": " + LightSensorDALIvalueToLightLevel(inst.calibrationOnValue).ToString("0.0") + "%"; 
                    }
                    else if (inst.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                    {
                        SunlightCabrationTbox.Text = Properties.Resources.Tip_CalibraOffValue + ": " + LightSensorDALIvalueToLightLevel(inst.calibrationOffValue).ToString("0") + "lx," + Properties.Resources.Tip_CalibraOnValue + ": " + LightSensorDALIvalueToLightLevel(inst.calibrationOnValue).ToString("0")+ "lx";
                    }
                    break;
                case 3:
                    if (check_dimming_conflict(Instance_Type.Button_type) == false)
                    {
                        MessageBox.Show(Properties.Resources.DimmingConflictLight, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        lightModeCombo.SelectedIndex = 0;
                        return;
                    }
                    inst.sensor_Mode = Light_Sensor_mode.Sunlight;
                    sensorEnabled = true;
                    lightTabFuncTab.Visible = true;
                    LightUintLab.Visible = true;
                    LightUintCbox.Visible = true;
                    LightLuxRangePanel.Visible = true;
                    lightTabFuncTab.SelectedIndex = 3;

                    // Only the first and third boxes switch between the plain and lx_ sensor
                    // fields. The second and fourth show the same light-level fields in either
                    // unit, with one decimal.
                    if(inst.light_Sensor_Unit == Light_Sensor_Unit.Percent)
                    {
                        SunlightMinSensorUint.Text = "%";
                        SunlightMaxSensorUint.Text = "%";
                        SunlightSrValueTbox1.Text = inst.sunlightMinSensorValue.ToString("0");
                        SunlightSrValueTbox2.Text = inst.sunlightMinLightSensorValue.ToString("0.0");
                        SunlightSrValueTbox3.Text = inst.sunlightMaxSensorValue.ToString("0");
                        SunlightSrValueTbox4.Text = inst.sunlightMaxLightSensorValue.ToString("0.0");
                        SunlightThreadUnitLab.Text = "%";
                        // The threshold list has six steps: 0 to 25 in fives for percent, and 0 to
                        // 500 in hundreds for lux.
                        SunlightThresholdCbox.SelectedIndexChanged -= new System.EventHandler(this.SunlightThresholdCbox_SelectedIndexChanged);       
                        SunlightThresholdCbox.Items.Clear();
                        SunlightThresholdCbox.Items.Add("0");
                        SunlightThresholdCbox.Items.Add("5");
                        SunlightThresholdCbox.Items.Add("10");
                        SunlightThresholdCbox.Items.Add("15");
                        SunlightThresholdCbox.Items.Add("20");
                        SunlightThresholdCbox.Items.Add("25");
                        // sunlightThreshold is a position, not an amount. Position 2 shows 10 in
                        // percent and 200 in lux, and values outside 0 to 5 make the setter throw.
                        SunlightThresholdCbox.SelectedIndex = (int)inst.sunlightThreshold;
                        SunlightThresholdCbox.SelectedIndexChanged += new System.EventHandler(this.SunlightThresholdCbox_SelectedIndexChanged);
                    }
                    else if (inst.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                    {
                        SunlightMinSensorUint.Text = "lx";
                        SunlightMaxSensorUint.Text = "lx";
                        SunlightSrValueTbox1.Text = inst.lx_sunlightMinSensorValue.ToString("0");
                        SunlightSrValueTbox2.Text = inst.sunlightMinLightSensorValue.ToString("0.0");
                        SunlightSrValueTbox3.Text = inst.lx_sunlightMaxSensorValue.ToString("0");
                        SunlightSrValueTbox4.Text = inst.sunlightMaxLightSensorValue.ToString("0.0");
                        SunlightThreadUnitLab.Text = "lx";
                        SunlightThresholdCbox.SelectedIndexChanged -= new System.EventHandler(this.SunlightThresholdCbox_SelectedIndexChanged);
                        SunlightThresholdCbox.Items.Clear();
                        SunlightThresholdCbox.Items.Add("0");
                        SunlightThresholdCbox.Items.Add("100");
                        SunlightThresholdCbox.Items.Add("200");
                        SunlightThresholdCbox.Items.Add("300");
                        SunlightThresholdCbox.Items.Add("400");
                        SunlightThresholdCbox.Items.Add("500");
                        SunlightThresholdCbox.SelectedIndex = (int)inst.sunlightThreshold;
                        SunlightThresholdCbox.SelectedIndexChanged += new System.EventHandler(this.SunlightThresholdCbox_SelectedIndexChanged);
                    }
                    break;                   
            }
            // The shared enable block is reached after case 0, after a mode 1 to 3 that passes the
            // conflict check, or when no case matches. It enables the environment-level controls
            // only for modes 1 to 3.
            lblEnviromentlightlevel.Enabled = sensorEnabled;
            lblLightValue.Enabled = sensorEnabled;
            btnReadlightlevel.Enabled = sensorEnabled;
            lblSetlightlevel.Enabled = sensorEnabled;
            tbLightLowValue.Enabled = sensorEnabled;
            lblpercentLow.Enabled = sensorEnabled;
            lblLowtoHigh.Enabled = sensorEnabled;
            tbLightHighValue.Enabled = sensorEnabled;
            lblpercentHigh.Enabled = sensorEnabled;
        }

        /// <summary>
        /// Stores the chosen unit and sets the range boxes to match. NumericUpDown.Value throws
        /// ArgumentOutOfRangeException if a stored lux limit lies outside the box's Minimum to
        /// Maximum.
        /// </summary>
        private void LightUintCbox_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (current_instance == null) return;
            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            // Index 0 (percent) locks the range panel at a fixed 0 to 100. Index 1 (lux) enables
            // the panel and loads the stored lux limits. Any other index changes nothing and does
            // not re-run the mode handler.
            if (LightUintCbox.SelectedIndex == 0)
            {
                inst.light_Sensor_Unit = Light_Sensor_Unit.Percent;             
                LightLuxRangePanel.Enabled = false;
                LightLuxMinNum.Value = 0;
                LightLuxMaxNum.Value = 100;
                LightLuxRangeUintLab.Text = "%";
                // Re-runs the mode handler so its labels and values follow the new unit, which
                // also repeats the dimming-conflict check for modes 1 to 3.
                lightModeCombo_SelectedIndexChanged(null, null);
            }
            else if (LightUintCbox.SelectedIndex == 1)
            {
                inst.light_Sensor_Unit = Light_Sensor_Unit.Lux;
                LightLuxRangePanel.Enabled = true;                           
                LightLuxMinNum.Value = (decimal)inst.sensorLuxMinValue;
                LightLuxMaxNum.Value = (decimal)inst.sensorLuxMaxValue;
                LightLuxRangeUintLab.Text = "lx";
                lightModeCombo_SelectedIndexChanged(null, null);
            }            
        }

        /// <summary>
        /// Maps a sensor percent back to lux, assuming the sensor's 0 to 100 % spans
        /// sensorLuxMinValue to sensorLuxMaxValue linearly. It is the inverse of
        /// LuxToSensorValuePercent. With min 10 and max 60, linerate is 2 and offset is -20, so 50
        /// % gives (50 + 20) / 2 = 35 lux.
        /// </summary>
        private int SensorValuePercentToLux(double _sensorPercent,Sensor_Light_Instance light)
        {
            double linerate = 0;
            double offset = 0;
            // linerate is percent per lux, and offset is the percent that 0 lux would map to. The
            // maximum must differ from the minimum, because their difference is the divisor.
            linerate = 100 / (light.sensorLuxMaxValue - light.sensorLuxMinValue);
            offset = -(light.sensorLuxMinValue * linerate);
            // Math.Round without a mode rounds halves to the even neighbour, so 2.5 becomes 2 and
            // 3.5 becomes 4.
            return (int)Math.Round((_sensorPercent - offset) / linerate, 0);
        }

        /// <summary>
        /// Forward form of the same line: percent = linerate × lux + offset. With min 10 and max
        /// 60, 35 lux gives 2 × 35 - 20 = 50.0 %.
        /// </summary>
        private double LuxToSensorValuePercent(int _lux, Sensor_Light_Instance light)
        {
            double linerate = 0;
            double offset = 0;
            linerate = 100 / (light.sensorLuxMaxValue - light.sensorLuxMinValue);
            offset = -(light.sensorLuxMinValue * linerate);
            // The result is rounded to one decimal, matching the tenths used by the level
            // trackbars.
            return Math.Round(linerate * _lux + offset,1);
        }
    }
}
