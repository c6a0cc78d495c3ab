/*
 * Loads a Time_event into the dialog's timer-event controls and writes the user's edits back into
 * the same object, held in current_instance. RefreshInstance fills the controls. It rebuilds the
 * fixed combo lists with their handlers detached, then picks one of five lamp colour modes from
 * the lamp-type combo. That mode decides the action list and how the stored colour is shown, and
 * the method ends with the sequence, combination-output and HCL controls. The change handlers work
 * the other way: each copies its control's value into the Time_event and enables only the controls
 * the chosen action uses. Several selections are set while their handlers are attached, so loading
 * also runs those handlers, and the order of assignments decides which enable states hold when
 * loading ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static DLC02.DLC_Main_Form;
using DLC02.Properties;

namespace DLC02
{
    public partial class EditInputOutputDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills every timer-event control from time_Instance, which must not be null. Each stored
        /// index must fit its list or be -1, because setting SelectedIndex outside the item range
        /// throws ArgumentOutOfRangeException. That means Time_to_Scene 0 to 15, the relay action 0
        /// to 3, the sequence action 0 to 2, the combination-output action 0 to 1, the HCL action 0
        /// to 2, and the mode's action 0 to 3. In RGBW mode Time_to_Light_RGB needs four elements;
        /// in xy mode Time_to_Light_Xy needs two.
        /// </summary>
        private void RefreshInstance(Time_event time_Instance)
        {
            // Detached so that setting the index does not run the lamp-type handler, which itself
            // calls RefreshInstance and would re-enter this method.
            this.TimerEventLampTypecomboBox.SelectedIndexChanged -= new System.EventHandler(this.TimerEventLampTypecomboBox_SelectedIndexChanged);
            this.TimerEventLampTypecomboBox.SelectedIndex = time_Instance.Lamp_Type;
            this.TimerEventLampTypecomboBox.SelectedIndexChanged += new System.EventHandler(this.TimerEventLampTypecomboBox_SelectedIndexChanged);
            // Items.Clear resets the selection to -1. If the handler were attached, it would store
            // -1 into Time_to_Scene, so it stays detached while the sixteen scene entries are
            // added.
            this.timeActionSceneCombo.SelectedIndexChanged -= new System.EventHandler(this.timeActionSceneCombo_SelectedIndexChanged);
            this.timeActionSceneCombo.Items.Clear();
            this.timeActionSceneCombo.Items.Add(DLC02.Properties.Resources.Box_Scene0);
            this.timeActionSceneCombo.Items.Add(DLC02.Properties.Resources.Box_Scene1);
            this.timeActionSceneCombo.Items.Add(DLC02.Properties.Resources.Box_Scene2);
            this.timeActionSceneCombo.Items.Add(DLC02.Properties.Resources.Box_Scene3);
            this.timeActionSceneCombo.Items.Add(DLC02.Properties.Resources.Box_Scene4);
            this.timeActionSceneCombo.Items.Add(DLC02.Properties.Resources.Box_Scene5);
            this.timeActionSceneCombo.Items.Add(DLC02.Properties.Resources.Box_Scene6);
            this.timeActionSceneCombo.Items.Add(DLC02.Properties.Resources.Box_Scene7);
            this.timeActionSceneCombo.Items.Add(DLC02.Properties.Resources.Box_Scene8);
            this.timeActionSceneCombo.Items.Add(DLC02.Properties.Resources.Box_Scene9);
            this.timeActionSceneCombo.Items.Add(DLC02.Properties.Resources.Box_Scene10);
            this.timeActionSceneCombo.Items.Add(DLC02.Properties.Resources.Box_Scene11);
            this.timeActionSceneCombo.Items.Add(DLC02.Properties.Resources.Box_Scene12);
            this.timeActionSceneCombo.Items.Add(DLC02.Properties.Resources.Box_Scene13);
            this.timeActionSceneCombo.Items.Add(DLC02.Properties.Resources.Box_Scene14);
            this.timeActionSceneCombo.Items.Add(DLC02.Properties.Resources.Box_Scene15);
            // Reattached before the selection is set further down. That assignment then runs the
            // handler, which writes back the value just read.
            this.timeActionSceneCombo.SelectedIndexChanged += new System.EventHandler(this.timeActionSceneCombo_SelectedIndexChanged);
            // Item positions act as the Time_event_Relay_action values in both directions: the
            // stored value is cast to the index here, and the handler casts the index back to the
            // enum.
            this.timeActionRelayCombo.SelectedIndexChanged -= new System.EventHandler(this.timeActionRelayCombo_SelectedIndexChanged);
            this.timeActionRelayCombo.Items.Clear();
            this.timeActionRelayCombo.Items.Add(DLC02.Properties.Resources.Box_Disable);
            this.timeActionRelayCombo.Items.Add(DLC02.Properties.Resources.Box_RelayOn);
            this.timeActionRelayCombo.Items.Add(DLC02.Properties.Resources.Box_RelayOFF);
            this.timeActionRelayCombo.Items.Add(DLC02.Properties.Resources.Box_RelayToggle);
            this.timeActionRelayCombo.SelectedIndexChanged += new System.EventHandler(this.timeActionRelayCombo_SelectedIndexChanged);
            // Three entries only; their positions are cast to and from Time_event_Sequence_action
            // in the same way.
            this.SeqTimerActCombox.SelectedIndexChanged -= new System.EventHandler(this.SeqTimerActCombox_SelectedIndexChanged);
            this.SeqTimerActCombox.Items.Clear();
            this.SeqTimerActCombox.Items.Add(DLC02.Properties.Resources.Box_Disable);
            this.SeqTimerActCombox.Items.Add(DLC02.Properties.Resources.Box_SequenceStart);
            this.SeqTimerActCombox.Items.Add(DLC02.Properties.Resources.Box_SequenceStop);
            this.SeqTimerActCombox.SelectedIndexChanged += new System.EventHandler(this.SeqTimerActCombox_SelectedIndexChanged);
            // The branch is chosen from the index set above, which equals Lamp_Type. If the index
            // matches none of the five modes, no branch runs. The action list, name label, level,
            // scene, relay and colour controls then keep their old contents, but the sequence part
            // below still runs.
            if (TimerEventLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Normal_Dimming)
            {
                // Each mode rebuilds the same four-entry action list. Only the third entry
                // differs: level only here, level with Tc, or level with colour in the colour
                // modes.
                this.timeActionComboBox.SelectedIndexChanged -= new System.EventHandler(this.timeActionComboBox_SelectedIndexChanged);
                this.timeActionComboBox.Items.Clear();
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_Disable);
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_Off);
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_GoToLevel);
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_GoToScene);
                this.timeActionComboBox.SelectedIndexChanged += new System.EventHandler(this.timeActionComboBox_SelectedIndexChanged);

                timeNameLabel.Text = time_Instance.Text;
                // The list was just cleared, so the index is -1 and the handler is attached again.
                // This assignment therefore runs timeActionComboBox_SelectedIndexChanged, which
                // stores the value back and enables the level, scene or colour controls that fit
                // it.
                this.timeActionComboBox.SelectedIndex = (int)time_Instance.time_Event_Action;
                // The stored percent must lie within the numeric's Minimum and Maximum, because
                // NumericUpDown throws on an out-of-range Value.
                this.timeActionNumeric.Value = (decimal)time_Instance.Time_to_Light_Level_percent;
                this.timeActionSceneCombo.SelectedIndex = time_Instance.Time_to_Scene;
                // This runs the relay handler. It decides whether the delay picker is enabled from
                // IsTimeToggleRelay in the model, not from the radio buttons set below, so the
                // order of these lines does not change the result.
                this.timeActionRelayCombo.SelectedIndex = (int)time_Instance.time_Event_Relay_Action;
                // Both radio buttons are set, as unchecking one in code does not check its
                // partner.
                this.rbTimeTogRelayNo.Checked = !time_Instance.IsTimeToggleRelay;
                this.rbTimeTogRelayYes.Checked = time_Instance.IsTimeToggleRelay;
                this.dtpTimeRelayDelay.Value = time_Instance.Time_delay_Relay_toggle;
                // Plain dimming carries no colour, so the colour box always shows "MASK" on a
                // white background.
                this.timeActionColourTextbox.Text = "MASK";
                Color RGBColor = Color.FromArgb(255, 255, 255);
                this.timeActionColourTextbox.BackColor = RGBColor;
            }
            else if (TimerEventLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Tc)
            {
                this.timeActionComboBox.SelectedIndexChanged -= new System.EventHandler(this.timeActionComboBox_SelectedIndexChanged);
                this.timeActionComboBox.Items.Clear();
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_Disable);
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_Off);
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_GoToLevelAndTc);
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_GoToScene);
                this.timeActionComboBox.SelectedIndexChanged += new System.EventHandler(this.timeActionComboBox_SelectedIndexChanged);

                timeNameLabel.Text = time_Instance.Text;
                this.timeActionComboBox.SelectedIndex = (int)time_Instance.time_Event_Tc_Action;
                this.timeActionNumeric.Value = (decimal)time_Instance.Time_to_Light_Level_percent;
                this.timeActionSceneCombo.SelectedIndex = time_Instance.Time_to_Scene;
                this.timeActionRelayCombo.SelectedIndex = (int)time_Instance.time_Event_Relay_Action;
                this.rbTimeTogRelayNo.Checked = !time_Instance.IsTimeToggleRelay;
                this.rbTimeTogRelayYes.Checked = time_Instance.IsTimeToggleRelay;
                this.dtpTimeRelayDelay.Value = time_Instance.Time_delay_Relay_toggle;
                Color RGBColor = Color.FromArgb(255, 255, 255);
                this.timeActionColourTextbox.BackColor = RGBColor;
                // 0xFFFF is shown as "MASK". Any other value is turned into a whole number ending
                // in "K", as computed below.
                if (time_Instance.Time_to_Light_Tc== 0xFFFF)
                {
                    this.timeActionColourTextbox.Text = "MASK";
                }
                else
                {
                    // Integer division followed by half-up rounding to the nearest hundred. For
                    // example, 370 gives 2702; the remainder 2 is below 50, so the result is
                    // "2700K". 160 gives 6250; the remainder is 50, so 100 is added to make 6350,
                    // and subtracting the remainder gives "6300K".
                    int ColorTemp = 1000000 / time_Instance.Time_to_Light_Tc;
                    if ((ColorTemp % 100) >= 50) ColorTemp += 100;
                    ColorTemp -= (ColorTemp % 100);
                    this.timeActionColourTextbox.Text = ColorTemp.ToString() + "K";
                }
            }
            else if (TimerEventLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgb)
            {
                this.timeActionComboBox.SelectedIndexChanged -= new System.EventHandler(this.timeActionComboBox_SelectedIndexChanged);
                this.timeActionComboBox.Items.Clear();
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_Disable);
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_Off);
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_GoToLevelAndColour);
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_GoToScene);
                this.timeActionComboBox.SelectedIndexChanged += new System.EventHandler(this.timeActionComboBox_SelectedIndexChanged);

                timeNameLabel.Text = time_Instance.Text;
                this.timeActionComboBox.SelectedIndex = (int)time_Instance.time_Event_RGB_Action;
                this.timeActionNumeric.Value = (decimal)time_Instance.Time_to_Light_Level_percent;
                this.timeActionSceneCombo.SelectedIndex = time_Instance.Time_to_Scene;
                this.timeActionRelayCombo.SelectedIndex = (int)time_Instance.time_Event_Relay_Action;
                this.rbTimeTogRelayNo.Checked = !time_Instance.IsTimeToggleRelay;
                this.rbTimeTogRelayYes.Checked = time_Instance.IsTimeToggleRelay;
                this.dtpTimeRelayDelay.Value = time_Instance.Time_delay_Relay_toggle;
                // Only all three bytes at 255 count as masked. Any other triple is shown as
                // "r,g,b" with that colour as background; {255,0,0} shows "255,0,0" on red.
                if (time_Instance.Time_to_Light_RGB[0] == 255 && time_Instance.Time_to_Light_RGB[1] == 255 && time_Instance.Time_to_Light_RGB[2] == 255)
                {
                    this.timeActionColourTextbox.Text = "MASK";
                    Color RGBColor = Color.FromArgb(255, 255, 255);
                    this.timeActionColourTextbox.BackColor = RGBColor;
                }
                else
                {
                    this.timeActionColourTextbox.Text = time_Instance.Time_to_Light_RGB[0].ToString() +
                        "," + time_Instance.Time_to_Light_RGB[1].ToString() + "," + time_Instance.Time_to_Light_RGB[2].ToString();
                    Color RGBColor = Color.FromArgb(time_Instance.Time_to_Light_RGB[0],
                        time_Instance.Time_to_Light_RGB[1], time_Instance.Time_to_Light_RGB[2]);
                    this.timeActionColourTextbox.BackColor = RGBColor;
                }
            }
            else if (TimerEventLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgbw)
            {
                this.timeActionComboBox.SelectedIndexChanged -= new System.EventHandler(this.timeActionComboBox_SelectedIndexChanged);
                this.timeActionComboBox.Items.Clear();
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_Disable);
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_Off);
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_GoToLevelAndColour);
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_GoToScene);
                this.timeActionComboBox.SelectedIndexChanged += new System.EventHandler(this.timeActionComboBox_SelectedIndexChanged);

                timeNameLabel.Text = time_Instance.Text;
                this.timeActionComboBox.SelectedIndex = (int)time_Instance.time_Event_RGBW_Action;
                this.timeActionNumeric.Value = (decimal)time_Instance.Time_to_Light_Level_percent;
                this.timeActionSceneCombo.SelectedIndex = time_Instance.Time_to_Scene;
                this.timeActionRelayCombo.SelectedIndex = (int)time_Instance.time_Event_Relay_Action;
                this.rbTimeTogRelayNo.Checked = !time_Instance.IsTimeToggleRelay;
                this.rbTimeTogRelayYes.Checked = time_Instance.IsTimeToggleRelay;
                this.dtpTimeRelayDelay.Value = time_Instance.Time_delay_Relay_toggle;
                // In RGBW mode all four bytes must be 255 to show "MASK"; three at 255 and one
                // below still displays numbers.
                if (time_Instance.Time_to_Light_RGB[0] == 255 && time_Instance.Time_to_Light_RGB[1] == 255 && 
                    time_Instance.Time_to_Light_RGB[2] == 255 && time_Instance.Time_to_Light_RGB[3] == 255)
                {
                    this.timeActionColourTextbox.Text = "MASK";
                    Color RGBColor = Color.FromArgb(255, 255, 255);
                    this.timeActionColourTextbox.BackColor = RGBColor;
                }
                else
                {
                    // Element 3 is listed first, then 0, 1 and 2, and the same order goes to
                    // InputARGB_ToRGB for the background. For example, {10,20,30,40} shows
                    // "40,10,20,30".
                    this.timeActionColourTextbox.Text = time_Instance.Time_to_Light_RGB[3].ToString() +
                        ","+ time_Instance.Time_to_Light_RGB[0].ToString() + "," + time_Instance.Time_to_Light_RGB[1].ToString() + "," + 
                        time_Instance.Time_to_Light_RGB[2].ToString();
                    Color RGBColor = DLC_Main_Form.InputARGB_ToRGB(time_Instance.Time_to_Light_RGB[3], time_Instance.Time_to_Light_RGB[0],
                        time_Instance.Time_to_Light_RGB[1], time_Instance.Time_to_Light_RGB[2]);
                    this.timeActionColourTextbox.BackColor = RGBColor;
                }
            }
            else if(TimerEventLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Xy)
            {
                this.timeActionComboBox.SelectedIndexChanged -= new System.EventHandler(this.timeActionComboBox_SelectedIndexChanged);
                this.timeActionComboBox.Items.Clear();
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_Disable);
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_Off);
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_GoToLevelAndColour);
                this.timeActionComboBox.Items.Add(DLC02.Properties.Resources.Box_GoToScene);
                this.timeActionComboBox.SelectedIndexChanged += new System.EventHandler(this.timeActionComboBox_SelectedIndexChanged);

                timeNameLabel.Text = time_Instance.Text;
                this.timeActionComboBox.SelectedIndex = (int)time_Instance.time_Event_Xy_Action;
                this.timeActionNumeric.Value = (decimal)time_Instance.Time_to_Light_Level_percent;
                this.timeActionSceneCombo.SelectedIndex = time_Instance.Time_to_Scene;
                this.timeActionRelayCombo.SelectedIndex = (int)time_Instance.time_Event_Relay_Action;
                this.rbTimeTogRelayNo.Checked = !time_Instance.IsTimeToggleRelay;
                this.rbTimeTogRelayYes.Checked = time_Instance.IsTimeToggleRelay;
                this.dtpTimeRelayDelay.Value = time_Instance.Time_delay_Relay_toggle;

                string x="", y="";
                float dataX = 0, dataY = 0;
                // Each raw coordinate is divided by 65534.0 and rounded to two decimals; 21845
                // gives about 0.3333, shown as 0.33. float.ToString uses the current culture, so
                // the decimal separator can be a comma.
                dataX = (float)((float)time_Instance.Time_to_Light_Xy[0] / 65534.0);
                dataY = (float)((float)time_Instance.Time_to_Light_Xy[1] / 65534.0);
                dataX = (float)Math.Round(dataX, 2);
                dataY = (float)Math.Round(dataY, 2);
                x = dataX.ToString();
                y = dataY.ToString();
                // Masking is checked for each coordinate on its own, so {0xFFFF, 21845} shows
                // "MASK, 0.33".
                if (time_Instance.Time_to_Light_Xy[0] == 0xFFFF) x = "MASK";
                if (time_Instance.Time_to_Light_Xy[1] == 0xFFFF) y = "MASK";
                this.timeActionColourTextbox.Text = x + ", " + y;
                // The background comes from the raw coordinates, masked or not. Only the first
                // three returned bytes are used, as red, green and blue.
                byte[] buf = xyToRgb.InputXyReturnRgb(time_Instance.Time_to_Light_Xy[0], time_Instance.Time_to_Light_Xy[1],100);
                Color RGBColor = Color.FromArgb(buf[0], buf[1], buf[2]);
                this.timeActionColourTextbox.BackColor = RGBColor;
            }

            // 序列参数赋值
            SeqTimerCycTimes.Checked = time_Instance.sequence_Cycle_Times_flag;
            // Both radio pairs are set explicitly before the sequence action below. The sequence
            // handler reads SeqTimerCycTimes.Checked to decide whether to enable and load the
            // cycle-count controls.
            SeqTimerCycNonStop.Checked = !time_Instance.sequence_Cycle_Times_flag;
            SeqTimeCompleCycRadioButton.Checked = time_Instance.sequence_Complete_the_cyc_flag;
            SeqTimeStopInmeRadioButton.Checked= !time_Instance.sequence_Complete_the_cyc_flag;
            // The list was cleared with the handler detached and then reattached, so this
            // assignment runs SeqTimerActCombox_SelectedIndexChanged and sets the sequence
            // controls' enabled state.
            SeqTimerActCombox.SelectedIndex = (int)time_Instance.timer_event_sequence;

            // Here, unlike the combos above, the selection is set before the handler is
            // reattached. Loading therefore does not run the combination-output handler, and the
            // same holds for the HCL combo below.
            this.TimeCombinaOutpActionCbox.SelectedIndexChanged -= new System.EventHandler(this.TimeCombinaOutpActionCbox_SelectedIndexChanged);
            this.TimeCombinaOutpActionCbox.Items.Clear();
            this.TimeCombinaOutpActionCbox.Items.Add(DLC02.Properties.Resources.Box_Disable);
            this.TimeCombinaOutpActionCbox.Items.Add(DLC02.Properties.Resources.Box_CombinaOutStart);
            this.TimeCombinaOutpActionCbox.SelectedIndex = (int)time_Instance.time_Event_CombinaOupt_Action;
            this.TimeCombinaOutpActionCbox.SelectedIndexChanged += new System.EventHandler(this.TimeCombinaOutpActionCbox_SelectedIndexChanged);

            this.TimeHclEventActionCbox.SelectedIndexChanged -= new System.EventHandler(this.TimeHclEventActionCbox_SelectedIndexChanged);
            this.TimeHclEventActionCbox.Items.Clear();
            this.TimeHclEventActionCbox.Items.Add(DLC02.Properties.Resources.Box_Disable);
            this.TimeHclEventActionCbox.Items.Add(DLC02.Properties.Resources.Box_HCL_Start);
            this.TimeHclEventActionCbox.Items.Add(DLC02.Properties.Resources.Box_HCL_Stop);
            this.TimeHclEventActionCbox.SelectedIndex = (int)time_Instance.time_Event_Hcl_Action;
            this.TimeHclEventActionCbox.SelectedIndexChanged += new System.EventHandler(this.TimeHclEventActionCbox_SelectedIndexChanged);
        }

        /// <summary>
        /// Stores the new lamp type and reloads the whole event. The action list and colour text
        /// then switch to the new mode, showing the action stored for that mode rather than
        /// carrying over the previous selection.
        /// </summary>
        private void TimerEventLampTypecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            ((Time_event)current_instance).Lamp_Type = TimerEventLampTypecomboBox.SelectedIndex;

            RefreshInstance((Time_event)current_instance);
        }
        /// <summary>
        /// Stores the chosen action into the field for the current lamp mode and enables only the
        /// inputs that action uses. Each mode keeps its own action field, so switching modes and
        /// back restores the earlier choice.
        /// </summary>
        private void timeActionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;

            // All dependent inputs are turned off first. The Disable and Off entries match no case
            // below, so for them everything stays off.
            timeActionNumeric.Enabled = false;
            timeActionLevelValueLabel.Enabled = false;
            timeActionTrackBar.Enabled = false;
           
            timeActionSceneCombo.Enabled = false;


            this.timeActionColourTextbox.Enabled = false;
            this.timeActionColourButton.Enabled = false;
            // The button shows a grey image while disabled; the cases that enable it swap in the
            // coloured image.
            this.timeActionColourButton.BackgroundImage = global::DLC02.Properties.Resources.场景颜色灰度;
            if (TimerEventLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Normal_Dimming)
            {
                ((Time_event)current_instance).time_Event_Action = (Time_event_action)timeActionComboBox.SelectedIndex;
                switch (timeActionComboBox.SelectedIndex)
                {
                    case (int)Time_event_action.Go_to_level:
                        timeActionNumeric.Enabled = true;
                        timeActionLevelValueLabel.Enabled = true;
                        timeActionTrackBar.Enabled = true;
                        break;
                    case (int)Time_event_action.Go_to_scene:
                        timeActionSceneCombo.Enabled = true;
                        break;
                }
            }
            else if(TimerEventLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Tc)
            {
                ((Time_event)current_instance).time_Event_Tc_Action = (Time_event_Tc_action)timeActionComboBox.SelectedIndex;
                switch (timeActionComboBox.SelectedIndex)
                {
                    case (int)Time_event_Tc_action.Go_to_level_Tc:
                        timeActionNumeric.Enabled = true;
                        timeActionLevelValueLabel.Enabled = true;
                        timeActionTrackBar.Enabled = true;
                        this.timeActionColourButton.Enabled = true;
                        this.timeActionColourButton.BackgroundImage = global::DLC02.Properties.Resources.场景三原色;
                        break;
                    case (int)Time_event_Tc_action.Go_to_scene:
                        timeActionSceneCombo.Enabled = true;
                        break;
                }
            }
            else if (TimerEventLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgb)
            {
                ((Time_event)current_instance).time_Event_RGB_Action = (Time_event_RGB_action)timeActionComboBox.SelectedIndex;
                switch (timeActionComboBox.SelectedIndex)
                {
                    case (int)Time_event_RGB_action.Go_to_level_Colour:
                        timeActionNumeric.Enabled = true;
                        timeActionLevelValueLabel.Enabled = true;
                        timeActionTrackBar.Enabled = true;
                        this.timeActionColourButton.Enabled = true;
                        this.timeActionColourButton.BackgroundImage = global::DLC02.Properties.Resources.场景三原色;
                        break;
                    case (int)Time_event_RGB_action.Go_to_scene:
                        timeActionSceneCombo.Enabled = true;
                        break;
                }
            }
            else if (TimerEventLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgbw)
            {
                ((Time_event)current_instance).time_Event_RGBW_Action = (Time_event_RGBW_action)timeActionComboBox.SelectedIndex;
                switch (timeActionComboBox.SelectedIndex)
                {
                    case (int)Time_event_RGBW_action.Go_to_level_Colour:
                        timeActionNumeric.Enabled = true;
                        timeActionLevelValueLabel.Enabled = true;
                        timeActionTrackBar.Enabled = true;
                        this.timeActionColourButton.Enabled = true;
                        this.timeActionColourButton.BackgroundImage = global::DLC02.Properties.Resources.场景三原色;
                        break;
                    case (int)Time_event_RGBW_action.Go_to_scene:
                        timeActionSceneCombo.Enabled = true;
                        break;
                }
            }
            else if (TimerEventLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Xy)
            {
                ((Time_event)current_instance).time_Event_Xy_Action = (Time_event_Xy_action)timeActionComboBox.SelectedIndex;
                switch (timeActionComboBox.SelectedIndex)
                {
                    case (int)Time_event_Xy_action.Go_to_level_Colour:
                        timeActionNumeric.Enabled = true;
                        timeActionLevelValueLabel.Enabled = true;
                        timeActionTrackBar.Enabled = true;
                        this.timeActionColourButton.Enabled = true;
                        this.timeActionColourButton.BackgroundImage = global::DLC02.Properties.Resources.场景三原色;
                        break;
                    case (int)Time_event_Xy_action.Go_to_scene:
                        timeActionSceneCombo.Enabled = true;
                        break;
                }
            }
        }
        /// <summary>
        /// Opens the colour dialog with the current mode's stored colour and, on OK, writes the new
        /// values into the event and redraws the colour box. Element 0 of buf holds the DT8 colour
        /// mode, and the following elements hold the values, using the same layout the dialog
        /// returns in g_DT8SetValue. In plain dimming no branch matches, so buf stays all zeros.
        /// </summary>
        private void timeActionColourButton_Click(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            int[] buf = new int[5];
            Time_event t_ev = (Time_event)current_instance;
            if (TimerEventLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Tc)
            {
                buf[0] = (int)DT8_ColorMode.Temperature_Tc;
                buf[1] = t_ev.Time_to_Light_Tc;
                buf[2] = 666;
                buf[3] = 125;// 亮度值
            }
            else if (TimerEventLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgb)
            {
                buf[0] = (int)DT8_ColorMode.RGB;
                buf[1] = t_ev.Time_to_Light_RGB[0];
                buf[2] = t_ev.Time_to_Light_RGB[1];
                buf[3] = t_ev.Time_to_Light_RGB[2];
            }
            else if (TimerEventLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgbw)
            {
                buf[0] = (int)DT8_ColorMode.RGBW;
                buf[1] = t_ev.Time_to_Light_RGB[0];
                buf[2] = t_ev.Time_to_Light_RGB[1];
                buf[3] = t_ev.Time_to_Light_RGB[2];
                buf[4] = t_ev.Time_to_Light_RGB[3];
            }
            else if (TimerEventLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Xy)
            {
                buf[0] = (int)DT8_ColorMode.xy_Coordinate;
                buf[1] = t_ev.Time_to_Light_Xy[0];
                buf[2] = t_ev.Time_to_Light_Xy[1];
            }
            // If the dialog is not closed with OK, the event and the display are left unchanged.
            DT8TwSetValueDialog form = new DT8TwSetValueDialog(buf);
            form.ShowDialog(DLC02.Properties.Resources.SettingForTitle);
            if (form.DialogResult == DialogResult.OK)
            {
                if (TimerEventLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Tc)
                {
                    // The new Tc is stored first and then formatted with the same rounding as
                    // RefreshInstance, reusing buf[0] as scratch. The box's background is not
                    // changed in this branch.
                    t_ev.Time_to_Light_Tc = form.g_DT8SetValue[1];
                    if (t_ev.Time_to_Light_Tc == 0xFFFF)
                    {
                        this.timeActionColourTextbox.Text = "MASK";
                    }
                    else
                    {
                        buf[0] = 1000000 / t_ev.Time_to_Light_Tc;
                        if ((buf[0] % 100) >= 50) buf[0] += 100;
                        buf[0] -= (buf[0] % 100);
                        this.timeActionColourTextbox.Text = buf[0].ToString() + "K";
                    }
                }
                else if (TimerEventLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgb)
                {
                    // The byte cast keeps the low eight bits, so a returned 300 would be stored as
                    // 44.
                    t_ev.Time_to_Light_RGB[0] = (byte)form.g_DT8SetValue[1];
                    t_ev.Time_to_Light_RGB[1] = (byte)form.g_DT8SetValue[2];
                    t_ev.Time_to_Light_RGB[2] = (byte)form.g_DT8SetValue[3];

                    if (t_ev.Time_to_Light_RGB[0] == 255 && t_ev.Time_to_Light_RGB[1] == 255 && t_ev.Time_to_Light_RGB[2] == 255)
                    {
                        this.timeActionColourTextbox.Text = "MASK";
                        // Masked colours get a WhiteSmoke background here, while RefreshInstance
                        // paints masked colours white, so reloading the event changes the shade.
                        this.timeActionColourTextbox.BackColor = System.Drawing.Color.WhiteSmoke;
                    }
                    else
                    {
                        Color RGBColor = Color.FromArgb(t_ev.Time_to_Light_RGB[0],
                          t_ev.Time_to_Light_RGB[1], t_ev.Time_to_Light_RGB[2]);
                        this.timeActionColourTextbox.BackColor = RGBColor;
                        this.timeActionColourTextbox.Text = t_ev.Time_to_Light_RGB[0].ToString() +
                          "," + t_ev.Time_to_Light_RGB[1].ToString() + "," + t_ev.Time_to_Light_RGB[2].ToString();

                    }
                }
                else if (TimerEventLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgbw)
                {
                    t_ev.Time_to_Light_RGB[0] = (byte)form.g_DT8SetValue[1];
                    t_ev.Time_to_Light_RGB[1] = (byte)form.g_DT8SetValue[2];
                    t_ev.Time_to_Light_RGB[2] = (byte)form.g_DT8SetValue[3];
                    t_ev.Time_to_Light_RGB[3] = (byte)form.g_DT8SetValue[4];
                    if (t_ev.Time_to_Light_RGB[0] == 255 && t_ev.Time_to_Light_RGB[1] == 255 && 
                        t_ev.Time_to_Light_RGB[2] == 255 && t_ev.Time_to_Light_RGB[3] == 255)
                    {
                        this.timeActionColourTextbox.Text = "MASK";
                        this.timeActionColourTextbox.BackColor = System.Drawing.Color.WhiteSmoke;
                    }
                    else
                    {
                        Color RGBColor = DLC_Main_Form.InputARGB_ToRGB(t_ev.Time_to_Light_RGB[3], t_ev.Time_to_Light_RGB[0], t_ev.Time_to_Light_RGB[1], t_ev.Time_to_Light_RGB[2]);
                        this.timeActionColourTextbox.BackColor = RGBColor;
                        this.timeActionColourTextbox.Text = t_ev.Time_to_Light_RGB[3].ToString() + "," +
                            t_ev.Time_to_Light_RGB[0].ToString() + "," + 
                          t_ev.Time_to_Light_RGB[1].ToString() + "," + t_ev.Time_to_Light_RGB[2].ToString();

                    }
                }
                else if (TimerEventLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Xy)
                {
                    // The coordinates are stored as the raw integers the dialog returns; only the
                    // display below divides and rounds them.
                    t_ev.Time_to_Light_Xy[0] = form.g_DT8SetValue[1];
                    t_ev.Time_to_Light_Xy[1] = form.g_DT8SetValue[2];
                    string x = "", y = "";
                    float dataX = 0, dataY = 0;
                    dataX = (float)((float)t_ev.Time_to_Light_Xy[0] / 65534.0);
                    dataY = (float)((float)t_ev.Time_to_Light_Xy[1] / 65534.0);
                    dataX = (float)Math.Round(dataX, 2);
                    dataY = (float)Math.Round(dataY, 2);
                    x = dataX.ToString();
                    y = dataY.ToString();
                    if (t_ev.Time_to_Light_Xy[0] == 0xFFFF) x = "MASK";
                    if (t_ev.Time_to_Light_Xy[1] == 0xFFFF) y = "MASK";
                    this.timeActionColourTextbox.Text = x + ", " + y;
                    byte[] rgb = xyToRgb.InputXyReturnRgb(t_ev.Time_to_Light_Xy[0], t_ev.Time_to_Light_Xy[1], 100);
                    Color RGBColor = Color.FromArgb(rgb[0],rgb[1] , rgb[2]);
                    this.timeActionColourTextbox.BackColor = RGBColor;
                }
            }
        }
        /// <summary>
        /// The trackbar works in tenths of a percent. Its value is stored raw in
        /// Time_to_Light_Level and as a percent from the numeric.
        /// </summary>
        private void timeActionTrackBar_ValueChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            // For example, a trackbar value of 505 becomes 50.5 in the numeric, and the label
            // reads "50.5 %".
            double percent = this.timeActionTrackBar.Value / 10.0;
            // This runs the numeric's handler, which sets the trackbar to the same 505. A TrackBar
            // raises no ValueChanged when its value does not change, so the round trip ends there.
            this.timeActionNumeric.Value = (decimal)percent;
            Time_event t_ev = (Time_event)current_instance;
            t_ev.Time_to_Light_Level = this.timeActionTrackBar.Value;
            t_ev.Time_to_Light_Level_percent = (double)this.timeActionNumeric.Value;
            timeActionLevelValueLabel.Text = Convert.ToString(t_ev.Time_to_Light_Level_percent) + " %";
            // Only an exact zero, meaning a trackbar value of 0, adds the "(OFF)" marker.
            if (t_ev.Time_to_Light_Level_percent == 0.0)
                timeActionLevelValueLabel.Text += "  (OFF)";
        }

        /// <summary>
        /// Has no null check and only moves the trackbar; storing happens in the trackbar's
        /// handler. The cast truncates, so 50.55 becomes 505.5 and then 505. The product must lie
        /// within the trackbar's range, or setting Value throws.
        /// </summary>
        private void timeActionNumeric_ValueChanged(object sender, EventArgs e)
        {
            this.timeActionTrackBar.Value = (int)(this.timeActionNumeric.Value * 10);
        }

        /// <summary>
        /// The list position is stored as the scene number, from 0 to 15.
        /// </summary>
        private void timeActionSceneCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            ((Time_event)current_instance).Time_to_Scene = timeActionSceneCombo.SelectedIndex;
        }

        /// <summary>
        /// Stores the relay action and enables the toggle choice only for actions other than
        /// Disable. The delay inputs are enabled only when the model's IsTimeToggleRelay is also
        /// true.
        /// </summary>
        private void timeActionRelayCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;

            Time_event t_ev = (Time_event)current_instance;
            // Everything relay-related is disabled first, so choosing Disable leaves all four
            // controls off.
            lblTimeRelayTogDelay.Enabled = false;
            dtpTimeRelayDelay.Enabled = false;
            lblTimeRelayToggle.Enabled = false;
            panTimeRelaySel.Enabled = false;

            t_ev.time_Event_Relay_Action = (Time_event_Relay_action)timeActionRelayCombo.SelectedIndex;


            if (t_ev.time_Event_Relay_Action != Time_event_Relay_action.Disable)
            {
                lblTimeRelayToggle.Enabled = true;
                panTimeRelaySel.Enabled = true;
                if (t_ev.IsTimeToggleRelay == true)
                {
                    lblTimeRelayTogDelay.Enabled = true;
                    dtpTimeRelayDelay.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Enables the cycle-count inputs when a fixed number of cycles is chosen and loads both
        /// with the stored count. The flag is stored after the controls are updated.
        /// </summary>
        private void SeqTimerCycTimes_CheckedChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            Time_event t_ev = (Time_event)current_instance;
            if (SeqTimerCycTimes.Checked)
            {
                SeqTimerTimeTra.Enabled = true;
                SeqTimerTImesNum.Enabled = true;
                // sequence_Cycle_Cnt must lie within both controls' ranges, or setting Value
                // throws.
                SeqTimerTimeTra.Value = t_ev.sequence_Cycle_Cnt;
                SeqTimerTImesNum.Value = t_ev.sequence_Cycle_Cnt;
            }
            else
            {
                SeqTimerTimeTra.Enabled = false;
                SeqTimerTImesNum.Enabled = false;
                
            }
            t_ev.sequence_Cycle_Times_flag = SeqTimerCycTimes.Checked;
        }

        /// <summary>
        /// The trackbar and the numeric copy into each other. Neither raises ValueChanged when
        /// given its current value, so the exchange stops after one round. Both handlers store the
        /// trackbar's value as the count.
        /// </summary>
        private void SeqTimerTimeTra_ValueChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            Time_event t_ev = (Time_event)current_instance;
                SeqTimerTImesNum.Value = SeqTimerTimeTra.Value;
            t_ev.sequence_Cycle_Cnt = SeqTimerTimeTra.Value;
        }

        private void SeqTimerTImesNum_ValueChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;

            Time_event t_ev = (Time_event)current_instance;
            // The int cast drops any fraction from the numeric before it reaches the trackbar.
            SeqTimerTimeTra.Value = (int)SeqTimerTImesNum.Value;
            t_ev.sequence_Cycle_Cnt = SeqTimerTimeTra.Value;
        }

        /// <summary>
        /// Only this button's state is stored. The "stop immediately" choice is kept as this flag
        /// being false.
        /// </summary>
        private void SeqTimeCompleCycRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            Time_event t_ev = (Time_event)current_instance;
            t_ev.sequence_Complete_the_cyc_flag = SeqTimeCompleCycRadioButton.Checked;
        }

        /// <summary>
        /// Stores the sequence action and enables the cycle-count and completion options for it.
        /// All of them are turned off first.
        /// </summary>
        private void SeqTimerActCombox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;

            label22.Enabled = false;  // 循环次数
            panel1.Enabled = false;
            SeqTimerTimeTra.Enabled = false;
            SeqTimerTImesNum.Enabled = false;

            label23.Enabled = false; // 循环到结束
            panel4.Enabled = false;

            Time_event t_ev = (Time_event)current_instance;
            t_ev.timer_event_sequence = (Time_event_Sequence_action)SeqTimerActCombox.SelectedIndex;

            // Disable leaves everything off. Stop enables only the completion choice. Start and
            // Toggle enable both groups, but the count inputs only when the fixed-cycles radio is
            // checked.
            switch (t_ev.timer_event_sequence)
            {
                case Time_event_Sequence_action.Disable:
                    break;

                case Time_event_Sequence_action.Sequence_Stop:
                    label23.Enabled = true;  // 循环到结束
                    panel4.Enabled = true;
                    break;
                case Time_event_Sequence_action.Sequence_Start:
                case Time_event_Sequence_action.Sequence_Toggle:
                    label22.Enabled = true; // 循环次数
                    panel1.Enabled = true;
                    label23.Enabled = true;  // 循环到结束
                    panel4.Enabled = true;

                    if (SeqTimerCycTimes.Checked)
                    {
                        SeqTimerTimeTra.Enabled = true;
                        SeqTimerTImesNum.Enabled = true;
                        // Reloads the stored count into both inputs, because they were disabled
                        // above and may show an old value.
                        SeqTimerTimeTra.Value = t_ev.sequence_Cycle_Cnt;
                        SeqTimerTImesNum.Value = t_ev.sequence_Cycle_Cnt;
                    }
                    else
                    {
                        SeqTimerTimeTra.Enabled = false;
                        SeqTimerTImesNum.Enabled = false;
                    }

                    break;
            }

        }

    }
}
