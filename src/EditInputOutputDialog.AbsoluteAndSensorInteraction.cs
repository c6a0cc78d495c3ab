/*
 * Binds two kinds of event instance to the dialog's controls: the slider settings of an
 * Absolute_Instance and the true/false lamp and relay actions of a Login_Instance. Each
 * RefreshInstance overload copies the instance's fields into combo boxes, text boxes and a numeric
 * box, and detaches SelectedIndexChanged handlers while it rebuilds item lists so the rebuild
 * itself does not write back. The change handlers cast current_instance to the matching type,
 * store the chosen index as an enum value and enable only the inputs that choice uses. The Leave
 * handlers look up the Absolute_Instance by the selected list item's Name, parse and clamp the
 * text, and store the value; TextChanged handlers clamp while typing and KeyPress handlers filter
 * characters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DLC02.Properties;

namespace DLC02
{
    public partial class EditInputOutputDialog : Form
    {
        #region btnCdcAbs
        /// <summary>
        /// 绝对事件刷新控制
        /// </summary>
        /// <param name="absolute_Instance"></param>
        private void RefreshInstance(Absolute_Instance absolute_Instance)
        {
            // The handler is detached while the index is set because
            // AbsLampTypecomboBox_SelectedIndexChanged writes Lamp_Type back and calls this method
            // again. Lamp_Type must be -1 or a valid item index, or setting SelectedIndex throws
            // ArgumentOutOfRangeException.
            AbsLampTypecomboBox.SelectedIndexChanged -= new System.EventHandler(this.AbsLampTypecomboBox_SelectedIndexChanged);
            this.AbsLampTypecomboBox.SelectedIndex = absolute_Instance.Lamp_Type;
            AbsLampTypecomboBox.SelectedIndexChanged += new System.EventHandler(this.AbsLampTypecomboBox_SelectedIndexChanged);

            // Each branch rebuilds the slider function list for one lamp type. The change handler
            // treats an item's position as the numeric value of that mode's action enum, so the
            // Add order must follow the enum's numbering. A Lamp_Type that matches none of the
            // five modes leaves the list and the text boxes as they were.
            if (AbsLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Normal_Dimming)
            {
                // While the handler is detached, selection changes caused by Clear and Add cannot
                // run SliderFunctionCombox_SelectedIndexChanged, so they cannot overwrite the
                // stored slider action.
                SliderFunctionCombox.SelectedIndexChanged -= new System.EventHandler(this.SliderFunctionCombox_SelectedIndexChanged);
                this.SliderFunctionCombox.Items.Clear();
                this.SliderFunctionCombox.Items.Add(Resources.Box_Disable);
                this.SliderFunctionCombox.Items.Add(Resources.Box_SliderLevel);
                SliderFunctionCombox.SelectedIndexChanged += new System.EventHandler(this.SliderFunctionCombox_SelectedIndexChanged);

                this.absoluteSensorNameLabel.Text = absolute_Instance.Text;
                // The list was just cleared, so assigning a non-negative index changes the
                // selection after the handler is reattached.
                // SliderFunctionCombox_SelectedIndexChanged then runs, stores the same action back
                // and enables the text boxes that action uses. Reattaching after this line would
                // leave the enabled state of the four boxes unchanged.
                this.SliderFunctionCombox.SelectedIndex = (int)absolute_Instance.slider_Lamp_Action;
                // All four boxes are filled whatever the slider function is. Levels are shown with
                // one decimal and Tc values as whole numbers, so a stored 12.34 appears as "12.3".
                this.AbsoluteLevelTextbox0.Text = absolute_Instance.Slider_Min_level.ToString("0.0");
                this.AbsoluteLevelTextbox1.Text = absolute_Instance.Slider_Max_level.ToString("0.0");
                this.AbsoluteTcTextbox0.Text = absolute_Instance.Slider_Min_Tc_level.ToString();
                this.AbsoluteTcTextbox1.Text = absolute_Instance.Slider_Max_Tc_level.ToString();
            }
            else if (AbsLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Tc)
            {
                // Tc mode adds a third item, Slider_Tc, at index 2. It is the only choice besides
                // Slider_level that enables any text boxes.
                SliderFunctionCombox.SelectedIndexChanged -= new System.EventHandler(this.SliderFunctionCombox_SelectedIndexChanged);
                this.SliderFunctionCombox.Items.Clear();
                this.SliderFunctionCombox.Items.Add(Resources.Box_Disable);
                this.SliderFunctionCombox.Items.Add(Resources.Box_SliderLevel);
                this.SliderFunctionCombox.Items.Add(Resources.Box_SliderTc);
                SliderFunctionCombox.SelectedIndexChanged += new System.EventHandler(this.SliderFunctionCombox_SelectedIndexChanged);

                this.absoluteSensorNameLabel.Text = absolute_Instance.Text;
                this.SliderFunctionCombox.SelectedIndex = (int)absolute_Instance.slider_Tc_Lamp_Action;
                this.AbsoluteLevelTextbox0.Text = absolute_Instance.Slider_Min_level.ToString("0.0");
                this.AbsoluteLevelTextbox1.Text = absolute_Instance.Slider_Max_level.ToString("0.0");
                this.AbsoluteTcTextbox0.Text = absolute_Instance.Slider_Min_Tc_level.ToString();
                this.AbsoluteTcTextbox1.Text = absolute_Instance.Slider_Max_Tc_level.ToString();
            }
            else if (AbsLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgb)
            {
                // The RGB list holds six items and stores into slider_RGB_Lamp_Action; the RGBW
                // list below adds a white item and holds seven.
                SliderFunctionCombox.SelectedIndexChanged -= new System.EventHandler(this.SliderFunctionCombox_SelectedIndexChanged);
                this.SliderFunctionCombox.Items.Clear();
                this.SliderFunctionCombox.Items.Add(Resources.Box_Disable);
                this.SliderFunctionCombox.Items.Add(Resources.Box_SliderLevel);
                this.SliderFunctionCombox.Items.Add(Resources.Box_SliderRed);
                this.SliderFunctionCombox.Items.Add(Resources.Box_SliderGreen);
                this.SliderFunctionCombox.Items.Add(Resources.Box_SliderBlue);
                this.SliderFunctionCombox.Items.Add(Resources.Box_SliderRGB);
                SliderFunctionCombox.SelectedIndexChanged += new System.EventHandler(this.SliderFunctionCombox_SelectedIndexChanged);

                this.absoluteSensorNameLabel.Text = absolute_Instance.Text;
                this.SliderFunctionCombox.SelectedIndex = (int)absolute_Instance.slider_RGB_Lamp_Action;
                this.AbsoluteLevelTextbox0.Text = absolute_Instance.Slider_Min_level.ToString("0.0");
                this.AbsoluteLevelTextbox1.Text = absolute_Instance.Slider_Max_level.ToString("0.0");
                this.AbsoluteTcTextbox0.Text = absolute_Instance.Slider_Min_Tc_level.ToString();
                this.AbsoluteTcTextbox1.Text = absolute_Instance.Slider_Max_Tc_level.ToString();
            }
            else if (AbsLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgbw)
            {
                SliderFunctionCombox.SelectedIndexChanged -= new System.EventHandler(this.SliderFunctionCombox_SelectedIndexChanged);
                this.SliderFunctionCombox.Items.Clear();
                this.SliderFunctionCombox.Items.Add(Resources.Box_Disable);
                this.SliderFunctionCombox.Items.Add(Resources.Box_SliderLevel);
                this.SliderFunctionCombox.Items.Add(Resources.Box_SliderRed);
                this.SliderFunctionCombox.Items.Add(Resources.Box_SliderGreen);
                this.SliderFunctionCombox.Items.Add(Resources.Box_SliderBlue);
                this.SliderFunctionCombox.Items.Add(Resources.Box_SliderWhite);
                this.SliderFunctionCombox.Items.Add(Resources.Box_SliderRGB);
                SliderFunctionCombox.SelectedIndexChanged += new System.EventHandler(this.SliderFunctionCombox_SelectedIndexChanged);

                this.absoluteSensorNameLabel.Text = absolute_Instance.Text;
                this.SliderFunctionCombox.SelectedIndex = (int)absolute_Instance.slider_RGBW_Lamp_Action;
                this.AbsoluteLevelTextbox0.Text = absolute_Instance.Slider_Min_level.ToString("0.0");
                this.AbsoluteLevelTextbox1.Text = absolute_Instance.Slider_Max_level.ToString("0.0");
                this.AbsoluteTcTextbox0.Text = absolute_Instance.Slider_Min_Tc_level.ToString();
                this.AbsoluteTcTextbox1.Text = absolute_Instance.Slider_Max_Tc_level.ToString();
            }
            else if (AbsLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Xy)
            {
                // The Xy list holds four items: disable, level, X and Y.
                SliderFunctionCombox.SelectedIndexChanged -= new System.EventHandler(this.SliderFunctionCombox_SelectedIndexChanged);
                this.SliderFunctionCombox.Items.Clear();
                this.SliderFunctionCombox.Items.Add(Resources.Box_Disable);
                this.SliderFunctionCombox.Items.Add(Resources.Box_SliderLevel);
                this.SliderFunctionCombox.Items.Add(Resources.Box_SliderX);
                this.SliderFunctionCombox.Items.Add(Resources.Box_SliderY);
                SliderFunctionCombox.SelectedIndexChanged += new System.EventHandler(this.SliderFunctionCombox_SelectedIndexChanged);

                this.absoluteSensorNameLabel.Text = absolute_Instance.Text;
                this.SliderFunctionCombox.SelectedIndex = (int)absolute_Instance.slider_Xy_Lamp_Action;
                this.AbsoluteLevelTextbox0.Text = absolute_Instance.Slider_Min_level.ToString("0.0");
                this.AbsoluteLevelTextbox1.Text = absolute_Instance.Slider_Max_level.ToString("0.0");
                this.AbsoluteTcTextbox0.Text = absolute_Instance.Slider_Min_Tc_level.ToString();
                this.AbsoluteTcTextbox1.Text = absolute_Instance.Slider_Max_Tc_level.ToString();
            }
        }

        /// <summary>
        /// The new lamp type is stored before RefreshInstance runs, so the slider list is rebuilt
        /// for that type. The cast assumes current_instance is an Absolute_Instance; any other type
        /// throws InvalidCastException.
        /// </summary>
        private void AbsLampTypecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;

            ((Absolute_Instance)current_instance).Lamp_Type = AbsLampTypecomboBox.SelectedIndex;
            RefreshInstance((Absolute_Instance)current_instance);
        }

        /// <summary>
        /// All four boxes are disabled first so that each choice starts from the same state. Only
        /// Slider_level enables the level boxes, and only Slider_Tc in Tc mode enables the Tc
        /// boxes. The colour and X/Y choices leave all four disabled.
        /// </summary>
        private void SliderFunctionCombox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;

            this.AbsoluteLevelTextbox0.Enabled = false;
            this.AbsoluteLevelTextbox1.Enabled = false;
            this.AbsoluteTcTextbox0.Enabled = false;
            this.AbsoluteTcTextbox1.Enabled = false;

            // The index is stored in the action field for the current lamp type only; the other
            // modes' action fields keep their values.
            if (AbsLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Normal_Dimming)
            {
                ((Absolute_Instance)current_instance).slider_Lamp_Action = (Slider_Lamp_action)this.SliderFunctionCombox.SelectedIndex;
                switch (SliderFunctionCombox.SelectedIndex)
                {
                    case (int)Slider_Lamp_action.Slider_level:
                        this.AbsoluteLevelTextbox0.Enabled = true;
                        this.AbsoluteLevelTextbox1.Enabled = true;
                        break;
                }
            }
            else if (AbsLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Tc)
            {
                ((Absolute_Instance)current_instance).slider_Tc_Lamp_Action = (Slider_Tc_Lamp_action)this.SliderFunctionCombox.SelectedIndex;
                switch (SliderFunctionCombox.SelectedIndex)
                {
                    case (int)Slider_Tc_Lamp_action.Slider_level:
                        this.AbsoluteLevelTextbox0.Enabled = true;
                        this.AbsoluteLevelTextbox1.Enabled = true;
                        break;
                    case (int)Slider_Tc_Lamp_action.Slider_Tc:
                        this.AbsoluteTcTextbox0.Enabled = true;
                        this.AbsoluteTcTextbox1.Enabled = true;
                        break;
                }
            }
            else if (AbsLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgb)
            {
                ((Absolute_Instance)current_instance).slider_RGB_Lamp_Action = (Slider_RGB_Lamp_action)this.SliderFunctionCombox.SelectedIndex;
                switch (SliderFunctionCombox.SelectedIndex)
                {
                    case (int)Slider_RGB_Lamp_action.Slider_level:
                        this.AbsoluteLevelTextbox0.Enabled = true;
                        this.AbsoluteLevelTextbox1.Enabled = true;
                        break;
                }
            }
            else if (AbsLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Rgbw)
            {
                ((Absolute_Instance)current_instance).slider_RGBW_Lamp_Action = (Slider_RGBW_Lamp_action)this.SliderFunctionCombox.SelectedIndex;
                switch (SliderFunctionCombox.SelectedIndex)
                {
                    case (int)Slider_RGBW_Lamp_action.Slider_level:
                        this.AbsoluteLevelTextbox0.Enabled = true;
                        this.AbsoluteLevelTextbox1.Enabled = true;
                        break;
                }
            }
            else if (AbsLampTypecomboBox.SelectedIndex == (int)Effect_Color_Mode.Color_Xy)
            {
                ((Absolute_Instance)current_instance).slider_Xy_Lamp_Action = (Slider_Xy_Lamp_action)this.SliderFunctionCombox.SelectedIndex;
                switch (SliderFunctionCombox.SelectedIndex)
                {
                    case (int)Slider_Xy_Lamp_action.Slider_level:
                        this.AbsoluteLevelTextbox0.Enabled = true;
                        this.AbsoluteLevelTextbox1.Enabled = true;
                        break;
                }
            }
        }
        #region 绝对事件变量输入文本事件
        //绝对事件变量输入文本事件
        private void AbsoluteLevelTextbox0_Leave(object sender, EventArgs e)
        {
            // The instance is found by comparing the first selected inputListView item's Name with
            // each entry in eFFECT.absolute_Instances; the first match wins. Leaving the box with
            // no list item selected throws ArgumentOutOfRangeException.
            string SelectItemText = inputListView.SelectedItems[0].Name;
            Absolute_Instance eventInstance = null;
            for (int t = 0; t < eFFECT.absolute_Instances.Count; t++)
            {
                if (SelectItemText == eFFECT.absolute_Instances[t].Name)
                {
                    eventInstance = eFFECT.absolute_Instances[t];
                    break;
                }
            }
            // With no matching instance the method returns early, and neither the text nor any
            // instance changes.
            if (eventInstance == null)
                return;

            float slider_Min_level;
            try
            {
                // Convert.ToSingle parses with the current culture. Unparsable text such as
                // "1.2.3" throws, and the catch keeps the stored minimum; a stored 20 is then
                // shown again as "20.0".
                slider_Min_level = Convert.ToSingle(this.AbsoluteLevelTextbox0.Text.Trim());
            }
            catch
            {
                slider_Min_level = eventInstance.Slider_Min_level;
            }
            // The text is normalised to one decimal, but the full parsed value is stored. Typing
            // "12.34" shows "12.3" and stores 12.34. No check against the maximum is made here;
            // AbsoluteLevelTextbox_TextChanged applies that limit while typing.
            this.AbsoluteLevelTextbox0.Text = slider_Min_level.ToString("0.0");
            eventInstance.Slider_Min_level = slider_Min_level;
        }
        private void AbsoluteLevelTextbox1_Leave(object sender, EventArgs e)
        {
            string SelectItemText = inputListView.SelectedItems[0].Name;
            Absolute_Instance eventInstance = null;
            for (int t = 0; t < eFFECT.absolute_Instances.Count; t++)
            {
                if (SelectItemText == eFFECT.absolute_Instances[t].Name)
                {
                    eventInstance = eFFECT.absolute_Instances[t];
                    break;
                }
            }
            if (eventInstance == null)
                return;
            float slider_Max_level;
            try
            {
                slider_Max_level = Convert.ToSingle(this.AbsoluteLevelTextbox1.Text.Trim());
                // A maximum below the stored minimum is raised to it. With a minimum of 30, typing
                // 20 gives "30.0".
                if (slider_Max_level < eventInstance.Slider_Min_level)
                {
                    slider_Max_level = eventInstance.Slider_Min_level;
                }
            }
            catch
            {
                slider_Max_level = eventInstance.Slider_Max_level;
            }
            this.AbsoluteLevelTextbox1.Text = slider_Max_level.ToString("0.0");
            eventInstance.Slider_Max_level = slider_Max_level;
        }
        /// <summary>
        /// Enter passes through untouched. Otherwise only characters Char.IsNumber accepts,
        /// backspace (code 8) and '.' reach the box. Several dots can still be typed; the resulting
        /// text fails to parse, and the Leave handlers then fall back to the stored value.
        /// </summary>
        private void AbsoluteLevelTextbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                return;
            if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != 8) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 用于负责强制检测参数格式，超出范围自动修改成正确的文本格式。
        /// </summary>
        private void AbsoluteLevelTextbox_TextChanged(object sender, EventArgs e)
        {
            // The suffix after "AbsoluteLevelTextbox" identifies the box, so
            // "AbsoluteLevelTextbox1" gives "1". The query finds the box of that name inside
            // AbsoluteSliderGroupbox. Single throws if there is not exactly one, and because the
            // query is lazy, each Single call searches again.
            TextBox senderControls = (TextBox)sender;
            string index = senderControls.Name.Substring("AbsoluteLevelTextbox".Length);
            IEnumerable<System.Windows.Forms.TextBox> matchingBoxes = from t in this.AbsoluteSliderGroupbox.Controls.OfType<TextBox>() where t.Name == "AbsoluteLevelTextbox" + index select t;
            System.Windows.Forms.TextBox textBox = matchingBoxes.Single();

            // An empty box or a lone "." is partial input and is left alone so typing can
            // continue.
            if (textBox.Text == "" || textBox.Text == ".")
                return;

            try
            {
                // Text that fails to parse sends control to the catch, which returns and leaves
                // the text for the Leave handler to replace.
                float value = (float)Convert.ToDouble(textBox.Text);
                // 调整MinText文本框的限制
                if (index == "0")
                {
                    string MaxText = this.AbsoluteLevelTextbox1.Text;
                    if (MaxText != "")
                    {
                        float maxValue = (float)Convert.ToDouble(MaxText);
                        if (value > maxValue)
                        {
                            value = maxValue;
                            // Assigning Text raises TextChanged again. On that second pass the
                            // value equals the maximum, so nothing changes and the recursion
                            // stops.
                            matchingBoxes.Single().Text = value.ToString("0.0");
                        }
                    }
                }
                // 调整MaxText文本框的限制
                else if (index == "1")
                {
                    // The maximum is capped at 100, so typing 150 gives "100.0". It is not
                    // compared with the minimum here; that happens when the box loses focus.
                    if (value > 100)
                    {
                        value = 100;
                        matchingBoxes.Single().Text = value.ToString("0.0");
                    }
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// The text is parsed as a float and truncated to int, so "2700.9" becomes 2700. Values
        /// below 1000 are raised to 1000, so typing 800 stores 1000. Unparsable text keeps the
        /// stored minimum.
        /// </summary>
        private void AbsoluteTcTextbox0_Leave(object sender, EventArgs e)
        {
            string SelectItemText = inputListView.SelectedItems[0].Name;
            Absolute_Instance eventInstance = null;
            for (int t = 0; t < eFFECT.absolute_Instances.Count; t++)
            {
                if (SelectItemText == eFFECT.absolute_Instances[t].Name)
                {
                    eventInstance = eFFECT.absolute_Instances[t];
                    break;
                }
            }
            if (eventInstance == null)
                return;

            int slider_Min_Tc_level;
            try
            {
                slider_Min_Tc_level = (int)Convert.ToSingle(AbsoluteTcTextbox0.Text.Trim());
                if (slider_Min_Tc_level < 1000)
                    slider_Min_Tc_level = 1000;
            }
            catch
            {
                slider_Min_Tc_level = eventInstance.Slider_Min_Tc_level;
            }
            AbsoluteTcTextbox0.Text = slider_Min_Tc_level.ToString();
            eventInstance.Slider_Min_Tc_level = slider_Min_Tc_level;
        }
        /// <summary>
        /// Same lookup as the other Leave handlers. A maximum below the stored Tc minimum is raised
        /// to it, so with a minimum of 2700, typing 2000 stores 2700.
        /// </summary>
        private void AbsoluteTcTextbox1_Leave(object sender, EventArgs e)
        {
            string SelectItemText = inputListView.SelectedItems[0].Name;
            Absolute_Instance eventInstance = null;
            for (int t = 0; t < eFFECT.absolute_Instances.Count; t++)
            {
                if (SelectItemText == eFFECT.absolute_Instances[t].Name)
                {
                    eventInstance = eFFECT.absolute_Instances[t];
                    break;
                }
            }
            if (eventInstance == null)
                return;
            int slider_Max_Tc_level;
            try
            {
                slider_Max_Tc_level = (int)Convert.ToSingle(AbsoluteTcTextbox1.Text.Trim());
                if (slider_Max_Tc_level < eventInstance.Slider_Min_Tc_level)
                {
                    slider_Max_Tc_level = eventInstance.Slider_Min_Tc_level;
                }
            }
            catch
            {
                slider_Max_Tc_level = eventInstance.Slider_Max_Tc_level;
            }
            eventInstance.Slider_Max_Tc_level = slider_Max_Tc_level;
            // The text is rewritten from the value just stored, so the box shows what the instance
            // holds.
            AbsoluteTcTextbox1.Text = eventInstance.Slider_Max_Tc_level.ToString();
        }
        /// <summary>
        /// 用于负责强制检测参数格式，超出范围自动修改成正确的文本格式。
        /// </summary>
        private void AbsoluteTcTextbox_TextChanged(object sender, EventArgs e)
        {
            // The index is the suffix after "AbsoluteTcTextbox", and the same single-match lookup
            // as AbsoluteLevelTextbox_TextChanged finds the box.
            TextBox senderControls = (TextBox)sender;
            string index = senderControls.Name.Substring("AbsoluteTcTextbox".Length);
            IEnumerable<System.Windows.Forms.TextBox> matchingBoxes = from t in this.AbsoluteSliderGroupbox.Controls.OfType<TextBox>() where t.Name == "AbsoluteTcTextbox" + index select t;
            System.Windows.Forms.TextBox textBox = matchingBoxes.Single();

            // Only an empty box is skipped, because AbsoluteTcTextbox_KeyPress does not allow '.'.
            if (textBox.Text == "")
                return;

            try
            {
                // ToInt32 accepts integers only. A number too large for int throws
                // OverflowException, which is caught like any other parse failure, and the text is
                // left as it is.
                int value = System.Convert.ToInt32(textBox.Text);
                // 调整MinText文本框的限制
                if (index == "0")
                {
                    // The minimum is held at or below the maximum box's value. With the maximum at
                    // 6500, typing 7000 rewrites the minimum to "6500". The 1000 floor is applied
                    // only on Leave.
                    string MaxText = this.AbsoluteTcTextbox1.Text;
                    if (MaxText != "")
                    {
                        int maxValue = System.Convert.ToInt32(MaxText);
                        if (value > maxValue)
                        {
                            value = maxValue;
                            matchingBoxes.Single().Text = value.ToString();
                        }
                    }
                }
                // 调整MaxText文本框的限制
                else if (index == "1")
                {
                    // The maximum is capped at 10000, so typing 12000 gives "10000".
                    if (value > 10000)
                    {
                        value = 10000;
                        matchingBoxes.Single().Text = value.ToString();
                    }
                }
            }
            catch
            {
                return;
            }
        }
        /// <summary>
        /// Only digits and backspace pass, so the Tc boxes hold whole numbers; Enter is let through
        /// unchanged.
        /// </summary>
        private void AbsoluteTcTextbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                return;
            if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }
        #endregion

        #endregion 绝对事件
        #region 
        /// <summary>
        /// 尘封事件刷新控制
        /// </summary>
        /// <param name="login_Instance"></param>
        private void RefreshInstance(Login_Instance login_Instance)
        {
            // Each combo box is rebuilt and given its stored selection while its handler is
            // detached. The enabled state is then applied by calling the handler directly.
            LoginOccupyTitleLab.Text = login_Instance.Text;
            LoginOccupayTrueCbox.SelectedIndexChanged -= new System.EventHandler(this.LoginOccupayTrueCbox_SelectedIndexChanged);
            LoginOccupayTrueCbox.Items.Clear();
            LoginOccupayTrueCbox.Items.Add(Resources.Box_Disable);
            LoginOccupayTrueCbox.Items.Add(Resources.Box_Off);
            LoginOccupayTrueCbox.Items.Add(Resources.Box_GoToLevel);
            LoginOccupayTrueCbox.Items.Add(Resources.Box_GoToLastLevel);
            LoginOccupayTrueCbox.Items.Add(Resources.Box_GoToScene);
            // The handler is still detached here, so setting the index stores nothing and changes
            // no enabled state. The item order Disable, Off, GoToLevel, GoToLastLevel, GoToScene
            // matches cases 0 to 4 in LoginOccupayTrueCbox_SelectedIndexChanged.
            LoginOccupayTrueCbox.SelectedIndex = (int)login_Instance.LoginActionOfTrue;
            LoginOccupayTrueCbox.SelectedIndexChanged += new System.EventHandler(this.LoginOccupayTrueCbox_SelectedIndexChanged);

            LoginOccupayTrueSceneCbox.SelectedIndexChanged -= new System.EventHandler(this.LoginOccupayTrueSceneCbox_SelectedIndexChanged);
            LoginOccupayTrueSceneCbox.Items.Clear();
            // The sixteen scene items occupy indices 0 to 15, and Login_True_Scene is used
            // directly as the index.
            LoginOccupayTrueSceneCbox.Items.Add(Resources.Box_Scene0);
            LoginOccupayTrueSceneCbox.Items.Add(Resources.Box_Scene1);
            LoginOccupayTrueSceneCbox.Items.Add(Resources.Box_Scene2);
            LoginOccupayTrueSceneCbox.Items.Add(Resources.Box_Scene3);
            LoginOccupayTrueSceneCbox.Items.Add(Resources.Box_Scene4);
            LoginOccupayTrueSceneCbox.Items.Add(Resources.Box_Scene5);
            LoginOccupayTrueSceneCbox.Items.Add(Resources.Box_Scene6);
            LoginOccupayTrueSceneCbox.Items.Add(Resources.Box_Scene7);
            LoginOccupayTrueSceneCbox.Items.Add(Resources.Box_Scene8);
            LoginOccupayTrueSceneCbox.Items.Add(Resources.Box_Scene9);
            LoginOccupayTrueSceneCbox.Items.Add(Resources.Box_Scene10);
            LoginOccupayTrueSceneCbox.Items.Add(Resources.Box_Scene11);
            LoginOccupayTrueSceneCbox.Items.Add(Resources.Box_Scene12);
            LoginOccupayTrueSceneCbox.Items.Add(Resources.Box_Scene13);
            LoginOccupayTrueSceneCbox.Items.Add(Resources.Box_Scene14);
            LoginOccupayTrueSceneCbox.Items.Add(Resources.Box_Scene15);
            LoginOccupayTrueSceneCbox.SelectedIndexChanged += new System.EventHandler(this.LoginOccupayTrueSceneCbox_SelectedIndexChanged);

            // The stored percent goes straight into the numeric box, so it must lie within that
            // control's Minimum and Maximum, or the assignment throws.
            LoginOccupayTrueLevelNud.Value = (decimal)login_Instance.Login_True_Light_Level_percent;
            // The scene index is set after the handler is reattached, so
            // LoginOccupayTrueSceneCbox_SelectedIndexChanged may run and store the same value
            // back.
            LoginOccupayTrueSceneCbox.SelectedIndex = login_Instance.Login_True_Scene;
            // The handler is called with null arguments, which it never reads, to enable the level
            // or scene controls for the restored action. It also rewrites LoginActionOfTrue from
            // the combo box index.
            LoginOccupayTrueCbox_SelectedIndexChanged(null, null);

            // The false branch mirrors the true branch, using the LoginOccupayFalse controls and
            // the instance's false-side fields.
            LoginOccupayFalseCbox.SelectedIndexChanged -= new System.EventHandler(this.LoginOccupayFalseCbox_SelectedIndexChanged);
            LoginOccupayFalseCbox.Items.Clear();
            LoginOccupayFalseCbox.Items.Add(Resources.Box_Disable);
            LoginOccupayFalseCbox.Items.Add(Resources.Box_Off);
            LoginOccupayFalseCbox.Items.Add(Resources.Box_GoToLevel);
            LoginOccupayFalseCbox.Items.Add(Resources.Box_GoToLastLevel);
            LoginOccupayFalseCbox.Items.Add(Resources.Box_GoToScene);
            LoginOccupayFalseCbox.SelectedIndex = (int)login_Instance.LoginActionOfFalse;
            LoginOccupayFalseCbox.SelectedIndexChanged += new System.EventHandler(this.LoginOccupayFalseCbox_SelectedIndexChanged);

            LoginOccupayFalseSceneCbox.SelectedIndexChanged -= new System.EventHandler(this.LoginOccupayFalseSceneCbox_SelectedIndexChanged);
            LoginOccupayFalseSceneCbox.Items.Clear();
            LoginOccupayFalseSceneCbox.Items.Add(Resources.Box_Scene0);
            LoginOccupayFalseSceneCbox.Items.Add(Resources.Box_Scene1);
            LoginOccupayFalseSceneCbox.Items.Add(Resources.Box_Scene2);
            LoginOccupayFalseSceneCbox.Items.Add(Resources.Box_Scene3);
            LoginOccupayFalseSceneCbox.Items.Add(Resources.Box_Scene4);
            LoginOccupayFalseSceneCbox.Items.Add(Resources.Box_Scene5);
            LoginOccupayFalseSceneCbox.Items.Add(Resources.Box_Scene6);
            LoginOccupayFalseSceneCbox.Items.Add(Resources.Box_Scene7);
            LoginOccupayFalseSceneCbox.Items.Add(Resources.Box_Scene8);
            LoginOccupayFalseSceneCbox.Items.Add(Resources.Box_Scene9);
            LoginOccupayFalseSceneCbox.Items.Add(Resources.Box_Scene10);
            LoginOccupayFalseSceneCbox.Items.Add(Resources.Box_Scene11);
            LoginOccupayFalseSceneCbox.Items.Add(Resources.Box_Scene12);
            LoginOccupayFalseSceneCbox.Items.Add(Resources.Box_Scene13);
            LoginOccupayFalseSceneCbox.Items.Add(Resources.Box_Scene14);
            LoginOccupayFalseSceneCbox.Items.Add(Resources.Box_Scene15);
            LoginOccupayFalseSceneCbox.SelectedIndexChanged += new System.EventHandler(this.LoginOccupayFalseSceneCbox_SelectedIndexChanged);

            LoginOccupayFalseLevelNud.Value = (decimal)login_Instance.Login_False_Light_Level_percent;
            LoginOccupayFalseSceneCbox.SelectedIndex = login_Instance.Login_False_Scene;
            LoginOccupayFalseCbox_SelectedIndexChanged(null, null);


            // Relay items are Disable, RelayOn and RelayOFF, and the stored relay action is used
            // directly as the index.
            LoginOccupyRelayTrueCbox.SelectedIndexChanged -= new System.EventHandler(this.LoginOccupyRelayTrueCbox_SelectedIndexChanged);
            LoginOccupyRelayTrueCbox.Items.Clear();
            LoginOccupyRelayTrueCbox.Items.Add(Resources.Box_Disable);
            LoginOccupyRelayTrueCbox.Items.Add(Resources.Box_RelayOn);
            LoginOccupyRelayTrueCbox.Items.Add(Resources.Box_RelayOFF);
            LoginOccupyRelayTrueCbox.SelectedIndex = (int)login_Instance.True_Relay_Action;
            LoginOccupyRelayTrueCbox.SelectedIndexChanged += new System.EventHandler(this.LoginOccupyRelayTrueCbox_SelectedIndexChanged);

            LoginOccupyRelayFalseCbox.SelectedIndexChanged -= new System.EventHandler(this.LoginOccupyRelayFalseCbox_SelectedIndexChanged);
            LoginOccupyRelayFalseCbox.Items.Clear();
            LoginOccupyRelayFalseCbox.Items.Add(Resources.Box_Disable);
            LoginOccupyRelayFalseCbox.Items.Add(Resources.Box_RelayOn);
            LoginOccupyRelayFalseCbox.Items.Add(Resources.Box_RelayOFF);
            LoginOccupyRelayFalseCbox.SelectedIndex = (int)login_Instance.False_Relay_Action;
            LoginOccupyRelayFalseCbox.SelectedIndexChanged += new System.EventHandler(this.LoginOccupyRelayFalseCbox_SelectedIndexChanged);
        }


        /// <summary>
        /// The level and scene controls are disabled first, then the group that the chosen action
        /// needs is enabled: level for index 2, scene for index 4. An index of -1 matches no case,
        /// so nothing is stored and everything stays disabled.
        /// </summary>
        private void LoginOccupayTrueCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;

            Login_Instance logIn = (Login_Instance)current_instance;

            LoginOccupayTrueLevelLab.Enabled = false;
            LoginOccupayTrueLevelTbar.Enabled = false;
            LoginOccupayTrueLevelNud.Enabled = false;
            LoginOccupayTrueLevelUintLab.Enabled = false;
            LoginOccupayTrueSceneLab.Enabled = false;
            LoginOccupayTrueSceneCbox.Enabled = false;
            switch (LoginOccupayTrueCbox.SelectedIndex)
            {
                case 0://Disable
                    logIn.LoginActionOfTrue = Detection_action.Disable;
                    break;
                case 1://OFF
                    logIn.LoginActionOfTrue = Detection_action.OFF;
                    break;
                case 2://Go_to_level
                    logIn.LoginActionOfTrue = Detection_action.Go_to_level;
                    LoginOccupayTrueLevelLab.Enabled = true;
                    LoginOccupayTrueLevelTbar.Enabled = true;
                    LoginOccupayTrueLevelNud.Enabled = true;
                    LoginOccupayTrueLevelUintLab.Enabled = true;
                    break;
                case 3://Go_to_last_lvel
                    logIn.LoginActionOfTrue = Detection_action.Go_to_last_lvel;
                    break;
                case 4://Go_to_Scene
                    logIn.LoginActionOfTrue = Detection_action.Go_to_Scene;
                    LoginOccupayTrueSceneLab.Enabled = true;
                    LoginOccupayTrueSceneCbox.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// The trackbar counts tenths of a percent. A value of 455 puts 45.5 in the numeric box and
        /// stores 455 in Login_True_Light_Level and 45.5 in Login_True_Light_Level_percent. The
        /// label then reads "45.5 %", and a level of 0 reads "0 %  (OFF)".
        /// </summary>
        private void LoginOccupayTrueLevelTbar_ValueChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;

            double levelPercent = (double)LoginOccupayTrueLevelTbar.Value / 10;
            LoginOccupayTrueLevelNud.Value = (decimal)levelPercent;

            Login_Instance logIn = (Login_Instance)current_instance;
            logIn.Login_True_Light_Level = LoginOccupayTrueLevelTbar.Value;
            logIn.Login_True_Light_Level_percent = (double)LoginOccupayTrueLevelNud.Value;
            LoginOccupayTrueLevelUintLab.Text = Convert.ToString(logIn.Login_True_Light_Level_percent) + " %";
            if (logIn.Login_True_Light_Level_percent == 0)
                LoginOccupayTrueLevelUintLab.Text += "  (OFF)";
        }

        /// <summary>
        /// The numeric value is multiplied by 10 and truncated, so 45.57 gives 455. If the trackbar
        /// and numeric box handlers are both attached they feed each other, and the loop ends
        /// because assigning an unchanged Value raises no event.
        /// </summary>
        private void LoginOccupayTrueLevelNud_ValueChanged(object sender, EventArgs e)
        {
            LoginOccupayTrueLevelTbar.Value = (int)(LoginOccupayTrueLevelNud.Value * 10);
        }

        /// <summary>
        /// The scene index is stored as it is, so -1 is stored when no scene is selected.
        /// </summary>
        private void LoginOccupayTrueSceneCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            Login_Instance logIn = (Login_Instance)current_instance;
            logIn.Login_True_Scene = LoginOccupayTrueSceneCbox.SelectedIndex;
        }

        /// <summary>
        /// The combo box index is cast straight to Detection_Relay_action, so the items must stay
        /// in the enum's order.
        /// </summary>
        private void LoginOccupyRelayTrueCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;

            Login_Instance logIn = (Login_Instance)current_instance;
            logIn.True_Relay_Action = (Detection_Relay_action)LoginOccupyRelayTrueCbox.SelectedIndex;
        }
        #endregion 尘封事件
    }
}
