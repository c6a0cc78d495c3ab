/*
 * Event handlers for the button page of the edit dialog copy each control change into the
 * Button_Instance held in current_instance, then enable or disable the controls that depend on it.
 * Nearly every handler first returns when current_instance is null and otherwise casts it to
 * Button_Instance. The lamp handlers branch on ButtonLampTypecomboBox, so each colour mode keeps
 * its own stored action. Paired controls, such as a track bar and a numeric box, set each other,
 * which relies on the other control's ValueChanged handler running in turn. Setting Checked or
 * SelectedIndex from code raises the same handlers a user click would.
 */
using System;








using System.Windows.Forms;

using ColorPickerControls;

namespace DLC02
{
    public partial class EditInputOutputDialog : Form
    {
      /// <summary>
      /// Rebuilds the double-push part of the page from scratch and stores the chosen action. Every
      /// dependent control is first disabled and given the grey colour image. The branch for the
      /// current lamp mode then writes that mode's field and re-enables only what the chosen action
      /// needs. When the lamp mode matches none of the five branches, nothing is stored and every
      /// dependent control stays disabled.
      /// </summary>
      private void doublePushComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This reset must come before the switch. Each case only turns controls on, so without
            // it controls enabled for an earlier selection would stay enabled after the user picks
            // another action.
            doubleLevelLabel.Enabled = false;
            doubleLevelNumeric.Enabled = false;
            doubleLevelTrackBar.Enabled = false;
            doubleLevelValueLabel.Enabled = false;
            doubleSceneLabel.Enabled = false;
            doubleSceneEditCombo.Enabled = false;
            doublepushColorTextbox.Enabled = false;
            doublepushColorButton.Enabled = false;
            doublepushColorButton.BackgroundImage = DLC02.Properties.Resources.场景颜色灰度;
            DoubLevelModelabel.Enabled = false;
            DoubLevelModePanel.Enabled = false;

            // Each lamp mode has its own double-push field on the instance. Only the field for the
            // mode currently selected is overwritten, and the fields of the other modes keep their
            // earlier values.
            if(ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Normal_Dimming)
            {
                Button_Instance instance = (Button_Instance)current_instance;
                // The combo index is cast straight to the enum, so the item order in
                // doublePushComboBox must match the enum order for this mode. An index of -1,
                // meaning no selection, is stored as an enum value of -1 and falls through to the
                // default case.
                instance.double_Push_Lamp = (Double_Push_Lamp_action)doublePushComboBox.SelectedIndex;
                switch (doublePushComboBox.SelectedIndex)
                {
                    case (int)Double_Push_Lamp_action.Go_to_level:
                        // The level-mode panel is always enabled for a level action. The level
                        // value controls below are enabled only when the last-level flag is false,
                        // so the user can still switch that mode while the value itself stays
                        // locked.
                        DoubLevelModelabel.Enabled = true;
                        DoubLevelModePanel.Enabled = true;
                        if (!instance.double_Push_last_Level_Flag)
                        {
                            doubleLevelLabel.Enabled = true;
                            doubleLevelNumeric.Enabled = true;
                            doubleLevelTrackBar.Enabled = true;
                            doubleLevelValueLabel.Enabled = true;
                        }
                        break;
                    case (int)Double_Push_Lamp_action.Go_to_Scene:
                        doubleSceneLabel.Enabled = true;
                        doubleSceneEditCombo.Enabled = true;
                        break;
                    default:
                        break;
                }
            }
            else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Tc)
            {
                Button_Instance instance = (Button_Instance)current_instance;
                instance.double_Push_Tc_Lamp = (Double_Push_Tc_Lamp_action)doublePushComboBox.SelectedIndex;
                switch (doublePushComboBox.SelectedIndex)
                {
                    case (int)Double_Push_Tc_Lamp_action.Go_to_level:
                        DoubLevelModelabel.Enabled = true;
                        DoubLevelModePanel.Enabled = true;
                        if (!instance.double_Push_last_Level_Flag)
                        {
                            doubleLevelLabel.Enabled = true;
                            doubleLevelNumeric.Enabled = true;
                            doubleLevelTrackBar.Enabled = true;
                            doubleLevelValueLabel.Enabled = true;
                        }
                        break;
                    case (int)Double_Push_Tc_Lamp_action.Go_to_Scene:
                        doubleSceneLabel.Enabled = true;
                        doubleSceneEditCombo.Enabled = true;
                        break;
                    // This case combines the level handling of Go_to_level with the colour button,
                    // which is enabled and given the coloured image in place of the grey one set
                    // at the top.
                    case (int)Double_Push_Tc_Lamp_action.Go_to_level_and_Tc:
                        DoubLevelModelabel.Enabled = true;
                        DoubLevelModePanel.Enabled = true;
                        if (!instance.double_Push_last_Level_Flag)
                        {
                            doubleLevelLabel.Enabled = true;
                            doubleLevelNumeric.Enabled = true;
                            doubleLevelTrackBar.Enabled = true;
                            doubleLevelValueLabel.Enabled = true;
                        }
                        doublepushColorButton.Enabled = true;
                        doublepushColorButton.BackgroundImage = DLC02.Properties.Resources.场景三原色;
                        break;
                    default:
                        break;
                }
            }
            else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgb)
            {
                Button_Instance instance = (Button_Instance)current_instance;
                instance.double_Push_RGB_Lamp = (Double_Push_RGB_Lamp_action)doublePushComboBox.SelectedIndex;
                switch (doublePushComboBox.SelectedIndex)
                {
                    case (int)Double_Push_RGB_Lamp_action.Go_to_level:
                        DoubLevelModelabel.Enabled = true;
                        DoubLevelModePanel.Enabled = true;
                        if (!instance.double_Push_last_Level_Flag)
                        {
                            doubleLevelLabel.Enabled = true;
                            doubleLevelNumeric.Enabled = true;
                            doubleLevelTrackBar.Enabled = true;
                            doubleLevelValueLabel.Enabled = true;
                        }
                        break;
                    case (int)Double_Push_RGB_Lamp_action.Go_to_Scene:
                        doubleSceneLabel.Enabled = true;
                        doubleSceneEditCombo.Enabled = true;
                        break;
                    // This case is handled the same way as the Tc level-and-colour case: level
                    // controls depend on double_Push_last_Level_Flag, and the colour button is
                    // enabled with the coloured image.
                    case (int)Double_Push_RGB_Lamp_action.Go_to_level_and_Colour:
                        DoubLevelModelabel.Enabled = true;
                        DoubLevelModePanel.Enabled = true;
                        if (!instance.double_Push_last_Level_Flag)
                        {
                            doubleLevelLabel.Enabled = true;
                            doubleLevelNumeric.Enabled = true;
                            doubleLevelTrackBar.Enabled = true;
                            doubleLevelValueLabel.Enabled = true;
                        }
                        doublepushColorButton.Enabled = true;
                        doublepushColorButton.BackgroundImage = DLC02.Properties.Resources.场景三原色;
                        break;
                    default:
                        break;
                }
            }
            else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgbw)
            {
                Button_Instance instance = (Button_Instance)current_instance;
                instance.double_Push_RGBW_Lamp = (Double_Push_RGBW_Lamp_action)doublePushComboBox.SelectedIndex;
                switch (doublePushComboBox.SelectedIndex)
                {
                    case (int)Double_Push_RGBW_Lamp_action.Go_to_level:
                        DoubLevelModelabel.Enabled = true;
                        DoubLevelModePanel.Enabled = true;
                        if (!instance.double_Push_last_Level_Flag)
                        {
                            doubleLevelLabel.Enabled = true;
                            doubleLevelNumeric.Enabled = true;
                            doubleLevelTrackBar.Enabled = true;
                            doubleLevelValueLabel.Enabled = true;
                        }
                        break;
                    case (int)Double_Push_RGBW_Lamp_action.Go_to_Scene:
                        doubleSceneLabel.Enabled = true;
                        doubleSceneEditCombo.Enabled = true;
                        break;
                    case (int)Double_Push_RGBW_Lamp_action.Go_to_level_and_Colour:
                        DoubLevelModelabel.Enabled = true;
                        DoubLevelModePanel.Enabled = true;
                        if (!instance.double_Push_last_Level_Flag)
                        {
                            doubleLevelLabel.Enabled = true;
                            doubleLevelNumeric.Enabled = true;
                            doubleLevelTrackBar.Enabled = true;
                            doubleLevelValueLabel.Enabled = true;
                        }
                        doublepushColorButton.Enabled = true;
                        doublepushColorButton.BackgroundImage = DLC02.Properties.Resources.场景三原色;
                        break;
                    default:
                        break;
                }
            }
            else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Xy)
            {
                Button_Instance instance = (Button_Instance)current_instance;
                instance.double_Push_Xy_Lamp = (Double_Push_Xy_Lamp_action)doublePushComboBox.SelectedIndex;
                switch (doublePushComboBox.SelectedIndex)
                {
                    case (int)Double_Push_Xy_Lamp_action.Go_to_level:
                        DoubLevelModelabel.Enabled = true;
                        DoubLevelModePanel.Enabled = true;
                        if (!instance.double_Push_last_Level_Flag)
                        {
                            doubleLevelLabel.Enabled = true;
                            doubleLevelNumeric.Enabled = true;
                            doubleLevelTrackBar.Enabled = true;
                            doubleLevelValueLabel.Enabled = true;
                        }
                        break;
                    case (int)Double_Push_Xy_Lamp_action.Go_to_Scene:
                        doubleSceneLabel.Enabled = true;
                        doubleSceneEditCombo.Enabled = true;
                        break;
                    case (int)Double_Push_Xy_Lamp_action.Go_to_level_and_Colour:
                        DoubLevelModelabel.Enabled = true;
                        DoubLevelModePanel.Enabled = true;
                        if (!instance.double_Push_last_Level_Flag)
                        {
                            doubleLevelLabel.Enabled = true;
                            doubleLevelNumeric.Enabled = true;
                            doubleLevelTrackBar.Enabled = true;
                            doubleLevelValueLabel.Enabled = true;
                        }
                        doublepushColorButton.Enabled = true;
                        doublepushColorButton.BackgroundImage = DLC02.Properties.Resources.场景三原色;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The track bar holds the level in tenths of a percent. Its value is mirrored into the
        /// numeric box, and both the raw value and the percentage are stored. For example, 555
        /// becomes 55.5, is stored as level 555 and percent 55.5, and the label shows "55.5 %". A
        /// value of 0 shows "0 %  (OFF)".
        /// </summary>
        private void doubleLevelTrackBar_ValueChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;

            // Dividing by 10.0 keeps the tenths digit. Integer division by 10 would turn 555 into
            // 55.
            double dLevel = doubleLevelTrackBar.Value / 10.0;
            // This assignment raises doubleLevelNumeric_ValueChanged, which writes 555 back to the
            // track bar. The track bar value is unchanged, so no second ValueChanged follows and
            // the handlers do not loop.
            doubleLevelNumeric.Value = (decimal)dLevel;

            Button_Instance instance = (Button_Instance)current_instance;

            instance.double_Push_lamp_level = doubleLevelTrackBar.Value;
            // The percentage is read back from the numeric box just set, so the stored percent and
            // the displayed value are always the same number.
            instance.double_Push_lamp_level_percent = (double)doubleLevelNumeric.Value;

            // Convert.ToString formats with the current culture, so the decimal separator in the
            // label can differ between systems, for example "55,5 %".
            doubleLevelValueLabel.Text = Convert.ToString(instance.double_Push_lamp_level_percent) + " %";

            if (instance.double_Push_lamp_level_percent == 0)
            {
                doubleLevelValueLabel.Text = doubleLevelValueLabel.Text + "  (OFF)";
            }
        }

        /// <summary>
        /// This handler stores nothing itself. The level is saved by the track bar handler, which
        /// runs only when the track bar value really changes. The multiply-and-cast truncates, so
        /// 12.34 becomes 123.
        /// </summary>
        private void doubleLevelNumeric_ValueChanged(object sender, EventArgs e)
        {
            doubleLevelTrackBar.Value = (int)(doubleLevelNumeric.Value * 10);
        }

        private void shortSceneEditCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;

            Button_Instance instance = (Button_Instance)current_instance;

            // The scene is stored as the raw combo index, so scene numbering follows the item
            // order of the combo box. With no selection the stored value is -1.
            instance.short_Push_lamp_scene = shortSceneEditCombo.SelectedIndex;
        }
        private void doubleSceneEditCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;

            Button_Instance instance = (Button_Instance)current_instance;

            instance.double_Push_lamp_scene = doubleSceneEditCombo.SelectedIndex;
        }

        /// <summary>
        /// Stores the long-push action for the current lamp mode. For any action other than index
        /// 0, it checks for a dimming conflict with check_dimming_conflict. When that check returns
        /// false, a warning is shown and the combo is reset to index 0.
        /// </summary>
        private void longPushComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Normal_Dimming)
            {
                Button_Instance instance = (Button_Instance)current_instance;
                // The new action is stored before the conflict check. If the check fails, the
                // reset below re-enters this handler and stores action 0 over it.
                instance.long_Push_Lamp = (Long_Push_Lamp_action)longPushComboBox.SelectedIndex;
                // Index 0 skips the conflict check. This lets the reset to 0 below finish without
                // showing the warning a second time.
                if(longPushComboBox.SelectedIndex != 0)
                    if(!check_dimming_conflict(Instance_Type.Light_type))
                    {
                        MessageBox.Show(Properties.Resources.DimmingConflictButton, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Setting SelectedIndex raises this handler again with index 0. That
                        // nested call overwrites the rejected action just stored with 0.
                        longPushComboBox.SelectedIndex = 0;
                    }
                    
            }
            else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Tc)
            {
                Button_Instance instance = (Button_Instance)current_instance;
                instance.long_Push_Tc_Lamp = (Long_Push_Tc_Lamp_action)longPushComboBox.SelectedIndex;
                if(longPushComboBox.SelectedIndex != 0)
                    if(!check_dimming_conflict(Instance_Type.Light_type))
                    {
                        MessageBox.Show(Properties.Resources.DimmingConflictButton, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        longPushComboBox.SelectedIndex = 0;
                    }
                    
            }
            else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgb)
            {
                Button_Instance instance = (Button_Instance)current_instance;
                instance.long_Push_RGB_Lamp = (Long_Push_RGB_Lamp_action)longPushComboBox.SelectedIndex;
                if(longPushComboBox.SelectedIndex != 0)
                    if(!check_dimming_conflict(Instance_Type.Light_type))
                    {
                        MessageBox.Show(Properties.Resources.DimmingConflictButton, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        longPushComboBox.SelectedIndex = 0;
                    }
                    
            }
            else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgbw)
            {
                Button_Instance instance = (Button_Instance)current_instance;
                instance.long_Push_RGBW_Lamp = (Long_Push_RGBW_Lamp_action)longPushComboBox.SelectedIndex;
                if(longPushComboBox.SelectedIndex != 0)
                    if(!check_dimming_conflict(Instance_Type.Light_type))
                    {
                        MessageBox.Show(Properties.Resources.DimmingConflictButton, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        longPushComboBox.SelectedIndex = 0;
                    }
                    
            }
            else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Xy)
            {
                Button_Instance instance = (Button_Instance)current_instance;
                instance.long_Push_Xy_Lamp = (Long_Push_Xy_Lamp_action)longPushComboBox.SelectedIndex;
                if(longPushComboBox.SelectedIndex != 0)
                    if(!check_dimming_conflict(Instance_Type.Light_type))
                    {
                        MessageBox.Show(Properties.Resources.DimmingConflictButton, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        longPushComboBox.SelectedIndex = 0;
                    }
                    
            }
        }

        private void shortPushRelayComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;

            Button_Instance instance = (Button_Instance)current_instance;

            // Relay actions are stored the same way in every lamp mode. The index is cast into one
            // field, so the relay combo item order must match Short_Push_Relay_action. The long
            // and double relay handlers below follow the same rule.
            instance.short_Push_Relay = (Short_Push_Relay_action)shortPushRelayComboBox.SelectedIndex;
        }

        private void longPushRelayComboBox_SelectedIndexChanged(object sender, EventArgs e)

        {
            if (current_instance == null)
                return;

            Button_Instance instance = (Button_Instance)current_instance;

            instance.long_Push_Relay = (Long_Push_Relay_action)longPushRelayComboBox.SelectedIndex;
        }

        private void doublePushRelayComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;

            Button_Instance instance = (Button_Instance)current_instance;

            instance.double_Push_Relay = (Double_Push_Relay_action)doublePushRelayComboBox.SelectedIndex;
        }

        /// <summary>
        /// Turns the cycle-count controls on or off to match the checkbox. When they are turned on,
        /// the controls are loaded from the stored count. The flag is written last, after the
        /// controls have been updated.
        /// </summary>
        private void SeqButtonCycleTimes_CheckedChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            Button_Instance instance = (Button_Instance)current_instance;
            if (SeqButtonCycleTimes.Checked)
            {
                SeqButtonCycTrackBar.Enabled = true;
                SeqButtonCycNum.Enabled = true;
                // Loading the track bar raises SeqButtonCycTrackBar_ValueChanged whenever the
                // value differs. That handler copies the value to the numeric box and stores it as
                // the count, which is the same value already held. The next line then finds
                // nothing left to change.
                SeqButtonCycTrackBar.Value = instance.sequence_Cycle_Cnt;
                SeqButtonCycNum.Value = instance.sequence_Cycle_Cnt;
            }
            else
            {
                SeqButtonCycTrackBar.Enabled = false;
                SeqButtonCycNum.Enabled = false;
            }
            instance.sequence_Cycle_Times_flag = SeqButtonCycleTimes.Checked;
        }

        /// <summary>
        /// Track bar to numeric: the numeric update re-enters SeqButtonCycNum_ValueChanged, which
        /// writes the same value back to the track bar, so the chain ends after one round. The
        /// count is then stored from the track bar.
        /// </summary>
        private void SeqButtonCycTrackBar_ValueChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            Button_Instance instance = (Button_Instance)current_instance;
            
                SeqButtonCycNum.Value = SeqButtonCycTrackBar.Value;
            instance.sequence_Cycle_Cnt = SeqButtonCycTrackBar.Value;
        }
        private void SeqButtonCycNum_ValueChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            Button_Instance instance = (Button_Instance)current_instance;

                // The numeric value is truncated to int before it reaches the track bar. The count
                // is then read back from the track bar, so it is always the whole number the track
                // bar holds.
                SeqButtonCycTrackBar.Value = (int)SeqButtonCycNum.Value;

            instance.sequence_Cycle_Cnt = SeqButtonCycTrackBar.Value;
        }

        private void SeqReaCompleteRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            Button_Instance instance = (Button_Instance)current_instance;
            // Only this radio's state is stored. Checking any other radio in its group unchecks
            // this one, raises this handler again, and stores false.
            instance.sequence_Complete_the_cyc_flag = SeqReaCompleteRadioButton.Checked;
        }

        /// <summary>
        /// Recomputes which sequence options are active from both the short-push and double-push
        /// sequence actions. Everything is disabled first. If both actions are Disable, everything
        /// stays off. If neither action is anything other than Sequence_Stop or Disable, only the
        /// reaction-stop label and panel are enabled. Any other action on either side also enables
        /// the cycle group, and the count controls follow the checkbox.
        /// </summary>
        private void SeqButtonShortPushCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            
            label20.Enabled = false;
            panel5.Enabled = false;
            SeqButtonCycTrackBar.Enabled = false;
            SeqButtonCycNum.Enabled = false;
            ReacStopLabel3.Enabled = false;
            panel2.Enabled = false;

            Button_Instance instance = (Button_Instance)current_instance;
            instance.short_Push_Sequence = (Short_Push_Sequence_action)SeqButtonShortPushCbox.SelectedIndex;
            // For example, short set to Disable and double set to Disable returns here with all
            // six controls disabled.
            if(instance.short_Push_Sequence == Short_Push_Sequence_action.Disable && instance.double_Push_Sequence == Double_Push_Sequence_action.Disable)
            {
                return ;
            }
            // For example, short set to Sequence_Stop and double set to Disable enables only the
            // reaction-stop controls. Short set to Sequence_Stop with a double action other than
            // Stop or Disable passes on to the full block below.
            if (instance.short_Push_Sequence == Short_Push_Sequence_action.Sequence_Stop || instance.short_Push_Sequence == Short_Push_Sequence_action.Disable)
            {
                if (instance.double_Push_Sequence == Double_Push_Sequence_action.Sequence_Stop || instance.double_Push_Sequence == Double_Push_Sequence_action.Disable)
                {
                    ReacStopLabel3.Enabled = true;
                    panel2.Enabled = true;
                    return;
                }
            }
            // This point is reached only when at least one action is neither Disable nor
            // Sequence_Stop, so the reaction-stop controls and the cycle group are enabled
            // together.
            if (instance.short_Push_Sequence != Short_Push_Sequence_action.Disable || instance.double_Push_Sequence != Double_Push_Sequence_action.Disable)
            {
                label20.Enabled = true;
                panel5.Enabled = true;
                ReacStopLabel3.Enabled = true;
                panel2.Enabled = true;
                if (SeqButtonCycleTimes.Checked)
                {
                    SeqButtonCycTrackBar.Enabled = true;
                    SeqButtonCycNum.Enabled = true;
                    // As in SeqButtonCycleTimes_CheckedChanged, loading the track bar raises its
                    // ValueChanged handler, which copies the same stored count into the numeric
                    // box and the instance.
                    SeqButtonCycTrackBar.Value = instance.sequence_Cycle_Cnt;
                    SeqButtonCycNum.Value = instance.sequence_Cycle_Cnt;
                }
                else
                {
                    SeqButtonCycTrackBar.Enabled = false;
                    SeqButtonCycNum.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Mirror of SeqButtonShortPushCbox_SelectedIndexChanged, except that it stores the
        /// double-push action. Both handlers decide from the two stored fields, so any change to
        /// the enabling rules must be made in both places or the page will depend on which combo
        /// changed last.
        /// </summary>
        private void SeqButtonDouPuCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;

            label20.Enabled = false;
            panel5.Enabled = false;
            SeqButtonCycTrackBar.Enabled = false;
            SeqButtonCycNum.Enabled = false;
            ReacStopLabel3.Enabled = false;
            panel2.Enabled = false;

            Button_Instance instance = (Button_Instance)current_instance;
            instance.double_Push_Sequence = (Double_Push_Sequence_action)SeqButtonDouPuCbox.SelectedIndex;
            if (instance.short_Push_Sequence == Short_Push_Sequence_action.Disable && instance.double_Push_Sequence == Double_Push_Sequence_action.Disable)
            {
                return;
            }
            if (instance.short_Push_Sequence == Short_Push_Sequence_action.Sequence_Stop || instance.short_Push_Sequence == Short_Push_Sequence_action.Disable)
            {
                if (instance.double_Push_Sequence == Double_Push_Sequence_action.Sequence_Stop || instance.double_Push_Sequence == Double_Push_Sequence_action.Disable)
                {
                    ReacStopLabel3.Enabled = true;
                    panel2.Enabled = true;
                    return;
                }
            }
            if (instance.short_Push_Sequence != Short_Push_Sequence_action.Disable || instance.double_Push_Sequence != Double_Push_Sequence_action.Disable)
            {
                label20.Enabled = true;
                panel5.Enabled = true;
                ReacStopLabel3.Enabled = true;
                panel2.Enabled = true;
                if (SeqButtonCycleTimes.Checked)
                {
                    SeqButtonCycTrackBar.Enabled = true;
                    SeqButtonCycNum.Enabled = true;
                    SeqButtonCycTrackBar.Value = instance.sequence_Cycle_Cnt;
                    SeqButtonCycNum.Value = instance.sequence_Cycle_Cnt;
                }
                else
                {
                    SeqButtonCycTrackBar.Enabled = false;
                    SeqButtonCycNum.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Stores the lock type and limits which unlock options can be chosen. With no lock,
        /// automatic unlock is unavailable, and a stored Auto unlock is reset to Disable. A
        /// short-push lock forces manual unlock by double push, and a double-push lock forces
        /// manual unlock by short push. The forced choice is shown on the two push radios.
        /// </summary>
        private void BtnLockCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            Button_Instance instance = (Button_Instance)current_instance;
            instance.button_Lock_Type = (Button_Lock_Type)BtnLockCbox.SelectedIndex;
            if (instance.button_Lock_Type == Button_Lock_Type.Disable)
            {
                BtnUnlockDisRbtn.Enabled = true;
                BtnUnlockManualRbtn.Enabled = true;
                BtnUnlockAutoRbtn.Enabled = false;

                BtnUnlockSpushRbtn.Enabled = true;
                BtnUnlockManualDpushRbtn.Enabled = true;
                // Auto unlock cannot stay selected once its radio is disabled. The stored type is
                // reset, and BtnUnlockRButtonChose checks the Disable radio so the page matches
                // the instance.
                if (instance.button_unlock_Type == Button_Unlock_type.Auto)
                {
                    
                    instance.button_unlock_Type = Button_Unlock_type.Disable;
                    BtnUnlockRButtonChose(instance.button_unlock_Type);
                }
            }
            else if (instance.button_Lock_Type == Button_Lock_Type.Short)
            {

                BtnUnlockDisRbtn.Enabled = true;
                BtnUnlockManualRbtn.Enabled = true;
                BtnUnlockAutoRbtn.Enabled = true;
                // The flag is written before the radios change. Unchecking BtnUnlockSpushRbtn
                // raises BtnUnlockSpushRbtn_CheckedChanged, which writes the same false value, so
                // the flag and the radios agree.
                instance.unlockManualIsShortPush = false;

                BtnUnlockSpushRbtn.Enabled = false;
                BtnUnlockManualDpushRbtn.Enabled = true;
                BtnUnlockSpushRbtn.Checked = false;
                BtnUnlockManualDpushRbtn.Checked = true;
            }
            else if (instance.button_Lock_Type == Button_Lock_Type.Double)
            {

                BtnUnlockDisRbtn.Enabled = true;
                BtnUnlockManualRbtn.Enabled = true;
                BtnUnlockAutoRbtn.Enabled = true;
                // This is the opposite of the short lock. Manual unlock uses short push, and
                // checking BtnUnlockSpushRbtn raises its handler, which stores the same true
                // value.
                instance.unlockManualIsShortPush = true;

                BtnUnlockSpushRbtn.Enabled = true;
                BtnUnlockManualDpushRbtn.Enabled = false;

                BtnUnlockSpushRbtn.Checked = true;
                BtnUnlockManualDpushRbtn.Checked = false;
            }
        }

        /// <summary>
        /// The unlock type is decided from the current Checked state of all three radios, not from
        /// the sender. The same result is stored whichever radio raised the event. Each branch also
        /// shows only the settings panel for that unlock type: the manual panel or the auto-delay
        /// picker.
        /// </summary>
        private void BtnUnlockDisRbtn_CheckedChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            Button_Instance instance = (Button_Instance)current_instance;
            if (BtnUnlockDisRbtn.Checked)
            {
                instance.button_unlock_Type = Button_Unlock_type.Disable;

                BtnUnlockManualLab.Enabled = false;
                BtnUnlockManualPanel.Enabled = false;
                BtnUnlockAutoLab.Enabled = false;
                BtnUnlockAutoDTP.Enabled = false;
            }
            else if (BtnUnlockManualRbtn.Checked)
            {
                instance.button_unlock_Type = Button_Unlock_type.Manual;
                BtnUnlockManualLab.Enabled = true;
                BtnUnlockManualPanel.Enabled = true;
                BtnUnlockAutoLab.Enabled = false;
                BtnUnlockAutoDTP.Enabled = false;
            }
            else if (BtnUnlockAutoRbtn.Checked)
            {
                instance.button_unlock_Type = Button_Unlock_type.Auto;
                BtnUnlockManualLab.Enabled = false;
                BtnUnlockManualPanel.Enabled = false;
                BtnUnlockAutoLab.Enabled = true;
                BtnUnlockAutoDTP.Enabled = true;
            }
        }

        /// <summary>
        /// Same decision as BtnUnlockDisRbtn_CheckedChanged, but the Disable branch only stores the
        /// type and leaves the manual and auto panels as they are.
        /// </summary>
        private void BtnUnlockManualRbtn_CheckedChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            Button_Instance instance = (Button_Instance)current_instance;
            if (BtnUnlockDisRbtn.Checked)
            {
                instance.button_unlock_Type = Button_Unlock_type.Disable;
            }
            else if (BtnUnlockManualRbtn.Checked)
            {
                instance.button_unlock_Type = Button_Unlock_type.Manual;
                BtnUnlockManualLab.Enabled = true;
                BtnUnlockManualPanel.Enabled = true;
                BtnUnlockAutoLab.Enabled = false;
                BtnUnlockAutoDTP.Enabled = false;
            }
            else if (BtnUnlockAutoRbtn.Checked)
            {
                instance.button_unlock_Type = Button_Unlock_type.Auto;
                BtnUnlockManualLab.Enabled = false;
                BtnUnlockManualPanel.Enabled = false;
                BtnUnlockAutoLab.Enabled = true;
                BtnUnlockAutoDTP.Enabled = true;
            }
        }

        /// <summary>
        /// Checks exactly one unlock radio to match the given type and unchecks the other two. Each
        /// Checked change can raise that radio's CheckedChanged handler, which then stores the type
        /// again from the radios. A value outside the three listed cases changes nothing.
        /// </summary>
        private void BtnUnlockRButtonChose(Button_Unlock_type button_Unlock_Type)
        {
            if (current_instance == null)
                return;
            switch (button_Unlock_Type)
            {
                case Button_Unlock_type.Disable:
                    {
                        BtnUnlockDisRbtn.Checked = true;
                        BtnUnlockManualRbtn.Checked = false;
                        BtnUnlockAutoRbtn.Checked = false;
                    }
                    break;
                case Button_Unlock_type.Manual:
                    {
                        BtnUnlockDisRbtn.Checked = false;
                        BtnUnlockManualRbtn.Checked = true;
                        BtnUnlockAutoRbtn.Checked = false;
                    }
                    break;
                case Button_Unlock_type.Auto:
                    {
                        BtnUnlockDisRbtn.Checked = false;
                        BtnUnlockManualRbtn.Checked = false;
                        BtnUnlockAutoRbtn.Checked = true;
                    }
                    break;
            }
        }

        private void BtnUnlockSpushRbtn_CheckedChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            Button_Instance instance = (Button_Instance)current_instance;
            // Unchecked means manual unlock by double push, as BtnLockCbox_SelectedIndexChanged
            // shows when it pairs false with checking BtnUnlockManualDpushRbtn.
            instance.unlockManualIsShortPush = BtnUnlockSpushRbtn.Checked;
        }

        private void BtnUnlockAutoDTP_ValueChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            Button_Instance instance = (Button_Instance)current_instance;
        
            try
            {
                    // A zero delay is raised to one second before it is stored, so the automatic
                    // unlock delay is never below 00:00:01. Only the time of day is compared, as
                    // the date part can be any day. Writing Value here re-enters this handler
                    // once with the corrected time. Parse or assignment errors are swallowed and
                    // leave the stored delay unchanged.
                    if (BtnUnlockAutoDTP.Value.TimeOfDay < DateTime.Parse("00:00:01").TimeOfDay)
                        BtnUnlockAutoDTP.Value = DateTime.Parse("00:00:01");
                    instance.unlockAutoTimeDelay = BtnUnlockAutoDTP.Value;
            }
            catch
            {

            }
        }

        private void BtnCombinaOutpShortpCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            Button_Instance instance = (Button_Instance)current_instance;
            // Combination-output actions for short and double push share the
            // Button_CombinaOut_Action enum, so both combos must list their items in that enum's
            // order.
            instance.combination_Short_push_Action = (Button_CombinaOut_Action)BtnCombinaOutpShortpCbox.SelectedIndex;
        }

        private void BtnCombinaOutpDoublepCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            Button_Instance instance = (Button_Instance)current_instance;
            instance.combination_Double_push_Action = (Button_CombinaOut_Action)BtnCombinaOutpDoublepCbox.SelectedIndex;
        }

        private void BtnHclShortPushCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            Button_Instance instance = (Button_Instance)current_instance;
            // The HCL short-push and double-push actions both cast into Button_HCL_Action, so
            // their combos need the same item order as the enum. No other controls are enabled or
            // disabled by these two.
            instance.hcl_Short_push_Action = (Button_HCL_Action)BtnHclShortPushCbox.SelectedIndex;
        }

        private void BtnHclDoublePushCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            Button_Instance instance = (Button_Instance)current_instance;
            instance.hcl_Double_push_Action = (Button_HCL_Action)BtnHclDoublePushCbox.SelectedIndex;
        }
    }
}
