/*
 * Copies the settings of one Button_Instance into the dialog's button-editing controls, so the
 * page shows what is stored for that button. RefreshInstance first sets the lamp-type selector and
 * refills the shared action combo boxes with localized Resources strings. It then takes one of
 * five lamp-type branches, which fills the short, long and double push lamp lists and formats the
 * stored colour for display. Each combo box whose list is rebuilt has its SelectedIndexChanged
 * handler detached while the items change and reattached afterwards, so whether a later assignment
 * reaches a handler depends on where it falls. After the branch, the level, sequence and
 * lock/unlock controls are set, and a few handlers are called directly with null arguments so
 * dependent controls match the loaded values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;

using DLC02.Properties;
namespace DLC02
{
    public partial class EditInputOutputDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds and loads the button page from button_Instance and writes nothing back to it.
        /// Every SelectedIndex it assigns is a plain cast of a stored enum or int, so the stored
        /// value must be a valid position in the list built just before it; WinForms throws
        /// ArgumentOutOfRangeException otherwise, and NumericUpDown.Value does the same for values
        /// outside Minimum..Maximum. Lamp action lists differ by lamp type, so each stored lamp
        /// enum must follow the order of its own type's list.
        /// </summary>
        private void RefreshInstance(Button_Instance button_Instance)
        {
            // The lamp-type combo is set with its handler detached, so loading a button does not
            // run the same reaction as a user picking a new type. Removing a freshly created
            // EventHandler works because delegate equality compares target and method, not the
            // delegate instance. The index is Lamp_Type itself, and the branches below compare
            // Lamp_Type with Effect_Color_Mode values cast to int, so the combo's item order has
            // to match those enum values.
            ButtonLampTypecomboBox.SelectedIndexChanged -= new System.EventHandler(this.ButtonLampTypecomboBox_SelectedIndexChanged);
            ButtonLampTypecomboBox.SelectedIndex = button_Instance.Lamp_Type;
            ButtonLampTypecomboBox.SelectedIndexChanged += new System.EventHandler(this.ButtonLampTypecomboBox_SelectedIndexChanged);

            // The three relay combos get the same four entries in the same order: disable, on,
            // off, toggle, at indices 0 to 3. Only the list is rebuilt here with the handler
            // detached. The stored relay index is assigned later inside the lamp-type branch,
            // after the handler is back, so the relay handlers do run at that point.
            shortPushRelayComboBox.SelectedIndexChanged -= new System.EventHandler(this.shortPushRelayComboBox_SelectedIndexChanged);
            shortPushRelayComboBox.Items.Clear();
            shortPushRelayComboBox.Items.Add(Resources.Box_Disable);
            shortPushRelayComboBox.Items.Add(Resources.Box_RelayOn);
            shortPushRelayComboBox.Items.Add(Resources.Box_RelayOFF);
            shortPushRelayComboBox.Items.Add(Resources.Box_RelayToggle);
            shortPushRelayComboBox.SelectedIndexChanged += new System.EventHandler(this.shortPushRelayComboBox_SelectedIndexChanged);

            // Same four entries as the short-push relay list, so an index means the same relay
            // action for short, long and double push.
            longPushRelayComboBox.SelectedIndexChanged -= new System.EventHandler(this.longPushRelayComboBox_SelectedIndexChanged);
            longPushRelayComboBox.Items.Clear();
            longPushRelayComboBox.Items.Add(Resources.Box_Disable);
            longPushRelayComboBox.Items.Add(Resources.Box_RelayOn);
            longPushRelayComboBox.Items.Add(Resources.Box_RelayOFF);
            longPushRelayComboBox.Items.Add(Resources.Box_RelayToggle);
            longPushRelayComboBox.SelectedIndexChanged += new System.EventHandler(this.longPushRelayComboBox_SelectedIndexChanged);

            // Double-push relay list, identical to the two above; double_Push_Relay must therefore
            // also be 0 to 3.
            doublePushRelayComboBox.SelectedIndexChanged -= new System.EventHandler(this.doublePushRelayComboBox_SelectedIndexChanged);
            doublePushRelayComboBox.Items.Clear();
            doublePushRelayComboBox.Items.Add(Resources.Box_Disable);
            doublePushRelayComboBox.Items.Add(Resources.Box_RelayOn);
            doublePushRelayComboBox.Items.Add(Resources.Box_RelayOFF);
            doublePushRelayComboBox.Items.Add(Resources.Box_RelayToggle);
            doublePushRelayComboBox.SelectedIndexChanged += new System.EventHandler(this.doublePushRelayComboBox_SelectedIndexChanged);


            // Sequence lists: index 0 is disable, 1 start, 2 stop and 3 toggle. Their stored
            // values are assigned near the end of the method, after the handlers are reattached,
            // so SeqButtonShortPushCbox_SelectedIndexChanged runs then with the loaded value.
            SeqButtonShortPushCbox.SelectedIndexChanged -= new System.EventHandler(this.SeqButtonShortPushCbox_SelectedIndexChanged);
            SeqButtonShortPushCbox.Items.Clear();
            SeqButtonShortPushCbox.Items.Add(Resources.Box_Disable);
            SeqButtonShortPushCbox.Items.Add(Resources.Box_SequenceStart);
            SeqButtonShortPushCbox.Items.Add(Resources.Box_SequenceStop);
            SeqButtonShortPushCbox.Items.Add(Resources.Box_SequenceToggle);
            SeqButtonShortPushCbox.SelectedIndexChanged += new System.EventHandler(this.SeqButtonShortPushCbox_SelectedIndexChanged);


            // Same four entries as the short-push sequence list, so short_Push_Sequence and
            // double_Push_Sequence share one index scheme.
            SeqButtonDouPuCbox.SelectedIndexChanged -= new System.EventHandler(this.SeqButtonDouPuCbox_SelectedIndexChanged);
            SeqButtonDouPuCbox.Items.Clear();
            SeqButtonDouPuCbox.Items.Add(Resources.Box_Disable);
            SeqButtonDouPuCbox.Items.Add(Resources.Box_SequenceStart);
            SeqButtonDouPuCbox.Items.Add(Resources.Box_SequenceStop);
            SeqButtonDouPuCbox.Items.Add(Resources.Box_SequenceToggle);
            SeqButtonDouPuCbox.SelectedIndexChanged += new System.EventHandler(this.SeqButtonDouPuCbox_SelectedIndexChanged);


            // Sixteen scene entries, so short_Push_lamp_scene and double_Push_lamp_scene must lie
            // between 0 and 15. These lists are filled before the lamp-type branch because every
            // branch selects a scene from them; filling them afterwards would leave the branch
            // assigning an index into an empty list, which throws.
            shortSceneEditCombo.SelectedIndexChanged -= new System.EventHandler(this.shortSceneEditCombo_SelectedIndexChanged);
            shortSceneEditCombo.Items.Clear();
            shortSceneEditCombo.Items.Add(Resources.Box_Scene0);
            shortSceneEditCombo.Items.Add(Resources.Box_Scene1);
            shortSceneEditCombo.Items.Add(Resources.Box_Scene2);
            shortSceneEditCombo.Items.Add(Resources.Box_Scene3);
            shortSceneEditCombo.Items.Add(Resources.Box_Scene4);
            shortSceneEditCombo.Items.Add(Resources.Box_Scene5);
            shortSceneEditCombo.Items.Add(Resources.Box_Scene6);
            shortSceneEditCombo.Items.Add(Resources.Box_Scene7);
            shortSceneEditCombo.Items.Add(Resources.Box_Scene8);
            shortSceneEditCombo.Items.Add(Resources.Box_Scene9);
            shortSceneEditCombo.Items.Add(Resources.Box_Scene10);
            shortSceneEditCombo.Items.Add(Resources.Box_Scene11);
            shortSceneEditCombo.Items.Add(Resources.Box_Scene12);
            shortSceneEditCombo.Items.Add(Resources.Box_Scene13);
            shortSceneEditCombo.Items.Add(Resources.Box_Scene14);
            shortSceneEditCombo.Items.Add(Resources.Box_Scene15);
            shortSceneEditCombo.SelectedIndexChanged += new System.EventHandler(this.shortSceneEditCombo_SelectedIndexChanged);

            // Exact copy of the short-push scene list, so a scene number selects the same entry in
            // both boxes.
            doubleSceneEditCombo.SelectedIndexChanged -= new System.EventHandler(this.doubleSceneEditCombo_SelectedIndexChanged);
            doubleSceneEditCombo.Items.Clear();
            doubleSceneEditCombo.Items.Add(Resources.Box_Scene0);
            doubleSceneEditCombo.Items.Add(Resources.Box_Scene1);
            doubleSceneEditCombo.Items.Add(Resources.Box_Scene2);
            doubleSceneEditCombo.Items.Add(Resources.Box_Scene3);
            doubleSceneEditCombo.Items.Add(Resources.Box_Scene4);
            doubleSceneEditCombo.Items.Add(Resources.Box_Scene5);
            doubleSceneEditCombo.Items.Add(Resources.Box_Scene6);
            doubleSceneEditCombo.Items.Add(Resources.Box_Scene7);
            doubleSceneEditCombo.Items.Add(Resources.Box_Scene8);
            doubleSceneEditCombo.Items.Add(Resources.Box_Scene9);
            doubleSceneEditCombo.Items.Add(Resources.Box_Scene10);
            doubleSceneEditCombo.Items.Add(Resources.Box_Scene11);
            doubleSceneEditCombo.Items.Add(Resources.Box_Scene12);
            doubleSceneEditCombo.Items.Add(Resources.Box_Scene13);
            doubleSceneEditCombo.Items.Add(Resources.Box_Scene14);
            doubleSceneEditCombo.Items.Add(Resources.Box_Scene15);
            doubleSceneEditCombo.SelectedIndexChanged += new System.EventHandler(this.doubleSceneEditCombo_SelectedIndexChanged);

            //Combination
            BtnCombinaOutpShortpCbox.SelectedIndexChanged -= new System.EventHandler(this.BtnCombinaOutpShortpCbox_SelectedIndexChanged);
            // Unlike the lists above, the combination and HCL combos get their stored index while
            // the handler is still detached, so loading a button does not run their
            // SelectedIndexChanged handlers at all. With only two entries,
            // combination_Short_push_Action must cast to 0 (disable) or 1 (start).
            this.BtnCombinaOutpShortpCbox.Items.Clear();
            BtnCombinaOutpShortpCbox.Items.Add(Resources.Box_Disable);
            BtnCombinaOutpShortpCbox.Items.Add(Resources.Box_CombinaOutStart);
            // The enum is used directly as the list position; a value of 2 or more throws here.
            BtnCombinaOutpShortpCbox.SelectedIndex = (int)button_Instance.combination_Short_push_Action;
            BtnCombinaOutpShortpCbox.SelectedIndexChanged += new System.EventHandler(this.BtnCombinaOutpShortpCbox_SelectedIndexChanged);

            // Same two-entry list and the same detached assignment for the double-push combination
            // action.
            BtnCombinaOutpDoublepCbox.SelectedIndexChanged -= new System.EventHandler(this.BtnCombinaOutpDoublepCbox_SelectedIndexChanged);
            this.BtnCombinaOutpDoublepCbox.Items.Clear();
            BtnCombinaOutpDoublepCbox.Items.Add(Resources.Box_Disable);
            BtnCombinaOutpDoublepCbox.Items.Add(Resources.Box_CombinaOutStart);
            BtnCombinaOutpDoublepCbox.SelectedIndex = (int)button_Instance.combination_Double_push_Action;
            BtnCombinaOutpDoublepCbox.SelectedIndexChanged += new System.EventHandler(this.BtnCombinaOutpDoublepCbox_SelectedIndexChanged);


            // The HCL lists have three entries, so hcl_Short_push_Action and
            // hcl_Double_push_Action must cast to 0 (disable), 1 (start) or 2 (stop).
            BtnHclShortPushCbox.SelectedIndexChanged -= new System.EventHandler(this.BtnHclShortPushCbox_SelectedIndexChanged);
            this.BtnHclShortPushCbox.Items.Clear();
            BtnHclShortPushCbox.Items.Add(Resources.Box_Disable);
            BtnHclShortPushCbox.Items.Add(Resources.Box_HCL_Start);
            BtnHclShortPushCbox.Items.Add(Resources.Box_HCL_Stop);
            BtnHclShortPushCbox.SelectedIndex = (int)button_Instance.hcl_Short_push_Action;
            BtnHclShortPushCbox.SelectedIndexChanged += new System.EventHandler(this.BtnHclShortPushCbox_SelectedIndexChanged);

            // Mirror of the short-push HCL combo; also assigned while detached.
            this.BtnHclDoublePushCbox.SelectedIndexChanged -= new System.EventHandler(this.BtnHclDoublePushCbox_SelectedIndexChanged);
            this.BtnHclDoublePushCbox.Items.Clear();
            this.BtnHclDoublePushCbox.Items.Add(Resources.Box_Disable);
            this.BtnHclDoublePushCbox.Items.Add(Resources.Box_HCL_Start);
            this.BtnHclDoublePushCbox.Items.Add(Resources.Box_HCL_Stop);
            this.BtnHclDoublePushCbox.SelectedIndex = (int)button_Instance.hcl_Double_push_Action;
            this.BtnHclDoublePushCbox.SelectedIndexChanged += new System.EventHandler(this.BtnHclDoublePushCbox_SelectedIndexChanged);

            // One branch per lamp type. Each rebuilds shortPushComboBox, longPushComboBox and
            // doublePushComboBox with the actions that type offers, then loads that type's own
            // stored enum, for example short_Push_Lamp here and short_Push_Tc_Lamp for Color_Tc.
            // If Lamp_Type matches none of the five values, none of these lists, the name label or
            // the colour boxes are touched, and they keep what the previous button left.
            if (button_Instance.Lamp_Type == (int)Effect_Color_Mode.Normal_Dimming)
            {
                // Normal dimming short push has six actions, indices 0 to 5, with disable first
                // and the two toggle actions last.
                shortPushComboBox.SelectedIndexChanged -= new System.EventHandler(this.shortPushComboBox_SelectedIndexChanged);
                this.shortPushComboBox.Items.Clear();
                shortPushComboBox.Items.Add(Resources.Box_Disable);
                shortPushComboBox.Items.Add(Resources.Box_Off);
                shortPushComboBox.Items.Add(Resources.Box_GoToLevel);
                shortPushComboBox.Items.Add(Resources.Box_GoToScene);
                shortPushComboBox.Items.Add(Resources.Box_ToggleLevel);
                shortPushComboBox.Items.Add(Resources.Box_ToggleScen);
                shortPushComboBox.SelectedIndexChanged += new System.EventHandler(this.shortPushComboBox_SelectedIndexChanged);

                // These seven long-push entries (0 to 6) open the long-push list in every branch.
                // The colour branches append their own entries after them, so the shared dimming
                // actions keep the same index across lamp types.
                longPushComboBox.SelectedIndexChanged -= new System.EventHandler(this.longPushComboBox_SelectedIndexChanged);
                this.longPushComboBox.Items.Clear();
                longPushComboBox.Items.Add(Resources.Box_Disable);
                longPushComboBox.Items.Add(Resources.Box_Dimming);
                longPushComboBox.Items.Add(Resources.Box_DimmingUp);
                longPushComboBox.Items.Add(Resources.Box_DimmingDown);
                longPushComboBox.Items.Add(Resources.Box_DimmingEnableOnOff);
                longPushComboBox.Items.Add(Resources.Box_DimmingUpOffToOn);
                longPushComboBox.Items.Add(Resources.Box_DimmingDownDimToOff);
                longPushComboBox.SelectedIndexChanged += new System.EventHandler(this.longPushComboBox_SelectedIndexChanged);

                // Double push gets four entries, the short-push list without its two toggle
                // actions.
                doublePushComboBox.SelectedIndexChanged -= new System.EventHandler(this.doublePushComboBox_SelectedIndexChanged);
                doublePushComboBox.Items.Clear();
                doublePushComboBox.Items.Add(Resources.Box_Disable);
                doublePushComboBox.Items.Add(Resources.Box_Off);
                doublePushComboBox.Items.Add(Resources.Box_GoToLevel);
                doublePushComboBox.Items.Add(Resources.Box_GoToScene);
                doublePushComboBox.SelectedIndexChanged += new System.EventHandler(this.doublePushComboBox_SelectedIndexChanged);

                // From here the values are assigned with the handlers attached again. Items.Clear
                // left each list with no selection, so assigning any valid index is a change and
                // raises that combo's SelectedIndexChanged once, the same as a user picking that
                // entry.
                buttonNameLabel.Text = button_Instance.Text;
                shortPushComboBox.SelectedIndex = (int)button_Instance.short_Push_Lamp;
                // The percentage is cast to decimal for NumericUpDown.Value; a stored value
                // outside the control's range throws instead of being clamped.
                shortLevelNumeric.Value = (decimal)button_Instance.short_Push_lamp_level_percent;
                // Uses the 16-entry scene list filled before the branch.
                shortSceneEditCombo.SelectedIndex = button_Instance.short_Push_lamp_scene;

                doublePushComboBox.SelectedIndex = (int)button_Instance.double_Push_Lamp;
                doubleLevelNumeric.Value = (decimal)button_Instance.double_Push_lamp_level_percent;
                doubleSceneEditCombo.SelectedIndex = button_Instance.double_Push_lamp_scene;

                // Long push is loaded after the short and double values, with its handler
                // attached.
                longPushComboBox.SelectedIndex = (int)button_Instance.long_Push_Lamp;

                // The relay indices are set here rather than next to the list building, so the
                // relay handlers run after the lamp action values are in place.
                shortPushRelayComboBox.SelectedIndex = (int)button_Instance.short_Push_Relay;
                doublePushRelayComboBox.SelectedIndex = (int)button_Instance.double_Push_Relay;
                longPushRelayComboBox.SelectedIndex = (int)button_Instance.long_Push_Relay;

                // The toggle option is loaded from short_Push_Tog_Movetion_Enable; in this branch
                // it is set after the selections, in the colour branches before them.
                pushButtonTogMoCheckbox.Checked = button_Instance.short_Push_Tog_Movetion_Enable;

                // Both radio buttons are set from one flag so exactly one of the pair is checked:
                // true checks the last-level option, false the fixed-level option.
                ShortLastLevelModeRbtn.Checked = button_Instance.short_Push_last_Level_Flag;
                ShortLevelModeRbtn.Checked = !button_Instance.short_Push_last_Level_Flag;

                // Same pairing for double push, driven by double_Push_last_Level_Flag.
                DoubLastLevelModeRbtn.Checked = button_Instance.double_Push_last_Level_Flag;
                DoubLevelModeRbtn.Checked = !button_Instance.double_Push_last_Level_Flag;

            }
            else if (button_Instance.Lamp_Type == (int)Effect_Color_Mode.Color_Tc)
            {
                // Colour-temperature short push has eight entries, adding level-and-Tc, Tc alone
                // and a level/Tc toggle. short_Push_Tc_Lamp indexes this list, so its values do
                // not line up with short_Push_Lamp: index 2 is go-to-level in normal dimming but
                // go-to-level-and-Tc here, where go-to-level moves to 3.
                shortPushComboBox.SelectedIndexChanged -= new System.EventHandler(this.shortPushComboBox_SelectedIndexChanged);
                this.shortPushComboBox.Items.Clear();
                shortPushComboBox.Items.Add(Resources.Box_Disable);
                shortPushComboBox.Items.Add(Resources.Box_Off);
                shortPushComboBox.Items.Add(Resources.Box_GoToLevelAndTc);
                shortPushComboBox.Items.Add(Resources.Box_GoToLevel);
                shortPushComboBox.Items.Add(Resources.Box_GoToTc);
                shortPushComboBox.Items.Add(Resources.Box_GoToScene);
                shortPushComboBox.Items.Add(Resources.Box_ToggleLevelTc);
                shortPushComboBox.Items.Add(Resources.Box_ToggleScen);
                shortPushComboBox.SelectedIndexChanged += new System.EventHandler(this.shortPushComboBox_SelectedIndexChanged);

                // The seven shared dimming entries followed by four Tc entries at indices 7 to 10.
                longPushComboBox.SelectedIndexChanged -= new System.EventHandler(this.longPushComboBox_SelectedIndexChanged);
                this.longPushComboBox.Items.Clear();
                longPushComboBox.Items.Add(Resources.Box_Disable);
                longPushComboBox.Items.Add(Resources.Box_Dimming);
                longPushComboBox.Items.Add(Resources.Box_DimmingUp);
                longPushComboBox.Items.Add(Resources.Box_DimmingDown);
                longPushComboBox.Items.Add(Resources.Box_DimmingEnableOnOff);
                longPushComboBox.Items.Add(Resources.Box_DimmingUpOffToOn);
                longPushComboBox.Items.Add(Resources.Box_DimmingDownDimToOff);
                longPushComboBox.Items.Add(Resources.Box_DimmingTc);
                longPushComboBox.Items.Add(Resources.Box_DimmingTcColder);
                longPushComboBox.Items.Add(Resources.Box_DimmingTcWarmer);
                longPushComboBox.Items.Add(Resources.Box_DimToWarm);
                longPushComboBox.SelectedIndexChanged += new System.EventHandler(this.longPushComboBox_SelectedIndexChanged);

                // In this list go-to-level stays at index 2 and go-to-level-and-Tc is index 3, the
                // reverse of their order in the short-push list.
                doublePushComboBox.SelectedIndexChanged -= new System.EventHandler(this.doublePushComboBox_SelectedIndexChanged);
                doublePushComboBox.Items.Clear();
                doublePushComboBox.Items.Add(Resources.Box_Disable);
                doublePushComboBox.Items.Add(Resources.Box_Off);
                doublePushComboBox.Items.Add(Resources.Box_GoToLevel);
                doublePushComboBox.Items.Add(Resources.Box_GoToLevelAndTc);
                doublePushComboBox.Items.Add(Resources.Box_GoToScene);
                doublePushComboBox.SelectedIndexChanged += new System.EventHandler(this.doublePushComboBox_SelectedIndexChanged);

                pushButtonTogMoCheckbox.Checked = button_Instance.short_Push_Tog_Movetion_Enable;

                buttonNameLabel.Text = button_Instance.Text;
                // The short-push index comes from short_Push_Tc_Lamp, which must fit the
                // eight-entry list above.
                shortPushComboBox.SelectedIndex = (int)button_Instance.short_Push_Tc_Lamp;
                shortLevelNumeric.Value = (decimal)button_Instance.short_Push_lamp_level_percent;
                shortSceneEditCombo.SelectedIndex = button_Instance.short_Push_lamp_scene;

                // The Tc preview box always has a white background; only its text reflects the
                // stored value.
                System.Drawing.Color backColor = Color.FromArgb(255, 255, 255);
                shortpushColorTextbox.BackColor = backColor;
                // A stored level of 65535 is shown as MASK instead of being converted.
                if (button_Instance.short_Push_lamp_Tc_level == 65535)
                {
                    shortpushColorTextbox.Text = "MASK";
                }
                else
                {
                    // The stored level is treated as mireds, so one million divided by it gives
                    // kelvin by integer division. For example 1000000 / 182 gives 5494.
                    int tc = 1000000 / button_Instance.short_Push_lamp_Tc_level;
                    // Rounds to the nearest 100 with halves going up: 5494 has remainder 94, which
                    // is at least 50, so 100 is added to give 5594, and the next line subtracts
                    // 5594 % 100 = 94 to leave 5500, shown as "5500K". For 300 the quotient 3333
                    // has remainder 33, so it simply drops to 3300K.
                    if ((tc % 100) >= 50)
                    {
                        tc += 100;
                    }
                    tc -= tc % 100;
                    shortpushColorTextbox.Text = tc.ToString() + "K";
                }
                // Double push repeats the short-push steps on its own fields, with the same white
                // background, MASK check and rounding.
                doublePushComboBox.SelectedIndex = (int)button_Instance.double_Push_Tc_Lamp;
                doubleLevelNumeric.Value = (decimal)button_Instance.double_Push_lamp_level_percent;
                doubleSceneEditCombo.SelectedIndex = button_Instance.double_Push_lamp_scene;

                backColor = Color.FromArgb(255, 255, 255);
                doublepushColorTextbox.BackColor = backColor;
                if (button_Instance.double_Push_lamp_Tc_level == 65535)
                {
                    doublepushColorTextbox.Text = "MASK";
                }
                else
                {
                    // Same conversion as above: a level of 250 gives exactly 4000, remainder 0,
                    // shown as "4000K".
                    int tc = 1000000 / button_Instance.double_Push_lamp_Tc_level;
                    if ((tc % 100) >= 50)
                    {
                        tc += 100;
                    }
                    tc -= tc % 100;
                    doublepushColorTextbox.Text = tc.ToString() + "K";
                }
                // Long push is loaded after both colour boxes, then the three relay indices, all
                // with their handlers attached.
                longPushComboBox.SelectedIndex = (int)button_Instance.long_Push_Tc_Lamp;
                shortPushRelayComboBox.SelectedIndex = (int)button_Instance.short_Push_Relay;

                doublePushRelayComboBox.SelectedIndex = (int)button_Instance.double_Push_Relay;
                longPushRelayComboBox.SelectedIndex = (int)button_Instance.long_Push_Relay;

                ShortLastLevelModeRbtn.Checked = button_Instance.short_Push_last_Level_Flag;
                ShortLevelModeRbtn.Checked = !button_Instance.short_Push_last_Level_Flag;

                DoubLastLevelModeRbtn.Checked = button_Instance.double_Push_last_Level_Flag;
                DoubLevelModeRbtn.Checked = !button_Instance.double_Push_last_Level_Flag;


            }
            else if (button_Instance.Lamp_Type == (int)Effect_Color_Mode.Color_Rgb)
            {
                // RGB short push uses the same eight-slot layout as the Tc list, with colour in
                // place of Tc, so a stored index means the matching action in both types.
                shortPushComboBox.SelectedIndexChanged -= new System.EventHandler(this.shortPushComboBox_SelectedIndexChanged);
                this.shortPushComboBox.Items.Clear();
                shortPushComboBox.Items.Add(Resources.Box_Disable);
                shortPushComboBox.Items.Add(Resources.Box_Off);
                shortPushComboBox.Items.Add(Resources.Box_GoToLevelAndColour);
                shortPushComboBox.Items.Add(Resources.Box_GoToLevel);
                shortPushComboBox.Items.Add(Resources.Box_GoToColur);
                shortPushComboBox.Items.Add(Resources.Box_GoToScene);
                shortPushComboBox.Items.Add(Resources.Box_ToggleLevelColour);
                shortPushComboBox.Items.Add(Resources.Box_ToggleScen);
                shortPushComboBox.SelectedIndexChanged += new System.EventHandler(this.shortPushComboBox_SelectedIndexChanged);

                // Seven shared entries, then red, green and blue, each as set, increase and
                // decrease, at indices 7 to 15, and the RGB circle at 16.
                longPushComboBox.SelectedIndexChanged -= new System.EventHandler(this.longPushComboBox_SelectedIndexChanged);
                this.longPushComboBox.Items.Clear();
                longPushComboBox.Items.Add(Resources.Box_Disable);
                longPushComboBox.Items.Add(Resources.Box_Dimming);
                longPushComboBox.Items.Add(Resources.Box_DimmingUp);
                longPushComboBox.Items.Add(Resources.Box_DimmingDown);
                longPushComboBox.Items.Add(Resources.Box_DimmingEnableOnOff);
                longPushComboBox.Items.Add(Resources.Box_DimmingUpOffToOn);
                longPushComboBox.Items.Add(Resources.Box_DimmingDownDimToOff);
                longPushComboBox.Items.Add(Resources.Box_DimmingRed);
                longPushComboBox.Items.Add(Resources.Box_DimmingRedIncrease);
                longPushComboBox.Items.Add(Resources.Box_DimmingRedDecrease);
                longPushComboBox.Items.Add(Resources.Box_DimmingGreen);
                longPushComboBox.Items.Add(Resources.Box_DimmingGreenIncrease);
                longPushComboBox.Items.Add(Resources.Box_DimmingGreenDecrease);
                longPushComboBox.Items.Add(Resources.Box_DimmingBlue);
                longPushComboBox.Items.Add(Resources.Box_DimmingBlueIncrease);
                longPushComboBox.Items.Add(Resources.Box_DimmingBlueDecrease);
                longPushComboBox.Items.Add(Resources.Box_RgbCircle);
                longPushComboBox.SelectedIndexChanged += new System.EventHandler(this.longPushComboBox_SelectedIndexChanged);

                // Five double-push entries; go-to-level is index 2 and go-to-level-and-colour
                // index 3, as in the Tc branch.
                doublePushComboBox.SelectedIndexChanged -= new System.EventHandler(this.doublePushComboBox_SelectedIndexChanged);
                doublePushComboBox.Items.Clear();
                doublePushComboBox.Items.Add(Resources.Box_Disable);
                doublePushComboBox.Items.Add(Resources.Box_Off);
                doublePushComboBox.Items.Add(Resources.Box_GoToLevel);
                doublePushComboBox.Items.Add(Resources.Box_GoToLevelAndColour);
                doublePushComboBox.Items.Add(Resources.Box_GoToScene);
                doublePushComboBox.SelectedIndexChanged += new System.EventHandler(this.doublePushComboBox_SelectedIndexChanged);
                pushButtonTogMoCheckbox.Checked = button_Instance.short_Push_Tog_Movetion_Enable;

                buttonNameLabel.Text = button_Instance.Text;
                shortPushComboBox.SelectedIndex = (int)button_Instance.short_Push_RGB_Lamp;
                shortLevelNumeric.Value = (decimal)button_Instance.short_Push_lamp_level_percent;
                shortSceneEditCombo.SelectedIndex = button_Instance.short_Push_lamp_scene;

                // All three components at 255 is shown as MASK on a white background, so a stored
                // colour of pure white always appears as MASK. Any other triple is shown as
                // "R,G,B" with that colour as the background, for example {255,128,0} gives
                // "255,128,0".
                if (button_Instance.short_Push_lamp_RGB_level[0] == 255 &&
                    button_Instance.short_Push_lamp_RGB_level[1] == 255 &&
                    button_Instance.short_Push_lamp_RGB_level[2] == 255)
                {
                    shortpushColorTextbox.Text = "MASK";
                    Color backColor = Color.FromArgb(255, 255, 255);
                    shortpushColorTextbox.BackColor = backColor;
                }
                else
                {
                    shortpushColorTextbox.Text =
                        button_Instance.short_Push_lamp_RGB_level[0].ToString() + "," +
                        button_Instance.short_Push_lamp_RGB_level[1].ToString() + "," +
                        button_Instance.short_Push_lamp_RGB_level[2].ToString();
                    // Color.FromArgb with three arguments makes an opaque colour and throws
                    // ArgumentException if a component lies outside 0 to 255.
                    Color backColor = Color.FromArgb(button_Instance.short_Push_lamp_RGB_level[0],
                                                     button_Instance.short_Push_lamp_RGB_level[1],
                                                     button_Instance.short_Push_lamp_RGB_level[2]);
                    shortpushColorTextbox.BackColor = backColor;
                }

                doublePushComboBox.SelectedIndex = (int)button_Instance.double_Push_RGB_Lamp;
                doubleLevelNumeric.Value = (decimal)button_Instance.double_Push_lamp_level_percent;
                doubleSceneEditCombo.SelectedIndex = button_Instance.double_Push_lamp_scene;

                // Same MASK test and "R,G,B" formatting for the double-push colour.
                if (button_Instance.double_Push_lamp_RGB_level[0] == 255 &&
                    button_Instance.double_Push_lamp_RGB_level[1] == 255 &&
                    button_Instance.double_Push_lamp_RGB_level[2] == 255)
                {
                    doublepushColorTextbox.Text = "MASK";
                    Color backColor = Color.FromArgb(255, 255, 255);
                    doublepushColorTextbox.BackColor = backColor;
                }
                else
                {
                    doublepushColorTextbox.Text =
                        button_Instance.double_Push_lamp_RGB_level[0].ToString() + "," +
                        button_Instance.double_Push_lamp_RGB_level[1].ToString() + "," +
                        button_Instance.double_Push_lamp_RGB_level[2].ToString();
                    Color backColor = Color.FromArgb(button_Instance.double_Push_lamp_RGB_level[0],
                                                     button_Instance.double_Push_lamp_RGB_level[1],
                                                     button_Instance.double_Push_lamp_RGB_level[2]);
                    doublepushColorTextbox.BackColor = backColor;
                }
                // Long push is loaded last among the lamp values, after both colour previews.
                longPushComboBox.SelectedIndex = (int)button_Instance.long_Push_RGB_Lamp;

                shortPushRelayComboBox.SelectedIndex = (int)button_Instance.short_Push_Relay;
                doublePushRelayComboBox.SelectedIndex = (int)button_Instance.double_Push_Relay;
                longPushRelayComboBox.SelectedIndex = (int)button_Instance.long_Push_Relay;

                ShortLastLevelModeRbtn.Checked = button_Instance.short_Push_last_Level_Flag;
                ShortLevelModeRbtn.Checked = !button_Instance.short_Push_last_Level_Flag;

                DoubLastLevelModeRbtn.Checked = button_Instance.double_Push_last_Level_Flag;
                DoubLevelModeRbtn.Checked = !button_Instance.double_Push_last_Level_Flag;
            }
            else if (button_Instance.Lamp_Type == (int)Effect_Color_Mode.Color_Rgbw)
            {
                // RGBW short push uses exactly the RGB list, so the two types share short-push
                // indices.
                shortPushComboBox.SelectedIndexChanged -= new System.EventHandler(this.shortPushComboBox_SelectedIndexChanged);
                this.shortPushComboBox.Items.Clear();
                shortPushComboBox.Items.Add(Resources.Box_Disable);
                shortPushComboBox.Items.Add(Resources.Box_Off);
                shortPushComboBox.Items.Add(Resources.Box_GoToLevelAndColour);
                shortPushComboBox.Items.Add(Resources.Box_GoToLevel);
                shortPushComboBox.Items.Add(Resources.Box_GoToColur);
                shortPushComboBox.Items.Add(Resources.Box_GoToScene);
                shortPushComboBox.Items.Add(Resources.Box_ToggleLevelColour);
                shortPushComboBox.Items.Add(Resources.Box_ToggleScen);
                shortPushComboBox.SelectedIndexChanged += new System.EventHandler(this.shortPushComboBox_SelectedIndexChanged);

                // The RGB long-push list plus white set, increase and decrease at 16 to 18, which
                // moves the RGB circle to 19. A stored index of 16 therefore means the RGB circle
                // for an RGB lamp but white dimming for an RGBW lamp.
                longPushComboBox.SelectedIndexChanged -= new System.EventHandler(this.longPushComboBox_SelectedIndexChanged);
                this.longPushComboBox.Items.Clear();
                longPushComboBox.Items.Add(Resources.Box_Disable);
                longPushComboBox.Items.Add(Resources.Box_Dimming);
                longPushComboBox.Items.Add(Resources.Box_DimmingUp);
                longPushComboBox.Items.Add(Resources.Box_DimmingDown);
                longPushComboBox.Items.Add(Resources.Box_DimmingEnableOnOff);
                longPushComboBox.Items.Add(Resources.Box_DimmingUpOffToOn);
                longPushComboBox.Items.Add(Resources.Box_DimmingDownDimToOff);
                longPushComboBox.Items.Add(Resources.Box_DimmingRed);
                longPushComboBox.Items.Add(Resources.Box_DimmingRedIncrease);
                longPushComboBox.Items.Add(Resources.Box_DimmingRedDecrease);
                longPushComboBox.Items.Add(Resources.Box_DimmingGreen);
                longPushComboBox.Items.Add(Resources.Box_DimmingGreenIncrease);
                longPushComboBox.Items.Add(Resources.Box_DimmingGreenDecrease);
                longPushComboBox.Items.Add(Resources.Box_DimmingBlue);
                longPushComboBox.Items.Add(Resources.Box_DimmingBlueIncrease);
                longPushComboBox.Items.Add(Resources.Box_DimmingBlueDecrease);
                longPushComboBox.Items.Add(Resources.Box_DimmingWhite);
                longPushComboBox.Items.Add(Resources.Box_DimmingWhiteIncrease);
                longPushComboBox.Items.Add(Resources.Box_DimmingWhiteDecrease);
                longPushComboBox.Items.Add(Resources.Box_RgbCircle);
                longPushComboBox.SelectedIndexChanged += new System.EventHandler(this.longPushComboBox_SelectedIndexChanged);

                doublePushComboBox.SelectedIndexChanged -= new System.EventHandler(this.doublePushComboBox_SelectedIndexChanged);
                doublePushComboBox.Items.Clear();
                doublePushComboBox.Items.Add(Resources.Box_Disable);
                doublePushComboBox.Items.Add(Resources.Box_Off);
                doublePushComboBox.Items.Add(Resources.Box_GoToLevel);
                doublePushComboBox.Items.Add(Resources.Box_GoToLevelAndColour);
                doublePushComboBox.Items.Add(Resources.Box_GoToScene);
                doublePushComboBox.SelectedIndexChanged += new System.EventHandler(this.doublePushComboBox_SelectedIndexChanged);
                pushButtonTogMoCheckbox.Checked = button_Instance.short_Push_Tog_Movetion_Enable;
                buttonNameLabel.Text = button_Instance.Text;
                shortPushComboBox.SelectedIndex = (int)button_Instance.short_Push_RGBW_Lamp;
                shortLevelNumeric.Value = (decimal)button_Instance.short_Push_lamp_level_percent;
                shortSceneEditCombo.SelectedIndex = button_Instance.short_Push_lamp_scene;

                // RGBW uses four elements, and MASK is shown only when all four are 255.
                if (button_Instance.short_Push_lamp_RGB_level[0] == 255 &&
                    button_Instance.short_Push_lamp_RGB_level[1] == 255 &&
                    button_Instance.short_Push_lamp_RGB_level[2] == 255 &&
                    button_Instance.short_Push_lamp_RGB_level[3] == 255)
                {
                    shortpushColorTextbox.Text = "MASK";
                    Color backColor = Color.FromArgb(255, 255, 255);
                    shortpushColorTextbox.BackColor = backColor;
                }
                else
                {
                    // The text lists element 3 first, then 0, 1 and 2; stored {10,20,30,200} shows
                    // as "200,10,20,30".
                    shortpushColorTextbox.Text =
                        button_Instance.short_Push_lamp_RGB_level[3].ToString() + "," + 
                        button_Instance.short_Push_lamp_RGB_level[0].ToString() + "," +
                        button_Instance.short_Push_lamp_RGB_level[1].ToString() + "," +
                        button_Instance.short_Push_lamp_RGB_level[2].ToString();
                    // The preview colour comes from DLC_Main_Form.InputARGB_ToRGB, which is given
                    // element 3 first followed by 0, 1 and 2, the same order as the text.
                    Color backColor = DLC_Main_Form.InputARGB_ToRGB(button_Instance.short_Push_lamp_RGB_level[3], button_Instance.short_Push_lamp_RGB_level[0],
                                                                    button_Instance.short_Push_lamp_RGB_level[1], button_Instance.short_Push_lamp_RGB_level[2]);
                    shortpushColorTextbox.BackColor = backColor;
                }

                doublePushComboBox.SelectedIndex = (int)button_Instance.double_Push_RGBW_Lamp;
                doubleLevelNumeric.Value = (decimal)button_Instance.double_Push_lamp_level_percent;
                doubleSceneEditCombo.SelectedIndex = button_Instance.double_Push_lamp_scene;

                // Same four-way MASK test and element order for the double-push colour.
                if (button_Instance.double_Push_lamp_RGB_level[0] == 255 &&
                    button_Instance.double_Push_lamp_RGB_level[1] == 255 &&
                    button_Instance.double_Push_lamp_RGB_level[2] == 255 &&
                    button_Instance.double_Push_lamp_RGB_level[3] == 255)
                {
                    doublepushColorTextbox.Text = "MASK";
                    Color backColor = Color.FromArgb(255, 255, 255);
                    doublepushColorTextbox.BackColor = backColor;
                }
                else
                {
                    doublepushColorTextbox.Text = 
                        button_Instance.double_Push_lamp_RGB_level[3].ToString() + "," +
                        button_Instance.double_Push_lamp_RGB_level[0].ToString() + "," +
                        button_Instance.double_Push_lamp_RGB_level[1].ToString() + "," +
                        button_Instance.double_Push_lamp_RGB_level[2].ToString();
                    // Double-push preview built the same way, with element 3 passed first.
                    Color backColor = DLC_Main_Form.InputARGB_ToRGB(button_Instance.double_Push_lamp_RGB_level[3], button_Instance.double_Push_lamp_RGB_level[0],
                                                                    button_Instance.double_Push_lamp_RGB_level[1], button_Instance.double_Push_lamp_RGB_level[2]);
                    doublepushColorTextbox.BackColor = backColor;
                }
                longPushComboBox.SelectedIndex = (int)button_Instance.long_Push_RGBW_Lamp;

                shortPushRelayComboBox.SelectedIndex = (int)button_Instance.short_Push_Relay;
                doublePushRelayComboBox.SelectedIndex = (int)button_Instance.double_Push_Relay;
                longPushRelayComboBox.SelectedIndex = (int)button_Instance.long_Push_Relay;

                ShortLastLevelModeRbtn.Checked = button_Instance.short_Push_last_Level_Flag;
                ShortLevelModeRbtn.Checked = !button_Instance.short_Push_last_Level_Flag;

                DoubLastLevelModeRbtn.Checked = button_Instance.double_Push_last_Level_Flag;
                DoubLevelModeRbtn.Checked = !button_Instance.double_Push_last_Level_Flag;
            }
            else if (button_Instance.Lamp_Type == (int)Effect_Color_Mode.Color_Xy)
            {
                // XY short push uses the same eight-slot layout as the RGB and RGBW lists.
                shortPushComboBox.SelectedIndexChanged -= new System.EventHandler(this.shortPushComboBox_SelectedIndexChanged);
                this.shortPushComboBox.Items.Clear();
                shortPushComboBox.Items.Add(Resources.Box_Disable);
                shortPushComboBox.Items.Add(Resources.Box_Off);
                shortPushComboBox.Items.Add(Resources.Box_GoToLevelAndColour);
                shortPushComboBox.Items.Add(Resources.Box_GoToLevel);
                shortPushComboBox.Items.Add(Resources.Box_GoToColur);
                shortPushComboBox.Items.Add(Resources.Box_GoToScene);
                shortPushComboBox.Items.Add(Resources.Box_ToggleLevelColour);
                shortPushComboBox.Items.Add(Resources.Box_ToggleScen);
                shortPushComboBox.SelectedIndexChanged += new System.EventHandler(this.shortPushComboBox_SelectedIndexChanged);

                // Seven shared dimming entries plus X and Y dimming at indices 7 and 8.
                longPushComboBox.SelectedIndexChanged -= new System.EventHandler(this.longPushComboBox_SelectedIndexChanged);
                this.longPushComboBox.Items.Clear();
                longPushComboBox.Items.Add(Resources.Box_Disable);
                longPushComboBox.Items.Add(Resources.Box_Dimming);
                longPushComboBox.Items.Add(Resources.Box_DimmingUp);
                longPushComboBox.Items.Add(Resources.Box_DimmingDown);
                longPushComboBox.Items.Add(Resources.Box_DimmingEnableOnOff);
                longPushComboBox.Items.Add(Resources.Box_DimmingUpOffToOn);
                longPushComboBox.Items.Add(Resources.Box_DimmingDownDimToOff);
                longPushComboBox.Items.Add(Resources.Box_DimmingX);
                longPushComboBox.Items.Add(Resources.Box_DimmingY);

                longPushComboBox.SelectedIndexChanged += new System.EventHandler(this.longPushComboBox_SelectedIndexChanged);

                doublePushComboBox.SelectedIndexChanged -= new System.EventHandler(this.doublePushComboBox_SelectedIndexChanged);
                doublePushComboBox.Items.Clear();
                // Five double-push entries in the same order as the other colour branches.
                doublePushComboBox.Items.Add(Resources.Box_Disable);
                doublePushComboBox.Items.Add(Resources.Box_Off);
                doublePushComboBox.Items.Add(Resources.Box_GoToLevel);
                doublePushComboBox.Items.Add(Resources.Box_GoToLevelAndColour);
                doublePushComboBox.Items.Add(Resources.Box_GoToScene);
                doublePushComboBox.SelectedIndexChanged += new System.EventHandler(this.doublePushComboBox_SelectedIndexChanged);
                pushButtonTogMoCheckbox.Checked = button_Instance.short_Push_Tog_Movetion_Enable;
                buttonNameLabel.Text = button_Instance.Text;
                shortPushComboBox.SelectedIndex = (int)button_Instance.short_Push_Xy_Lamp;
                shortLevelNumeric.Value = (decimal)button_Instance.short_Push_lamp_level_percent;
                shortSceneEditCombo.SelectedIndex = button_Instance.short_Push_lamp_scene;


                string xText, yText;
                
                float btnX = 0f;
                float btnY = 0f;
                
                // Each stored coordinate is divided by 0xFFFE (65534); for example 20000 / 65534
                // is about 0.3052.
                btnX = (float)((float)button_Instance.short_Push_lamp_Xy_level[0] / (0xFfFE));
                btnY = (float)((float)button_Instance.short_Push_lamp_Xy_level[1] / 0xFfFE);
                // Rounds to two decimals, so 0.3052 becomes 0.31. Math.Round has no float
                // overload, so the value goes through double, and an exact midpoint rounds to
                // even.
                btnX = (float)Math.Round(btnX, 2);
                btnY = (float)Math.Round(btnY, 2);
                // Convert.ToString formats with the current culture, so the decimal separator in
                // the text can be a comma.
                xText = Convert.ToString(btnX);
                yText = Convert.ToString(btnY);

                // Each axis is checked against 0xFFFF on its own, so one coordinate can read MASK
                // while the other keeps its number, for example "MASK, 0.33". The test uses the
                // raw stored value, so the number computed above is simply replaced.
                if (button_Instance.short_Push_lamp_Xy_level[0] == 0xFFFF) {
                    xText = "MASK";
                }

                if (button_Instance.short_Push_lamp_Xy_level[1] == 0xFFFF) {
                    yText = "MASK";
                }
                shortpushColorTextbox.Text = xText + ", " + yText;

                // The preview colour is computed by xyToRgb.InputXyReturnRgb from the raw stored
                // coordinates, including an axis at 0xFFFF; the first three bytes it returns are
                // used as red, green and blue.
                byte[] tmpRGB = xyToRgb.InputXyReturnRgb(button_Instance.short_Push_lamp_Xy_level[0], button_Instance.short_Push_lamp_Xy_level[1], 100);
                Color backColor2 = Color.FromArgb(tmpRGB[0], tmpRGB[1], tmpRGB[2]);
                shortpushColorTextbox.BackColor = backColor2;

                doublePushComboBox.SelectedIndex = (int)button_Instance.double_Push_Xy_Lamp;
                doubleLevelNumeric.Value = (decimal)button_Instance.double_Push_lamp_level_percent;
                doubleSceneEditCombo.SelectedIndex = button_Instance.double_Push_lamp_scene;

                btnX = 0f;
                btnY = 0f;

                // Same scaling and two-decimal rounding for the double-push coordinates.
                btnX = (float)((float)button_Instance.double_Push_lamp_Xy_level[0] / (0xFfFE));
                btnY = (float)((float)button_Instance.double_Push_lamp_Xy_level[1] / 0xFfFE);
                btnX = (float)Math.Round(btnX, 2);
                btnY = (float)Math.Round(btnY, 2);
                xText = Convert.ToString(btnX);
                yText = Convert.ToString(btnY);

                // Same per-axis MASK check for the double-push coordinates.
                if (button_Instance.double_Push_lamp_Xy_level[0] == 0xFFFF) {

                    xText = "MASK";
                }

                if (button_Instance.double_Push_lamp_Xy_level[1] == 0xFFFF) {
                    
                    yText = "MASK"; 
                }

                doublepushColorTextbox.Text = xText + ", " + yText;

                // tmpRGB is reused for the double-push preview, again from the raw stored
                // coordinates.
                tmpRGB = xyToRgb.InputXyReturnRgb(button_Instance.double_Push_lamp_Xy_level[0], button_Instance.double_Push_lamp_Xy_level[1], 100);
                Color backColor3 = Color.FromArgb(tmpRGB[0], tmpRGB[1], tmpRGB[2]);
                doublepushColorTextbox.BackColor = backColor3;
                longPushComboBox.SelectedIndex = (int)button_Instance.long_Push_Xy_Lamp;

                // The relay indices and radio pairs are loaded as in the other branches.
                shortPushRelayComboBox.SelectedIndex = (int)button_Instance.short_Push_Relay;
                doublePushRelayComboBox.SelectedIndex = (int)button_Instance.double_Push_Relay;
                longPushRelayComboBox.SelectedIndex = (int)button_Instance.long_Push_Relay;

                ShortLastLevelModeRbtn.Checked = button_Instance.short_Push_last_Level_Flag;
                ShortLevelModeRbtn.Checked = !button_Instance.short_Push_last_Level_Flag;

                DoubLastLevelModeRbtn.Checked = button_Instance.double_Push_last_Level_Flag;
                DoubLevelModeRbtn.Checked = !button_Instance.double_Push_last_Level_Flag;
            }

            // Called directly with null sender and arguments after the branch, so the level
            // controls are synchronised with the values just loaded; both handlers therefore have
            // to work without sender or e. The numeric handler runs before the trackbar handler.
            shortLevelNumeric_ValueChanged(null, null);
            shortLevelTrackBar_ValueChanged(null, null);

            // One flag drives both radios, so exactly one is checked: true checks the cycle-count
            // option, false the non-stop option.
            SeqButtonCycleTimes.Checked = button_Instance.sequence_Cycle_Times_flag;
            SeqButtonCycleNonStop.Checked = !button_Instance.sequence_Cycle_Times_flag;

            // Same pairing for what happens on stop, from sequence_Complete_the_cyc_flag.
            SeqReaCompleteRadioButton.Checked = button_Instance.sequence_Complete_the_cyc_flag;
            SeqReaStopImeRadioButton.Checked = !button_Instance.sequence_Complete_the_cyc_flag;

            // Assigned after the handler was reattached, so
            // SeqButtonShortPushCbox_SelectedIndexChanged runs with the loaded value; the index
            // must be 0 to 3.
            SeqButtonShortPushCbox.SelectedIndex = (int)button_Instance.short_Push_Sequence;

            SeqButtonDouPuCbox.SelectedIndex = (int)button_Instance.double_Push_Sequence;

            // Three lock entries, so button_Lock_Type must cast to 0, 1 or 2. It is assigned while
            // detached, and the handler is run later by the direct call at the end.
            BtnLockCbox.SelectedIndexChanged -= new System.EventHandler(this.BtnLockCbox_SelectedIndexChanged);
            this.BtnLockCbox.Items.Clear();
            BtnLockCbox.Items.Add(Resources.Box_Disable);
            BtnLockCbox.Items.Add(Resources.Box_shortPush);
            BtnLockCbox.Items.Add(Resources.Box_doublePush);
            BtnLockCbox.SelectedIndex = (int)button_Instance.button_Lock_Type;
            BtnLockCbox.SelectedIndexChanged += new System.EventHandler(this.BtnLockCbox_SelectedIndexChanged);


            // Both unlock-mode handlers are detached while BtnUnlockRButtonChose checks the radio
            // matching button_unlock_Type, so switching radios during the load does not reach
            // them.
            BtnUnlockDisRbtn.CheckedChanged -= new System.EventHandler(this.BtnUnlockDisRbtn_CheckedChanged);
            BtnUnlockManualRbtn.CheckedChanged -= new EventHandler(BtnUnlockManualRbtn_CheckedChanged);
            BtnUnlockRButtonChose(button_Instance.button_unlock_Type);
            BtnUnlockDisRbtn.CheckedChanged += new System.EventHandler(this.BtnUnlockDisRbtn_CheckedChanged);
            BtnUnlockManualRbtn.CheckedChanged += new EventHandler(BtnUnlockManualRbtn_CheckedChanged);
            

            // Only the short-push radio's handler is detached here; the two radios get opposite
            // values from unlockManualIsShortPush, so exactly one is checked.
            BtnUnlockSpushRbtn.CheckedChanged -= new EventHandler(BtnUnlockSpushRbtn_CheckedChanged);
            BtnUnlockSpushRbtn.Checked = button_Instance.unlockManualIsShortPush;
            BtnUnlockManualDpushRbtn.Checked = !button_Instance.unlockManualIsShortPush;
            BtnUnlockSpushRbtn.CheckedChanged += new EventHandler(BtnUnlockSpushRbtn_CheckedChanged);

            BtnUnlockAutoDTP.Value = button_Instance.unlockAutoTimeDelay;

            // The lock and unlock handlers run once here, with null arguments, after every lock
            // and unlock value is in place. The detaching above kept them from running on partial
            // state, and calling them last lets them see the final loaded values; they must accept
            // a null sender and e.
            BtnLockCbox_SelectedIndexChanged(null, null);

            BtnUnlockDisRbtn_CheckedChanged(null, null);

        }

    }
}
