/*
 * Handles the part of the input/output editing dialog that sets up a push button's short-push
 * behaviour, and the last-level and colour pickers for both short and double pushes. Each handler
 * casts the shared current_instance to Button_Instance, writes the control's value into that
 * object, and then enables or disables related controls so that only the settings that make sense
 * for the chosen lamp type and action can be edited. The lamp-type combo's current index decides
 * which action enum, which stored fields and which colour format are used, so it is read whenever
 * the action combo or a colour button changes. The colour buttons open a DT8TwSetValueDialog
 * loaded with the stored values. On OK they write the returned values back and show them as text
 * in the matching textbox, and for RGB, RGBW and xy also as its background colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DLC02
{
    public partial class EditInputOutputDialog : Form
    {
        #region --- Defaine control active state!

        /// <summary>
        /// Copies the lamp-type combo index into Lamp_Type for indexes 0 to 4, assigning only when
        /// the stored value differs. It then passes the button to RefreshInstance. Any other index,
        /// such as -1 when nothing is selected, leaves Lamp_Type as it was but still reaches the
        /// refresh call. It returns at once when no instance is being edited.
        /// </summary>
        private void ButtonLampTypecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;


            // Each index maps to the same numeric Lamp_Type, so index 3 stores 3. The chain of ifs
            // amounts to a range check followed by a plain copy.
            if (ButtonLampTypecomboBox.SelectedIndex == 0)
            {
                if (((Button_Instance)current_instance).Lamp_Type != 0)
                    ((Button_Instance)current_instance).Lamp_Type = 0;
            }

            if (ButtonLampTypecomboBox.SelectedIndex == 1)
            {
                if (((Button_Instance)current_instance).Lamp_Type != 1)
                    ((Button_Instance)current_instance).Lamp_Type = 1;
            }

            if (ButtonLampTypecomboBox.SelectedIndex == 2)
            {
                if (((Button_Instance)current_instance).Lamp_Type != 2)
                    ((Button_Instance)current_instance).Lamp_Type = 2;
            }
            if (ButtonLampTypecomboBox.SelectedIndex == 3)
            {
                if (((Button_Instance)current_instance).Lamp_Type != 3)
                    ((Button_Instance)current_instance).Lamp_Type = 3;
            }
            if (ButtonLampTypecomboBox.SelectedIndex == 4)
            {
                if (((Button_Instance)current_instance).Lamp_Type != 4)
                    ((Button_Instance)current_instance).Lamp_Type = 4;
            }
            // RefreshInstance is called on every selection event that gets past the null check,
            // whether or not Lamp_Type changed.
            RefreshInstance((Button_Instance)current_instance);
        }



        /// <summary>
        /// Stores the chosen short-push action in the action field that belongs to the current lamp
        /// type, and decides which short-push controls are usable. It first disables every
        /// dependent control and then re-enables only those the action needs, so switching actions
        /// never leaves earlier controls active. The lamp-type index is compared with
        /// Effect_Color_Mode values, which ties that combo's item order to the enum. The action
        /// index is cast straight to each lamp type's action enum, which ties the action combo's
        /// item order to that enum as well.
        /// </summary>
        private void shortPushComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;

            // Reset step: every dependent control starts disabled here, and the cases below turn
            // back on only what they use. shortpushColorTextbox is never re-enabled in this
            // method, so it only displays values.
            this.pushButtonTogMoCheckbox.Enabled = false;
            this.shortpushColorTextbox.Enabled = false;
            this.shortpushColorButton.Enabled = false;
            // The colour button gets the image resource used while it is disabled. Only the cases
            // that enable the button swap in the other resource.
            shortpushColorButton.BackgroundImage = DLC02.Properties.Resources.场景颜色灰度;
           this.shortLevelLabel.Enabled = false;
            shortLevelNumeric.Enabled = false;
            shortLevelTrackBar.Enabled = false;
            shortLevelValueLabel.Enabled = false;
            this.shortSceneLabel.Enabled = false;
            shortSceneEditCombo.Enabled = false;
            this.ShortLevelModelabel.Enabled = false;
            this.ShortLevelModePanel.Enabled = false;

            // Dimming lamps have no colour cases, so the colour button stays disabled whatever
            // action is chosen.
            if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Normal_Dimming)
            {
                Button_Instance b = (Button_Instance)current_instance;
                // The raw index is stored without a range check. A value of -1 (no selection)
                // becomes an undefined enum value that matches no case, so every dependent control
                // stays disabled.
                b.short_Push_Lamp = (Short_Push_Lamp_action)shortPushComboBox.SelectedIndex;

                switch (shortPushComboBox.SelectedIndex)
                {
                    case (int)Short_Push_Lamp_action.Disable:
                        break;
                    // Level actions enable the last-level/fixed-level mode panel. The level entry
                    // controls are enabled only when short_Push_last_Level_Flag is false, which
                    // matches what ShortLastLevelModeRbtn_CheckedChanged does when the radio
                    // button changes.
                    case (int)Short_Push_Lamp_action.Go_to_level:
                        ShortLevelModelabel.Enabled = true;
                        this.ShortLevelModePanel.Enabled = true;
                        if (!b.short_Push_last_Level_Flag)
                        {
                            this.shortLevelLabel.Enabled = true;
                            this.shortLevelNumeric.Enabled = true;
                            this.shortLevelTrackBar.Enabled = true;
                            this.shortLevelValueLabel.Enabled = true;
                        }
                        break;
                    case (int)Short_Push_Lamp_action.Toggle_level:
                        ShortLevelModelabel.Enabled = true;
                        this.ShortLevelModePanel.Enabled = true;
                        if (!b.short_Push_last_Level_Flag)
                        {
                            this.shortLevelLabel.Enabled = true;
                            this.shortLevelNumeric.Enabled = true;
                            this.shortLevelTrackBar.Enabled = true;
                            this.shortLevelValueLabel.Enabled = true;
                        }
                        // As for the other lamp types, the checkbox is enabled in either mode.
                        this.pushButtonTogMoCheckbox.Enabled = true;
                        break;
                    // Scene actions enable the scene combo. Only the toggle variant also enables
                    // pushButtonTogMoCheckbox, the same pairing the level toggle uses.
                    case (int)Short_Push_Lamp_action.Toggle_Scene:
                        this.pushButtonTogMoCheckbox.Enabled = true;
                        this.shortSceneLabel.Enabled = true;
                        this.shortSceneEditCombo.Enabled = true;
                        break;
                    case (int)Short_Push_Lamp_action.Go_to_Scene:
                        this.shortSceneLabel.Enabled = true;
                        this.shortSceneEditCombo.Enabled = true;
                        break;
                    default:
                        break;
                }
            }
            // Colour-temperature lamps follow the same pattern with their own action enum and
            // stored field, plus cases that enable the colour button.
            if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Tc)
            {
                Button_Instance b = (Button_Instance)current_instance;
                b.short_Push_Tc_Lamp = (Short_Push_Tc_Lamp_action)shortPushComboBox.SelectedIndex;

                switch (shortPushComboBox.SelectedIndex)
                {
                    case (int)Short_Push_Tc_Lamp_action.Disable:
                        break;
                    case (int)Short_Push_Tc_Lamp_action.Go_to_level:
                        ShortLevelModelabel.Enabled = true;
                        this.ShortLevelModePanel.Enabled = true;
                        if (!b.short_Push_last_Level_Flag)
                        {
                            this.shortLevelLabel.Enabled = true;
                            this.shortLevelNumeric.Enabled = true;
                            this.shortLevelTrackBar.Enabled = true;
                            this.shortLevelValueLabel.Enabled = true;
                        }
                        break;
                    // Actions that set a colour as well as a level enable the colour button and
                    // swap in its active image. They then apply the same last-level rule as
                    // Go_to_level.
                    case (int)Short_Push_Tc_Lamp_action.Go_to_level_and_Tc:
                        shortpushColorButton.Enabled = true;
                        shortpushColorButton.BackgroundImage = DLC02.Properties.Resources.场景三原色;
                        ShortLevelModelabel.Enabled = true;
                        this.ShortLevelModePanel.Enabled = true;
                        if (!b.short_Push_last_Level_Flag)
                        {
                            this.shortLevelLabel.Enabled = true;
                            this.shortLevelNumeric.Enabled = true;
                            this.shortLevelTrackBar.Enabled = true;
                            this.shortLevelValueLabel.Enabled = true;
                        }
                        break;
                    // Toggle with colour combines the colour button, the level rule and the toggle
                    // checkbox.
                    case (int)Short_Push_Tc_Lamp_action.Toggle_level_Tc:
                        shortpushColorButton.Enabled = true;
                        shortpushColorButton.BackgroundImage = DLC02.Properties.Resources.场景三原色;
                        ShortLevelModelabel.Enabled = true;
                        this.ShortLevelModePanel.Enabled = true;
                        if (!b.short_Push_last_Level_Flag)
                        {
                            this.shortLevelLabel.Enabled = true;
                            this.shortLevelNumeric.Enabled = true;
                            this.shortLevelTrackBar.Enabled = true;
                            this.shortLevelValueLabel.Enabled = true;
                        }
                        this.pushButtonTogMoCheckbox.Enabled = true;
                        break;
                    case (int)Short_Push_Tc_Lamp_action.Toggle_Scene:
                        this.pushButtonTogMoCheckbox.Enabled = true;
                        this.shortSceneLabel.Enabled = true;
                        this.shortSceneEditCombo.Enabled = true;
                        break;
                    case (int)Short_Push_Tc_Lamp_action.Go_to_Scene:
                        this.shortSceneLabel.Enabled = true;
                        this.shortSceneEditCombo.Enabled = true;
                        break;
                    // This colour-only action enables the colour button and shortLevelLabel. The
                    // level numeric, track bar, value label and mode panel stay disabled.
                    case (int)Short_Push_Tc_Lamp_action.Go_to_Tc:
                        this.shortLevelLabel.Enabled = true;
                        this.shortpushColorButton.Enabled = true;
                        shortpushColorButton.BackgroundImage = DLC02.Properties.Resources.场景三原色;
                        break;
                    default:
                        break;
                }
            }
            // The RGB, RGBW and xy blocks repeat the Tc block case for case, with Colour in place
            // of Tc in the action names. Each block writes to its own short_Push_*_Lamp field.
            if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgb)
            {
                Button_Instance b = (Button_Instance)current_instance;
                b.short_Push_RGB_Lamp = (Short_Push_RGB_Lamp_action)shortPushComboBox.SelectedIndex;

                switch (shortPushComboBox.SelectedIndex)
                {
                    case (int)Short_Push_RGB_Lamp_action.Disable:
                        break;
                    case (int)Short_Push_RGB_Lamp_action.Go_to_level:
                        ShortLevelModelabel.Enabled = true;
                        this.ShortLevelModePanel.Enabled = true;
                        if (!b.short_Push_last_Level_Flag)
                        {
                            this.shortLevelLabel.Enabled = true;
                            this.shortLevelNumeric.Enabled = true;
                            this.shortLevelTrackBar.Enabled = true;
                            this.shortLevelValueLabel.Enabled = true;
                        }
                        break;
                    case (int)Short_Push_RGB_Lamp_action.Go_to_level_and_Colour:
                        shortpushColorButton.Enabled = true;
                        shortpushColorButton.BackgroundImage = DLC02.Properties.Resources.场景三原色;
                        ShortLevelModelabel.Enabled = true;
                        this.ShortLevelModePanel.Enabled = true;
                        if (!b.short_Push_last_Level_Flag)
                        {
                            this.shortLevelLabel.Enabled = true;
                            this.shortLevelNumeric.Enabled = true;
                            this.shortLevelTrackBar.Enabled = true;
                            this.shortLevelValueLabel.Enabled = true;
                        }
                        break;
                    case (int)Short_Push_RGB_Lamp_action.Toggle_level_Colour:
                        shortpushColorButton.Enabled = true;
                        shortpushColorButton.BackgroundImage = DLC02.Properties.Resources.场景三原色;
                        ShortLevelModelabel.Enabled = true;
                        this.ShortLevelModePanel.Enabled = true;
                        if (!b.short_Push_last_Level_Flag)
                        {
                            this.shortLevelLabel.Enabled = true;
                            this.shortLevelNumeric.Enabled = true;
                            this.shortLevelTrackBar.Enabled = true;
                            this.shortLevelValueLabel.Enabled = true;
                        }
                        this.pushButtonTogMoCheckbox.Enabled = true;
                        break;
                    case (int)Short_Push_RGB_Lamp_action.Toggle_Scene:
                        this.pushButtonTogMoCheckbox.Enabled = true;
                        this.shortSceneLabel.Enabled = true;
                        this.shortSceneEditCombo.Enabled = true;
                        break;
                    case (int)Short_Push_RGB_Lamp_action.Go_to_Scene:
                        this.shortSceneLabel.Enabled = true;
                        this.shortSceneEditCombo.Enabled = true;
                        break;
                    // As in the Tc block, shortLevelLabel is enabled here without the other level
                    // controls.
                    case (int)Short_Push_RGB_Lamp_action.Go_to_Colour:
                        shortLevelLabel.Enabled = true;
                        shortpushColorButton.Enabled = true;
                        shortpushColorButton.BackgroundImage = DLC02.Properties.Resources.场景三原色;
                        break;
                    default:
                        break;
                }
            }
            // RGBW lamps: same cases as RGB, stored in short_Push_RGBW_Lamp.
            if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgbw)
            {
                Button_Instance b = (Button_Instance)current_instance;
                b.short_Push_RGBW_Lamp = (Short_Push_RGBW_Lamp_action)shortPushComboBox.SelectedIndex;

                switch (shortPushComboBox.SelectedIndex)
                {
                    case (int)Short_Push_RGBW_Lamp_action.Disable:
                        break;
                    case (int)Short_Push_RGBW_Lamp_action.Go_to_level:
                        ShortLevelModelabel.Enabled = true;
                        this.ShortLevelModePanel.Enabled = true;
                        if (!b.short_Push_last_Level_Flag)
                        {
                            this.shortLevelLabel.Enabled = true;
                            this.shortLevelNumeric.Enabled = true;
                            this.shortLevelTrackBar.Enabled = true;
                            this.shortLevelValueLabel.Enabled = true;
                        }
                        break;
                    case (int)Short_Push_RGBW_Lamp_action.Go_to_level_and_Colour:
                        shortpushColorButton.Enabled = true;
                        shortpushColorButton.BackgroundImage = DLC02.Properties.Resources.场景三原色;
                        ShortLevelModelabel.Enabled = true;
                        this.ShortLevelModePanel.Enabled = true;
                        if (!b.short_Push_last_Level_Flag)
                        {
                            this.shortLevelLabel.Enabled = true;
                            this.shortLevelNumeric.Enabled = true;
                            this.shortLevelTrackBar.Enabled = true;
                            this.shortLevelValueLabel.Enabled = true;
                        }
                        break;
                    case (int)Short_Push_RGBW_Lamp_action.Toggle_level_Colour:
                        shortpushColorButton.Enabled = true;
                        shortpushColorButton.BackgroundImage = DLC02.Properties.Resources.场景三原色;
                        ShortLevelModelabel.Enabled = true;
                        this.ShortLevelModePanel.Enabled = true;
                        if (!b.short_Push_last_Level_Flag)
                        {
                            this.shortLevelLabel.Enabled = true;
                            this.shortLevelNumeric.Enabled = true;
                            this.shortLevelTrackBar.Enabled = true;
                            this.shortLevelValueLabel.Enabled = true;
                        }
                        this.pushButtonTogMoCheckbox.Enabled = true;
                        break;
                    case (int)Short_Push_RGBW_Lamp_action.Toggle_Scene:
                        this.pushButtonTogMoCheckbox.Enabled = true;
                        this.shortSceneLabel.Enabled = true;
                        this.shortSceneEditCombo.Enabled = true;
                        break;
                    case (int)Short_Push_RGBW_Lamp_action.Go_to_Scene:
                        this.shortSceneLabel.Enabled = true;
                        this.shortSceneEditCombo.Enabled = true;
                        break;
                    case (int)Short_Push_RGBW_Lamp_action.Go_to_Colour:
                        shortLevelLabel.Enabled = true;
                        shortpushColorButton.Enabled = true;
                        shortpushColorButton.BackgroundImage = DLC02.Properties.Resources.场景三原色;
                        break;
                    default:
                        break;
                }

            }
            // xy lamps: same cases again, stored in short_Push_Xy_Lamp.
            if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Xy)
            {
                Button_Instance b = (Button_Instance)current_instance;
                b.short_Push_Xy_Lamp = (Short_Push_Xy_Lamp_action)shortPushComboBox.SelectedIndex;

                switch (shortPushComboBox.SelectedIndex)
                {
                    case (int)Short_Push_Xy_Lamp_action.Disable:
                        break;
                    case (int)Short_Push_Xy_Lamp_action.Go_to_level:
                        ShortLevelModelabel.Enabled = true;
                        this.ShortLevelModePanel.Enabled = true;
                        if (!b.short_Push_last_Level_Flag)
                        {
                            this.shortLevelLabel.Enabled = true;
                            this.shortLevelNumeric.Enabled = true;
                            this.shortLevelTrackBar.Enabled = true;
                            this.shortLevelValueLabel.Enabled = true;
                        }
                        break;
                    case (int)Short_Push_Xy_Lamp_action.Go_to_level_and_Colour:
                        shortpushColorButton.Enabled = true;
                        shortpushColorButton.BackgroundImage = DLC02.Properties.Resources.场景三原色;
                        ShortLevelModelabel.Enabled = true;
                        this.ShortLevelModePanel.Enabled = true;
                        if (!b.short_Push_last_Level_Flag)
                        {
                            this.shortLevelLabel.Enabled = true;
                            this.shortLevelNumeric.Enabled = true;
                            this.shortLevelTrackBar.Enabled = true;
                            this.shortLevelValueLabel.Enabled = true;
                        }
                        break;
                    case (int)Short_Push_Xy_Lamp_action.Toggle_level_Colour:
                        shortpushColorButton.Enabled = true;
                        shortpushColorButton.BackgroundImage = DLC02.Properties.Resources.场景三原色;
                        ShortLevelModelabel.Enabled = true;
                        this.ShortLevelModePanel.Enabled = true;
                        if (!b.short_Push_last_Level_Flag)
                        {
                            this.shortLevelLabel.Enabled = true;
                            this.shortLevelNumeric.Enabled = true;
                            this.shortLevelTrackBar.Enabled = true;
                            this.shortLevelValueLabel.Enabled = true;
                        }
                        this.pushButtonTogMoCheckbox.Enabled = true;
                        break;
                    case (int)Short_Push_Xy_Lamp_action.Toggle_Scene:
                        this.pushButtonTogMoCheckbox.Enabled = true;
                        this.shortSceneLabel.Enabled = true;
                        this.shortSceneEditCombo.Enabled = true;
                        break;
                    case (int)Short_Push_Xy_Lamp_action.Go_to_Scene:
                        this.shortSceneLabel.Enabled = true;
                        this.shortSceneEditCombo.Enabled = true;
                        break;
                    case (int)Short_Push_Xy_Lamp_action.Go_to_Colour:
                        shortLevelLabel.Enabled = true;
                        shortpushColorButton.Enabled = true;
                        shortpushColorButton.BackgroundImage = DLC02.Properties.Resources.场景三原色;
                        break;
                    default:
                        break;
                }
                
            }

        }
        #endregion


        #region --- Defaine control active state!



        /// <summary>
        /// Records whether the short push reuses the last level (radio button checked) or a fixed
        /// level, and enables the fixed-level controls only in the fixed-level case. The flag is
        /// written before the controls change, so a later run of the action handler, which reads
        /// the same flag, follows the current choice.
        /// </summary>
        private void ShortLastLevelModeRbtn_CheckedChanged(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;

            Button_Instance button_Instance = (Button_Instance)this.current_instance;
            if (ShortLastLevelModeRbtn.Checked)
                button_Instance.short_Push_last_Level_Flag = true;
            else button_Instance.short_Push_last_Level_Flag = false;


            // Invoke runs the delegate on the thread that owns the form's handle; called from the
            // UI thread, as event handlers are, it simply runs in place. It needs the form's
            // handle to have been created.
            this.Invoke(new MethodInvoker(() =>
            {
                // The lambda reads the flag back from the instance rather than from the radio
                // button, so the controls follow the stored value.
                if (button_Instance.short_Push_last_Level_Flag)
                {
                    this.shortLevelLabel.Enabled = false;
                    this.shortLevelTrackBar.Enabled = false;
                    this.shortLevelNumeric.Enabled = false;
                    this.shortLevelValueLabel.Enabled = false;
                }
                else
                {
                    this.shortLevelLabel.Enabled = true;
                    this.shortLevelTrackBar.Enabled = true;
                    this.shortLevelNumeric.Enabled = true;
                    this.shortLevelValueLabel.Enabled = true;
                }
            }));
        }

        /// <summary>
        /// Double-push counterpart of the short-push last-level handler. It takes the same steps
        /// using double_Push_last_Level_Flag and the double-push level controls.
        /// </summary>
        private void DoubLastLevelModeRbtn_CheckedChanged(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;

            Button_Instance button_Instance = (Button_Instance)this.current_instance;
            // Checked means reuse the last level, so the fixed-level controls below are disabled.
            if (DoubLastLevelModeRbtn.Checked)
                button_Instance.double_Push_last_Level_Flag = true;
            else button_Instance.double_Push_last_Level_Flag = false;


            this.Invoke(new MethodInvoker(() =>
            {
                if (button_Instance.double_Push_last_Level_Flag)
                {
                    this.doubleLevelLabel.Enabled = false;
                    this.doubleLevelTrackBar.Enabled = false;
                    this.doubleLevelNumeric.Enabled = false;
                    this.doubleLevelValueLabel.Enabled = false;
                }
                else
                {
                    this.doubleLevelLabel.Enabled = true;
                    this.doubleLevelTrackBar.Enabled = true;
                    this.doubleLevelNumeric.Enabled = true;
                    this.doubleLevelValueLabel.Enabled = true;
                }
            }));
        }




        /// <summary>
        /// Copies the checkbox into short_Push_Tog_Movetion_Enable. The action handler only
        /// disables the checkbox, so the stored value is kept while the checkbox is greyed out.
        /// </summary>
        private void pushButtonTogMoCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;
            ((Button_Instance)this.current_instance).short_Push_Tog_Movetion_Enable = pushButtonTogMoCheckbox.Checked;
        }

        /// <summary>
        /// The track bar holds the short-push level in tenths of a percent, and this handler is
        /// where the level is actually stored. Example: a track bar value of 505 gives 50.5, which
        /// is written to the numeric, stored as short_Push_lamp_level = 505 and
        /// short_Push_lamp_level_percent = 50.5, and shown as "50.5 %".
        /// </summary>
        private void shortLevelTrackBar_ValueChanged(object sender, EventArgs e)
        {
            if (this.current_instance == null)
                return;

            double percent_temp = ((double)shortLevelTrackBar.Value) / 10;
            // Setting the numeric raises its ValueChanged, which writes 505 back to the track bar.
            // That value is unchanged, so the round trip stops there. The numeric's Minimum and
            // Maximum must cover the track bar range divided by ten, or this assignment throws.
            shortLevelNumeric.Value = (decimal)percent_temp;
            Button_Instance button_Instance = (Button_Instance)this.current_instance;
            button_Instance.short_Push_lamp_level = shortLevelTrackBar.Value;
            // The percent is read back from the numeric rather than taken from percent_temp.
            button_Instance.short_Push_lamp_level_percent = (double)shortLevelNumeric.Value;
            this.shortLevelValueLabel.Text = Convert.ToString(button_Instance.short_Push_lamp_level_percent) + " %";
            // A level of zero gets an "(OFF)" suffix, giving "0 %  (OFF)".
            if(button_Instance.short_Push_lamp_level_percent == 0)
                this.shortLevelValueLabel.Text += "  (OFF)";

        }
        /// <summary>
        /// Drives the track bar from the numeric, so typing a value and dragging the bar end in the
        /// same stored state through the track bar handler. Multiplying by ten and casting to int
        /// truncates, so 12.34 becomes 123. The result must lie within the track bar's range or the
        /// assignment throws. This handler has no instance check because the track bar handler does
        /// the storing.
        /// </summary>
        private void shortLevelNumeric_ValueChanged(object sender, EventArgs e)
        {
            this.shortLevelTrackBar.Value = (int)(shortLevelNumeric.Value * 10);
        }



        /// <summary>
        /// Lets the user pick the short-push colour for the current lamp type. It packs the stored
        /// values into a buffer (slot 0 the DT8_ColorMode, the rest the channel values) and opens
        /// DT8TwSetValueDialog with it. On OK it copies g_DT8SetValue from index 1 back into the
        /// instance and updates shortpushColorTextbox. For a lamp type that matches no branch,
        /// every slot stays at its default and nothing is written back.
        /// </summary>
        private void shortpushColorButton_Click(object sender, EventArgs e)
        {
            // Five slots hold the mode plus RGBW's four channels. Slots a mode does not use stay
            // 0.
            int[] buf = new int[5];
            Button_Instance b = (Button_Instance)current_instance;
            if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Tc)
            {
                buf[0] = (int)DT8_ColorMode.Temperature_Tc;
                // Tc passes the stored value in slot 1 and the fixed values 666 and 125 in slots 2
                // and 3.
                buf[1] = b.short_Push_lamp_Tc_level;
                buf[2] = 666;
                buf[3] = 125;
            }
            else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgb)
            {
                buf[0] = (int)DT8_ColorMode.RGB;
                buf[1] = b.short_Push_lamp_RGB_level[0];
                buf[2] = b.short_Push_lamp_RGB_level[1];
                buf[3] = b.short_Push_lamp_RGB_level[2];
            }
            else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgbw)
            {
                buf[0] = (int)DT8_ColorMode.RGBW;
                // RGBW reads the first four entries of short_Push_lamp_RGB_level, the same array
                // RGB uses. Switching between these two lamp types therefore keeps the shared
                // first three values.
                buf[1] = b.short_Push_lamp_RGB_level[0];
                buf[2] = b.short_Push_lamp_RGB_level[1];
                buf[3] = b.short_Push_lamp_RGB_level[2];
                buf[4] = b.short_Push_lamp_RGB_level[3];
            }
            else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Xy)
            {
                buf[0] = (int)DT8_ColorMode.xy_Coordinate;
                // xy passes both stored coordinates, and slots 3 and 4 stay 0.
                buf[1] = b.short_Push_lamp_Xy_level[0];
                buf[2] = b.short_Push_lamp_Xy_level[1];
            }
            DT8TwSetValueDialog DT8tw = new DT8TwSetValueDialog(buf);
            DT8tw.ShowDialog(DLC02.Properties.Resources.SettingForTitle);


            // Cancelling leaves the instance and the textbox untouched.
            if (DT8tw.DialogResult == DialogResult.OK)
            {
                if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Tc)
                {
                    b.short_Push_lamp_Tc_level = DT8tw.g_DT8SetValue[1];

                    // The value 65535 is shown as MASK and returns before the kelvin conversion.
                    // The textbox background is not changed in the Tc case.
                    if (b.short_Push_lamp_Tc_level == 65535)
                    {
                        shortpushColorTextbox.Text = "MASK";
                        return;
                    }
                    // Turns the stored value into kelvin as 1,000,000 divided by it (integer
                    // division), then rounds to the nearest 100. For example, 370 gives 2702; the
                    // remainder 2 is below 50, so the result is 2700K. A value of 157 gives 6369;
                    // the remainder 69 adds 100 to make 6469, and dropping the remainder gives
                    // 6400K. buf is reused as scratch here.
                    buf[0] = 1000000 / b.short_Push_lamp_Tc_level;
                    if (buf[0] % 100 >= 50) buf[0] += 100;
                    buf[0] -= buf[0] % 100;

                    shortpushColorTextbox.Text = buf[0].ToString() + "K";

                }
                else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgb)
                {
                    // The byte casts keep only the low eight bits of each returned value, so 300
                    // would become 44.
                    b.short_Push_lamp_RGB_level[0] = (byte)(DT8tw.g_DT8SetValue[1]);
                    b.short_Push_lamp_RGB_level[1] = (byte)(DT8tw.g_DT8SetValue[2]);
                    b.short_Push_lamp_RGB_level[2] = (byte)(DT8tw.g_DT8SetValue[3]);
                    // All three channels at 255 count as MASK. The textbox then shows MASK on a
                    // WhiteSmoke background instead of the colour.
                    if (b.short_Push_lamp_RGB_level[0] == 255 && b.short_Push_lamp_RGB_level[1] == 255 && b.short_Push_lamp_RGB_level[2] == 255)
                    {
                        shortpushColorTextbox.Text = "MASK";
                        shortpushColorTextbox.BackColor = Color.WhiteSmoke;
                        return;
                    }
                    // Otherwise the background shows the chosen colour and the text lists it, for
                    // example "255,128,0".
                    Color backColor = Color.FromArgb(b.short_Push_lamp_RGB_level[0], b.short_Push_lamp_RGB_level[1], b.short_Push_lamp_RGB_level[2]);
                    shortpushColorTextbox.BackColor = backColor;
                    shortpushColorTextbox.Text = b.short_Push_lamp_RGB_level[0].ToString() + "," + b.short_Push_lamp_RGB_level[1].ToString() + "," + b.short_Push_lamp_RGB_level[2].ToString();

                }
                else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgbw)
                {
                    b.short_Push_lamp_RGB_level[0] = (byte)(DT8tw.g_DT8SetValue[1]);
                    b.short_Push_lamp_RGB_level[1] = (byte)(DT8tw.g_DT8SetValue[2]);
                    b.short_Push_lamp_RGB_level[2] = (byte)(DT8tw.g_DT8SetValue[3]);
                    b.short_Push_lamp_RGB_level[3] = (byte)(DT8tw.g_DT8SetValue[4]);
                    // RGBW is MASK only when all four channels are 255.
                    if (b.short_Push_lamp_RGB_level[0] == 255 && b.short_Push_lamp_RGB_level[1] == 255 && b.short_Push_lamp_RGB_level[2] == 255 && b.short_Push_lamp_RGB_level[3] == 255)
                    {
                        shortpushColorTextbox.Text = "MASK";
                        shortpushColorTextbox.BackColor = Color.WhiteSmoke;
                        return;
                    }

                    // InputARGB_ToRGB receives the fourth channel first, then the first three. The
                    // text uses the same order, so stored values {10, 20, 30, 40} show as
                    // "40,10,20,30".
                    Color backColor = DLC_Main_Form.InputARGB_ToRGB(b.short_Push_lamp_RGB_level[3], b.short_Push_lamp_RGB_level[0], b.short_Push_lamp_RGB_level[1], b.short_Push_lamp_RGB_level[2]);
                    shortpushColorTextbox.BackColor = backColor;
                    shortpushColorTextbox.Text = b.short_Push_lamp_RGB_level[3].ToString() + "," + b.short_Push_lamp_RGB_level[0].ToString() + "," + b.short_Push_lamp_RGB_level[1].ToString() + "," + b.short_Push_lamp_RGB_level[2].ToString();

                }
                else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Xy)
                {
                    b.short_Push_lamp_Xy_level[0] = DT8tw.g_DT8SetValue[1];
                    b.short_Push_lamp_Xy_level[1] = DT8tw.g_DT8SetValue[2];

                    string ResX;
                    string ResY;
                    float t_X = 0;
                    float t_Y = 0;
                    // Each axis is divided by 65534 and rounded to two decimals; for example,
                    // 20971 / 65534 is about 0.32. ToString uses the current culture, so the
                    // decimal separator may be a comma.
                    t_X = (float)b.short_Push_lamp_Xy_level[0] / 65534;
                    t_Y = (float)b.short_Push_lamp_Xy_level[1] / 65534;
                    t_X = (float)Math.Round(t_X, 2);
                    t_Y = (float)Math.Round(t_Y, 2);
                    ResX = t_X.ToString();
                    ResY = t_Y.ToString();

                    // A value of 65535 on an axis replaces only that axis's text with MASK. The
                    // scaled value is still computed and then discarded.
                    if (b.short_Push_lamp_Xy_level[0] == 65535)
                        ResX = "MASK";
                    if (b.short_Push_lamp_Xy_level[1] == 65535)
                        ResY = "MASK";
                    shortpushColorTextbox.Text = ResX + ", " + ResY;

                    // The background colour comes from xyToRgb using the stored coordinates, even
                    // when an axis is MASK.
                    byte[] rgb = xyToRgb.InputXyReturnRgb(b.short_Push_lamp_Xy_level[0], b.short_Push_lamp_Xy_level[1], 100);
                    Color backColor = Color.FromArgb(rgb[0], rgb[1], rgb[2]);
                    shortpushColorTextbox.BackColor = backColor;
                }
            }
        }

        /// <summary>
        /// Double-push counterpart of shortpushColorButton_Click. It uses identical packing,
        /// dialog, MASK rules and formatting, but works on the double_Push_* fields and
        /// doublepushColorTextbox.
        /// </summary>
        private void doublepushColorButton_Click(object sender, EventArgs e)
        {
            int[] buf = new int[5];
            Button_Instance b = (Button_Instance)current_instance;
            if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Tc)
            {
                buf[0] = (int)DT8_ColorMode.Temperature_Tc;
                buf[1] = b.double_Push_lamp_Tc_level;
                // Same fixed Tc values in slots 2 and 3 as the short push.
                buf[2] = 666;
                buf[3] = 125;
            }
            else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgb)
            {
                buf[0] = (int)DT8_ColorMode.RGB;
                buf[1] = b.double_Push_lamp_RGB_level[0];
                buf[2] = b.double_Push_lamp_RGB_level[1];
                buf[3] = b.double_Push_lamp_RGB_level[2];
            }
            else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgbw)
            {
                buf[0] = (int)DT8_ColorMode.RGBW;
                // RGBW shares double_Push_lamp_RGB_level with RGB, as on the short-push side.
                buf[1] = b.double_Push_lamp_RGB_level[0];
                buf[2] = b.double_Push_lamp_RGB_level[1];
                buf[3] = b.double_Push_lamp_RGB_level[2];
                buf[4] = b.double_Push_lamp_RGB_level[3];
            }
            else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Xy)
            {
                buf[0] = (int)DT8_ColorMode.xy_Coordinate;
                buf[1] = b.double_Push_lamp_Xy_level[0];
                buf[2] = b.double_Push_lamp_Xy_level[1];
            }


            DT8TwSetValueDialog DT8tw = new DT8TwSetValueDialog(buf);
            DT8tw.ShowDialog(DLC02.Properties.Resources.SettingForTitle);


            // Nothing is written back unless the dialog returns OK.
            if (DT8tw.DialogResult == DialogResult.OK)
            {
                if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Tc)
                {
                    b.double_Push_lamp_Tc_level = DT8tw.g_DT8SetValue[1];
                    if (b.double_Push_lamp_Tc_level == 65535)
                    {
                        doublepushColorTextbox.Text = "MASK";
                        return;
                    }
                    // Same kelvin rounding as the short push. For example, 1,000,000 / 250 = 4000,
                    // which has no remainder and shows as 4000K.
                    buf[0] = 1000000 / b.double_Push_lamp_Tc_level;
                    if (buf[0] % 100 >= 50) buf[0] += 100;
                    buf[0] -= buf[0] % 100;
                    doublepushColorTextbox.Text = buf[0].ToString() + "K";
                }
                else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgb)
                {
                    b.double_Push_lamp_RGB_level[0] = (byte)(DT8tw.g_DT8SetValue[1]);
                    b.double_Push_lamp_RGB_level[1] = (byte)(DT8tw.g_DT8SetValue[2]);
                    b.double_Push_lamp_RGB_level[2] = (byte)(DT8tw.g_DT8SetValue[3]);
                    // MASK when all three channels are 255; the background is reset to WhiteSmoke.
                    if (b.double_Push_lamp_RGB_level[0] == 255 && b.double_Push_lamp_RGB_level[1] == 255 && b.double_Push_lamp_RGB_level[2] == 255)
                    {
                        doublepushColorTextbox.BackColor = Color.WhiteSmoke;
                        doublepushColorTextbox.Text = "MASK";
                        return;
                    }

                    Color backColor = Color.FromArgb(b.double_Push_lamp_RGB_level[0], b.double_Push_lamp_RGB_level[1], b.double_Push_lamp_RGB_level[2]);
                    doublepushColorTextbox.BackColor = backColor;
                    doublepushColorTextbox.Text = b.double_Push_lamp_RGB_level[0].ToString() + "," + b.double_Push_lamp_RGB_level[1].ToString() + "," + b.double_Push_lamp_RGB_level[2].ToString();

                }
                else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgbw)
                {
                    b.double_Push_lamp_RGB_level[0] = (byte)(DT8tw.g_DT8SetValue[1]);
                    b.double_Push_lamp_RGB_level[1] = (byte)(DT8tw.g_DT8SetValue[2]);
                    b.double_Push_lamp_RGB_level[2] = (byte)(DT8tw.g_DT8SetValue[3]);
                    b.double_Push_lamp_RGB_level[3] = (byte)(DT8tw.g_DT8SetValue[4]);
                    if (b.double_Push_lamp_RGB_level[0] == 255 && b.double_Push_lamp_RGB_level[1] == 255 && b.double_Push_lamp_RGB_level[2] == 255 && b.double_Push_lamp_RGB_level[3] == 255)
                    {
                        doublepushColorTextbox.Text = "MASK";
                        doublepushColorTextbox.BackColor = Color.WhiteSmoke;
                        return;
                    }
                    // The fourth channel is passed first here and leads the text, as on the
                    // short-push side.
                    Color backColor = DLC_Main_Form.InputARGB_ToRGB(b.double_Push_lamp_RGB_level[3], b.double_Push_lamp_RGB_level[0], b.double_Push_lamp_RGB_level[1], b.double_Push_lamp_RGB_level[2]);
                    doublepushColorTextbox.BackColor = backColor;
                    doublepushColorTextbox.Text = b.double_Push_lamp_RGB_level[3].ToString() + "," + b.double_Push_lamp_RGB_level[0].ToString() + "," + b.double_Push_lamp_RGB_level[1].ToString() + "," + b.double_Push_lamp_RGB_level[2].ToString();

                }
                else if (ButtonLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Xy)
                {
                    b.double_Push_lamp_Xy_level[0] = DT8tw.g_DT8SetValue[1];
                    b.double_Push_lamp_Xy_level[1] = DT8tw.g_DT8SetValue[2];

                    string ResX;
                    string ResY;
                    float t_X = 0;
                    float t_Y = 0;
                    // Scaled by 65534 and rounded to two decimals, like the short-push xy display.
                    t_X = (float)b.double_Push_lamp_Xy_level[0] / 65534;
                    t_Y = (float)b.double_Push_lamp_Xy_level[1] / 65534;
                    t_X = (float)Math.Round(t_X, 2);
                    t_Y = (float)Math.Round(t_Y, 2);
                    ResX = t_X.ToString();
                    ResY = t_Y.ToString();

                    // Either axis at 65535 is shown as MASK on its own.
                    if (b.double_Push_lamp_Xy_level[0] == 65535)
                        ResX = "MASK";
                    if (b.double_Push_lamp_Xy_level[1] == 65535)
                        ResY = "MASK";
                    doublepushColorTextbox.Text = ResX + ", " + ResY;

                    // The background is derived from the stored coordinates through xyToRgb,
                    // including for MASK axes.
                    byte[] rgb = xyToRgb.InputXyReturnRgb(b.double_Push_lamp_Xy_level[0], b.double_Push_lamp_Xy_level[1], 100);
                    Color backColor = Color.FromArgb(rgb[0], rgb[1], rgb[2]);
                    doublepushColorTextbox.BackColor = backColor;
                }
            }

        }
        #endregion
    }
}
