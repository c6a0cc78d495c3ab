/*
 * Edits the light-sensor settings of the dialog: event handlers read text boxes, numeric controls,
 * radio buttons, a time picker and combo boxes, limit the numbers and store them in the
 * Sensor_Light_Instance held in current_instance. Most handlers return at once when
 * current_instance is null and otherwise cast it to Sensor_Light_Instance. There are two sets of
 * values, percent fields and lx_ fields, and light_Sensor_Unit picks between them. TextChanged
 * handlers only trim values that run too high while typing; Leave handlers apply the full limits,
 * store the value and rewrite the box. Changing the lux range calls LuxMinMaxChangeUpdateOther,
 * which pulls the dependent lux values of the active mode back inside the new range.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;

namespace DLC02
{
    public partial class EditInputOutputDialog : Form
    {
        /// <summary>
        /// lux值限值，使设定值在最小值和最大值之间
        /// </summary>
        double LuxMinMaxLimt(float _lux, Sensor_Light_Instance light)
        {
            // Clamps into [sensorLuxMinValue, sensorLuxMaxValue] and widens the result to double.
            // The minimum is tested only when the value is not above the maximum. With min 0 and
            // max 2000, an input of 2500 returns 2000 and an input of -10 returns 0.
            if (_lux > light.sensorLuxMaxValue)
            {
                _lux = light.sensorLuxMaxValue;
            }
            else if (_lux < light.sensorLuxMinValue)
            {
                _lux = light.sensorLuxMinValue;
            }
            return _lux;
        }
        /// <summary>
        /// Runs when focus leaves the lux-minimum control, and only when the unit is Lux. A minimum
        /// above the current maximum is lowered to the maximum. If reading the value throws, the
        /// stored minimum is kept. The result is written back to the control and stored as a
        /// truncated int.
        /// </summary>
        private void LightLuxMinNum_Leave(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            if (inst.light_Sensor_Unit == Light_Sensor_Unit.Lux)
            {
                double luxvalue;
                try
                {
                    luxvalue = (double)LightLuxMinNum.Value;
                    if (luxvalue > inst.sensorLuxMaxValue)
                    {
                        luxvalue = inst.sensorLuxMaxValue;
                    }
                }
                catch
                {
                    // Falls back to the stored minimum so the control shows the last accepted
                    // value.
                    luxvalue = inst.sensorLuxMinValue;
                }
                LightLuxMinNum.Value = (decimal)luxvalue;
                // The cast to int drops any fraction, so 150.7 is stored as 150.
                inst.sensorLuxMinValue = (int)luxvalue;

                // A new minimum can leave the mode's thresholds and levels out of range, so they
                // are clamped again here.
                LuxMinMaxChangeUpdateOther();
            }
        }

        /// <summary>
        /// Runs when focus leaves the lux-maximum control, and only for the Lux unit. It keeps the
        /// maximum above the minimum and never below 200 before storing it and re-clamping the
        /// dependent values.
        /// </summary>
        private void LightLuxMaxNum_Leave(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            if (inst.light_Sensor_Unit == Light_Sensor_Unit.Lux)
            {
                double luxvalue;
                try
                {
                    luxvalue = (double)LightLuxMaxNum.Value;
                    // A maximum below the minimum is raised to 200 above the minimum. With min
                    // 500, an entry of 300 becomes 700. Only when the entry is not below the
                    // minimum does the 200 floor apply: with min 0, an entry of 150 becomes 200.
                    if (luxvalue < inst.sensorLuxMinValue)
                    {
                        luxvalue = inst.sensorLuxMinValue + 200;
                    }
                    else if (luxvalue < 200)
                    {
                        luxvalue = 200;
                    }
                }
                catch
                {
                    // If reading the value throws, the stored maximum is kept.
                    luxvalue = inst.sensorLuxMaxValue;
                }
                LightLuxMaxNum.Value = (decimal)luxvalue;
                inst.sensorLuxMaxValue = (int)luxvalue;
                LuxMinMaxChangeUpdateOther();
            }
        }
        /// <summary>
        /// Re-applies LuxMinMaxLimt to every lux value the current sensor_Mode uses. Each value is
        /// parsed from its box, clamped, stored in the matching lx_ field and written back rounded
        /// to a whole number. Regulator mode covers the low and high levels and the OFF and ON
        /// thresholds. Twilight mode covers only the reference boxes of the active step layout.
        /// Sunlight mode covers the minimum and maximum sensor values.
        /// </summary>
        void LuxMinMaxChangeUpdateOther()
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            double lux;
            if (inst.sensor_Mode == Light_Sensor_mode.Regulator)
            {
                // The four regulator boxes are handled in order inside one try. A box that fails
                // to parse stops the boxes after it from being updated, and the catch swallows the
                // exception.
                try
                {
                    lux = Convert.ToDouble(tbLightLowValue.Text);
                    // The value passes through float here, so the stored value carries float
                    // precision.
                    lux = LuxMinMaxLimt((float)lux, inst);
                    inst.lx_regulation_Light_Level_L = (float)lux;
                    tbLightLowValue.Text = lux.ToString("0");

                    lux = Convert.ToDouble(tbLightHighValue.Text);
                    lux = LuxMinMaxLimt((float)lux, inst);
                    inst.lx_regulation_Light_Level_H = (float)lux;
                    tbLightHighValue.Text = lux.ToString("0");

                    lux = Convert.ToDouble(ReguOFFTheresholdTbox.Text);
                    lux = LuxMinMaxLimt((float)lux, inst);
                    inst.lx_OFFValueThreshod = (float)lux;
                    ReguOFFTheresholdTbox.Text = lux.ToString("0");

                    lux = Convert.ToDouble(ReguONTheresholdTbox.Text);
                    lux = LuxMinMaxLimt((float)lux, inst);
                    inst.lx_OnValueThreshod = (float)lux;
                    ReguONTheresholdTbox.Text = lux.ToString("0");
                }
                catch
                {
                }

            }
            else if (inst.sensor_Mode == Light_Sensor_mode.Twiilight)
            {
                // TwiilightStepsIndex selects one of three label sets: one reference for index 0,
                // two for index 1 and three for index 2. Each set maps in order onto
                // lx_referenceLightValue slots 0 upwards, the same layout
                // TwiilightRefeStepsCbox_SelectedIndexChanged fills.
                if (inst.TwiilightStepsIndex == 0)
                {
                    lux = Convert.ToDouble(TwiilightReferenceLab0.Text);
                    lux = LuxMinMaxLimt((float)lux, inst);
                    inst.lx_referenceLightValue[0] = lux;
                    TwiilightReferenceLab0.Text = lux.ToString("0");
                }
                else if (inst.TwiilightStepsIndex == 1)
                {
                    lux = Convert.ToDouble(TwiilightReferenceLab1.Text);
                    lux = LuxMinMaxLimt((float)lux, inst);
                    inst.lx_referenceLightValue[0] = lux;
                    TwiilightReferenceLab1.Text = lux.ToString("0");

                    lux = Convert.ToDouble(TwiilightReferenceLab2.Text);
                    lux = LuxMinMaxLimt((float)lux, inst);
                    inst.lx_referenceLightValue[1] = lux;
                    TwiilightReferenceLab2.Text = lux.ToString("0");
                }
                else if (inst.TwiilightStepsIndex == 2)
                {
                    lux = Convert.ToDouble(TwiilightReferenceLab3.Text);
                    lux = LuxMinMaxLimt((float)lux, inst);
                    inst.lx_referenceLightValue[0] = lux;
                    TwiilightReferenceLab3.Text = lux.ToString("0");

                    lux = Convert.ToDouble(TwiilightReferenceLab4.Text);
                    lux = LuxMinMaxLimt((float)lux, inst);
                    inst.lx_referenceLightValue[1] = lux;
                    TwiilightReferenceLab4.Text = lux.ToString("0");

                    lux = Convert.ToDouble(TwiilightReferenceLab5.Text);
                    lux = LuxMinMaxLimt((float)lux, inst);
                    inst.lx_referenceLightValue[2] = lux;
                    TwiilightReferenceLab5.Text = lux.ToString("0");
                }

            }
            else if (inst.sensor_Mode == Light_Sensor_mode.Sunlight)
            {
                // Only boxes 1 and 3 of the sunlight values are lux values clamped here.
                lux = Convert.ToDouble(SunlightSrValueTbox1.Text);
                lux = LuxMinMaxLimt((float)lux, inst);
                inst.lx_sunlightMinSensorValue = lux;
                SunlightSrValueTbox1.Text = lux.ToString("0");

                lux = Convert.ToDouble(SunlightSrValueTbox3.Text);
                lux = LuxMinMaxLimt((float)lux, inst);
                inst.lx_sunlightMaxSensorValue = lux;
                SunlightSrValueTbox3.Text = lux.ToString("0");
            }
        }
        /// <summary>
        /// Gives live feedback while the low level is typed. Nothing is stored in inst; storing
        /// happens in tbLightLowValue_Leave.
        /// </summary>
        private void tbLightLowValue_TextChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }
            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            string str = tbLightLowValue.Text;
            // An empty box or a lone "." is a partial entry that cannot be parsed yet, so it is
            // left alone.
            if (str == "" || str == ".")
            {
                return;
            }

            double lowLevel;
            try
            {
                // In Percent the low level is kept at least 5 below the high level currently in
                // its box. With 80 in the high box, typing 78 becomes 75. Rewriting Text raises
                // TextChanged again, and that second pass finds the gap satisfied.
                if (inst.light_Sensor_Unit == Light_Sensor_Unit.Percent)
                {
                    lowLevel = Convert.ToSingle(tbLightLowValue.Text.Trim());
                    float highLevel = Convert.ToSingle(tbLightHighValue.Text.Trim());
                    if ((lowLevel + 5) > highLevel)
                    {
                        lowLevel = highLevel - 5;
                        tbLightLowValue.Text = lowLevel.ToString("0");
                    }
                }
                else if (inst.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                {
                    // In Lux the gap is 200, measured against the stored
                    // lx_regulation_Light_Level_H rather than the high box. With H = 1000, typing
                    // 900 becomes 800.
                    lowLevel = Convert.ToSingle(tbLightLowValue.Text.Trim());
                    float highLevel = inst.lx_regulation_Light_Level_H;
                    if ((lowLevel + 200) > highLevel)
                    {
                        lowLevel = highLevel - 200;
                        tbLightLowValue.Text = lowLevel.ToString("0");
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Applies the final limits to the low level, stores it in the field of the current unit
        /// and rewrites the box as a whole number.
        /// </summary>
        private void tbLightLowValue_Leave(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }
            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            double lowLevel;
            if (inst.light_Sensor_Unit == Light_Sensor_Unit.Percent)
            {
                try
                {
                    lowLevel = Convert.ToSingle(tbLightLowValue.Text.Trim());
                    // Percent: at least 5 below the stored high level. With H = 60, an entry of 58
                    // becomes 55.
                    if ((lowLevel + 5) > inst.regulation_Light_Level_H)
                    {
                        lowLevel = inst.regulation_Light_Level_H - 5;
                    }
                }
                catch
                {
                    // If parsing fails, the stored low level is restored to the box.
                    lowLevel = inst.regulation_Light_Level_L;
                }
                tbLightLowValue.Text = lowLevel.ToString("0");
                inst.regulation_Light_Level_L = (float)lowLevel;
            }
            else if (inst.light_Sensor_Unit == Light_Sensor_Unit.Lux)
            {
                try
                {
                    lowLevel = Convert.ToSingle(tbLightLowValue.Text.Trim());
                    // Lux: the minimum is enforced before and after the 200 gap, because
                    // subtracting the gap can push the value below the sensor minimum. With min
                    // 100 and H 250, an entry of 300 becomes 50 from the gap and then 100, so the
                    // minimum wins over the gap.
                    if (lowLevel < inst.sensorLuxMinValue)
                    {
                        lowLevel = inst.sensorLuxMinValue;
                    }
                    if ((lowLevel + 200) > inst.lx_regulation_Light_Level_H)
                    {
                        lowLevel = inst.lx_regulation_Light_Level_H - 200;
                    }
                    if (lowLevel < inst.sensorLuxMinValue)
                    {
                        lowLevel = inst.sensorLuxMinValue;
                    }
                }
                catch
                {
                    lowLevel = inst.lx_regulation_Light_Level_L;
                }
                tbLightLowValue.Text = lowLevel.ToString("0");
                inst.lx_regulation_Light_Level_L = (float)lowLevel;
            }
        }
        /// <summary>
        /// Caps the high level while typing: at 100 in Percent and at sensorLuxMaxValue in Lux. The
        /// final gap to the low level is enforced in tbLightHighValue_Leave.
        /// </summary>
        private void tbLightHighValue_TextChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            string str = tbLightHighValue.Text;
            if (str == "" || str == ".")
            {
                return;
            }
            double highLevel;
            try
            {
                if (inst.light_Sensor_Unit == Light_Sensor_Unit.Percent)
                {
                    highLevel = Convert.ToSingle(tbLightHighValue.Text.Trim());
                    if (highLevel > 100)
                    {
                        highLevel = 100;
                        tbLightHighValue.Text = highLevel.ToString("0");
                    }
                }
                else if (inst.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                {
                    highLevel = Convert.ToSingle(tbLightHighValue.Text.Trim());
                    if (highLevel > inst.sensorLuxMaxValue)
                    {
                        highLevel = inst.sensorLuxMaxValue;
                        tbLightHighValue.Text = highLevel.ToString("0");
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Filters keys typed into the high-level box. Enter returns without setting Handled, so it
        /// passes through.
        /// </summary>
        private void tbLightHighValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                return;
            }
            // Setting Handled drops the character. Only digits (char.IsNumber, which includes
            // other Unicode digits), Backspace and '.' get through.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Enforces the minimum gap above the stored low level, stores the high level and rewrites
        /// the box.
        /// </summary>
        private void tbLightHighValue_Leave(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            double highLevel;
            if (inst.light_Sensor_Unit == Light_Sensor_Unit.Percent)
            {
                try
                {
                    highLevel = Convert.ToSingle(tbLightHighValue.Text.Trim());
                    // Percent: at least 5 above the low level. With L = 40, an entry of 42 becomes
                    // 45. No upper limit is applied here; the TextChanged handler caps at 100
                    // while typing.
                    if ((highLevel - 5) < inst.regulation_Light_Level_L)
                    {
                        highLevel = inst.regulation_Light_Level_L + 5;
                    }
                }
                catch
                {
                    highLevel = inst.regulation_Light_Level_H;
                }
                inst.regulation_Light_Level_H = (float)highLevel;
                tbLightHighValue.Text = inst.regulation_Light_Level_H.ToString("0");
            }
            else if (inst.light_Sensor_Unit == Light_Sensor_Unit.Lux)
            {
                try
                {
                    highLevel = Convert.ToSingle(tbLightHighValue.Text.Trim());
                    // Lux: at least 200 above the low level. With L = 300, an entry of 400 becomes
                    // 500.
                    if ((highLevel - 200) < inst.lx_regulation_Light_Level_L)
                    {
                        highLevel = inst.lx_regulation_Light_Level_L + 200;
                    }
                }
                catch
                {
                    // If parsing fails, the stored high level is kept.
                    highLevel = inst.lx_regulation_Light_Level_H;
                }
                inst.lx_regulation_Light_Level_H = (float)highLevel;
                tbLightHighValue.Text = highLevel.ToString("0");
            }
        }
        /// <summary>
        /// The "No" radio button sets IsLightCanOff to its inverse. The off-delay picker and the
        /// OFF-threshold label and box are enabled only when the light may go off.
        /// </summary>
        private void rblightCanGoOffNo_CheckedChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }
            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            inst.IsLightCanOff = !rblightCanGoOffNo.Checked;
            dtpLightGoOffDelay.Enabled = !rblightCanGoOffNo.Checked;
            ReguOFFAboThrelab.Enabled = !rblightCanGoOffNo.Checked;
            ReguOFFTheresholdTbox.Enabled = !rblightCanGoOffNo.Checked;
            ReguOFFAboThrelab1.Enabled = !rblightCanGoOffNo.Checked;
        }
        /// <summary>
        /// Keeps the off delay below one hour and stores the picker value on every change.
        /// </summary>
        private void dtpLightGoOffDelay_ValueChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            try
            {
                // DateTime.Parse of a time-only string gives that time on the current date, and
                // the comparison uses the full DateTime. A value above 1:00:00 is replaced by
                // 00:59:59. Setting Value raises ValueChanged again, and the second pass stores
                // the corrected time.
                if (dtpLightGoOffDelay.Value > DateTime.Parse("1:00:00"))
                {
                    dtpLightGoOffDelay.Value = DateTime.Parse("00:59:59");
                }
            }
            catch
            {
            }
            // The picker value is stored even when the clamp above threw and its catch swallowed
            // the exception.
            inst.Time_delay_Switch_Off = dtpLightGoOffDelay.Value;
        }
        /// <summary>
        /// Mirrors the off case: IsLightCanOn is the inverse of the "No" button and gates the ON
        /// threshold and ON level controls.
        /// </summary>
        private void rblightCanGoOnNo_CheckedChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }
            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            inst.IsLightCanOn = !rblightCanGoOnNo.Checked;
            ReguONAboThrelab.Enabled = !rblightCanGoOnNo.Checked;
            ReguONTheresholdTbox.Enabled = !rblightCanGoOnNo.Checked;
            ReguONAboThrelab1.Enabled = !rblightCanGoOnNo.Checked;
            ReguONlevelLab.Enabled = !rblightCanGoOnNo.Checked;
            ReguONlevelTbox.Enabled = !rblightCanGoOnNo.Checked;
            ReguONlevelUintLab.Enabled = !rblightCanGoOnNo.Checked;
        }
        /// <summary>
        /// Caps the OFF threshold while typing: at 97 in Percent and at sensorLuxMaxValue minus 100
        /// in Lux. With a maximum of 2000, typing 1950 becomes 1900. The value is not stored here.
        /// </summary>
        private void ReguOFFTheresholdTbox_TextChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }
            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            string str = ReguOFFTheresholdTbox.Text;
            if (str == "" || str == ".")
            {
                return;
            }
            float threshold = 0;
            try
            {   
                if (inst.light_Sensor_Unit == Light_Sensor_Unit.Percent)
                {
                    threshold = (float)Convert.ToDouble(str);
                    if (threshold > 97)
                    {
                        threshold = 97;
                        ReguOFFTheresholdTbox.Text = threshold.ToString("0");
                    }
                }
                else if (inst.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                {
                    threshold = (float)Convert.ToDouble(str);
                    if (threshold > inst.sensorLuxMaxValue - 100)
                    {
                        threshold = inst.sensorLuxMaxValue - 100;
                        ReguOFFTheresholdTbox.Text = threshold.ToString("0");
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Applies the final OFF-threshold range, stores it in the field of the current unit and
        /// rewrites the box.
        /// </summary>
        private void ReguOFFTheresholdTbox_Leave(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }
            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            string str = ReguOFFTheresholdTbox.Text;
            // An emptied box is refilled with the stored threshold of the current unit, and
            // nothing is changed.
            if (str == "")
            {
                if (inst.light_Sensor_Unit == Light_Sensor_Unit.Percent)
                {
                    ReguOFFTheresholdTbox.Text = inst.OFFValueThreshod.ToString("0");
                }
                else if (inst.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                {
                    ReguOFFTheresholdTbox.Text = inst.lx_OFFValueThreshod.ToString("0");
                }
                return;
            }
            float threshold = 0;
            if (inst.light_Sensor_Unit == Light_Sensor_Unit.Percent)
            {
                try
                {
                    threshold = (float)Convert.ToDouble(str);
                    if (threshold > 97)
                    {
                        threshold = 97;
                    }
                    else if (threshold < 1)
                    {
                        threshold = 1;
                    }
                }
                catch
                {
                    threshold = inst.OFFValueThreshod;
                }
                inst.OFFValueThreshod = threshold;
                ReguOFFTheresholdTbox.Text = threshold.ToString("0");
            }
            else if (inst.light_Sensor_Unit == Light_Sensor_Unit.Lux)
            {
                try
                {
                    // Lux range is sensorLuxMinValue to sensorLuxMaxValue minus 100. The upper
                    // test comes first, so when max minus 100 is below min, the result is max
                    // minus 100.
                    threshold = (float)Convert.ToDouble(str);
                    if (threshold > inst.sensorLuxMaxValue - 100)
                    {
                        threshold = inst.sensorLuxMaxValue - 100;
                    }
                    else if (threshold < inst.sensorLuxMinValue)
                    {
                        threshold = inst.sensorLuxMinValue;
                    }
                }
                catch
                {
                    // When parsing fails, the previous threshold is kept.
                    threshold = inst.lx_OFFValueThreshod;
                }
                inst.lx_OFFValueThreshod = threshold;
                ReguOFFTheresholdTbox.Text = threshold.ToString("0");
            }
        }
        /// <summary>
        /// Same key filter as the high-level box, except that with no current instance every key
        /// passes.
        /// </summary>
        private void ReguOFFTheresholdTbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            if (e.KeyChar == (char)Keys.Enter)
            {
                return;
            }
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Caps the ON threshold while typing, with the same limits as the OFF threshold: 97 in
        /// Percent and sensorLuxMaxValue minus 100 in Lux.
        /// </summary>
        private void ReguONTheresholdTbox_TextChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            string str = ReguONTheresholdTbox.Text;
            if (str == "" || str == ".")
            {
                return;
            }
            float threshold = 0;
            try
            {   
                if (inst.light_Sensor_Unit == Light_Sensor_Unit.Percent)
                {
                    threshold = (float)Convert.ToDouble(str);
                    if (threshold > 97)
                    {
                        threshold = 97;
                        ReguONTheresholdTbox.Text = threshold.ToString("0");
                    }
                }
                else if (inst.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                {
                    threshold = (float)Convert.ToDouble(str);
                    if (threshold > inst.sensorLuxMaxValue - 100)
                    {
                        threshold = inst.sensorLuxMaxValue - 100;
                        ReguONTheresholdTbox.Text = threshold.ToString("0");
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Applies the final ON-threshold range and stores it. Here both an empty box and a lone
        /// "." restore the stored value.
        /// </summary>
        private void ReguONTheresholdTbox_Leave(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }
            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            string str = ReguONTheresholdTbox.Text;
            if (str == "" || str == ".")
            {
                if (inst.light_Sensor_Unit == Light_Sensor_Unit.Percent)
                {
                    ReguONTheresholdTbox.Text = inst.OnValueThreshod.ToString("0");
                }
                else if (inst.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                {
                    ReguONTheresholdTbox.Text = inst.lx_OnValueThreshod.ToString("0");
                }
                return;
            }
            float threshold = 0;
            if (inst.light_Sensor_Unit == Light_Sensor_Unit.Percent)
            {
                try
                {
                    threshold = (float)Convert.ToDouble(str);
                    // Percent range on leave is 1 to 100. While typing, the TextChanged handler
                    // already lowers entries above 97.
                    if (threshold > 100)
                    {
                        threshold = 100;
                    }
                    else if (threshold < 1)
                    {
                        threshold = 1;
                    }
                }
                catch
                {
                    threshold = inst.OnValueThreshod;
                }
                inst.OnValueThreshod = threshold;
                ReguONTheresholdTbox.Text = threshold.ToString("0");
            }
            else if (inst.light_Sensor_Unit == Light_Sensor_Unit.Lux)
            {
                try
                {
                    threshold = (float)Convert.ToDouble(str);
                    // Lux range is sensorLuxMinValue to sensorLuxMaxValue minus 100, with the
                    // upper bound tested first as for the OFF threshold.
                    if (threshold > inst.sensorLuxMaxValue - 100)
                    {
                        threshold = inst.sensorLuxMaxValue - 100;
                    }
                    else if (threshold < inst.sensorLuxMinValue)
                    {
                        threshold = inst.sensorLuxMinValue;
                    }
                }
                catch
                {
                    // When parsing fails, the previous threshold is kept.
                    threshold = inst.lx_OnValueThreshod;
                }
                inst.lx_OnValueThreshod = threshold;
                ReguONTheresholdTbox.Text = threshold.ToString("0");
            }
        }
        /// <summary>
        /// Digits, Backspace and '.' only. Enter passes through, and every key passes when there is
        /// no current instance.
        /// </summary>
        private void ReguONTheresholdTbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            if (e.KeyChar == (char)Keys.Enter)
            {
                return;
            }
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Caps the ON level at 100 while typing and shows it with one decimal. Nothing is stored
        /// until Leave.
        /// </summary>
        private void ReguONlevelTbox_TextChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            string str = ReguONlevelTbox.Text;
            if (str == "" || str == ".")
            {
                return;
            }
            float onLevel = 0;
            try
            {
                onLevel = (float)Convert.ToDouble(str);
                if (onLevel > 100)
                {
                    onLevel = 100;
                    ReguONlevelTbox.Text = onLevel.ToString("0.0");

                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Stores the ON level in the range 1 to 100 with one-decimal display. An empty box or a
        /// lone "." restores the stored Onlevel instead.
        /// </summary>
        private void ReguONlevelTbox_Leave(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            string str = ReguONlevelTbox.Text;
            if (str == "" || str == ".")
            {
                ReguONlevelTbox.Text = inst.Onlevel.ToString("0.0");
                return;
            }
            float onLevel = 0;

            try
            {
                onLevel = (float)Convert.ToDouble(str);
                if (onLevel > 100)
                {
                    onLevel = 100;
                }
                else if (onLevel <= 0)
                {
                    onLevel = 1;
                }
            }
            catch
            {
                // If parsing fails, the stored Onlevel is kept.
                onLevel = inst.Onlevel;
            }

            inst.Onlevel = onLevel;
            ReguONlevelTbox.Text = onLevel.ToString("0.0");

        }
        /// <summary>
        /// Same key filter as the threshold boxes.
        /// </summary>
        private void ReguONlevelTbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            if (e.KeyChar == (char)Keys.Enter)
            {
                return;
            }
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Index 0 selects the mode relative to light output and shows the sunlight calibration
        /// controls. Index 1 selects the absolute sensor value and hides them. Any other index,
        /// such as -1 when nothing is selected, changes nothing.
        /// </summary>
        private void TwiilightModeCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            int index = TwiilightModeCbox.SelectedIndex;
            if (index == 0)
            {
                SunlightCabrationLabel.Visible = true;
                SunlightCabrationTbox.Visible = true;
                SunlightCabrationStart.Visible = true;
                SunlightCabrationNoteLab.Visible = true;
                inst.light_Sensor_Twiilight_Mode = Light_Sensor_Twiilight_mode.Relative_to_ligth_output;
            }
            else if (index == 1)
            {
                SunlightCabrationLabel.Visible = false;
                SunlightCabrationTbox.Visible = false;
                SunlightCabrationStart.Visible = false;
                SunlightCabrationNoteLab.Visible = false;
                inst.light_Sensor_Twiilight_Mode = Light_Sensor_Twiilight_mode.Absolute_Sensor_Value;
            }
        }

        /// <summary>
        /// Sets the unit labels, records the chosen number of twilight steps in TwiilightStepsIndex
        /// and switches TwiilightRefeStepTCtr to the page with the same index. It then fills that
        /// page from the reference array of the current unit and from TwiilightSwitchOnValue, which
        /// is shared by both units.
        /// </summary>
        private void TwiilightRefeStepsCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance inst = (Sensor_Light_Instance)current_instance;
            if (inst.light_Sensor_Unit == Light_Sensor_Unit.Percent)
            {
                TwiilightReferenceS1Lab.Text = "%";
                TwiilightReferenceS2Lab.Text = "%";
                TwiilightReferenceS3Lab.Text = "%";
                if (TwiilightRefeStepsCbox.SelectedIndex == 0)
                {
                    inst.TwiilightStepsIndex = 0;
                    TwiilightRefeStepTCtr.SelectedIndex = 0;
                    TwiilightReferenceLab0.Text = inst.referenceLightValue[0].ToString();
                    TwiilightSwitchOnTxb0.Text = inst.TwiilightSwitchOnValue[0].ToString("0.0");
                }
                else if (TwiilightRefeStepsCbox.SelectedIndex == 1)
                {
                    inst.TwiilightStepsIndex = 1;
                    TwiilightRefeStepTCtr.SelectedIndex = 1;
                    // Two steps: a first reference above the second is lowered to the second, so
                    // the displayed pair never decreases.
                    if (inst.referenceLightValue[0] > inst.referenceLightValue[1])
                    {
                        inst.referenceLightValue[0] = inst.referenceLightValue[1];
                    }
                    TwiilightReferenceLab1.Text = inst.referenceLightValue[0].ToString("0");
                    TwiilightReferenceLab2.Text = inst.referenceLightValue[1].ToString("0");
                    TwiilightSwitchOnTxb1.Text = inst.TwiilightSwitchOnValue[0].ToString("0.0");
                    TwiilightSwitchOnTxb2.Text = inst.TwiilightSwitchOnValue[1].ToString("0.0");

                }
                else if (TwiilightRefeStepsCbox.SelectedIndex == 2)
                {
                    inst.TwiilightStepsIndex = 2;
                    TwiilightRefeStepTCtr.SelectedIndex = 2;
                    // Three steps: the first reference is lowered to the second and the third is
                    // raised to the second. This copies the middle value rather than sorting. For
                    // 300, 200, 100 the result is 200, 200, 200, and for 100, 300, 200 it is 100,
                    // 300, 300.
                    if (inst.referenceLightValue[0] > inst.referenceLightValue[1])
                    {
                        inst.referenceLightValue[0] = inst.referenceLightValue[1];
                        if (inst.referenceLightValue[1] > inst.referenceLightValue[2])
                        {
                            inst.referenceLightValue[2] = inst.referenceLightValue[1];
                        }
                    }
                    if (inst.referenceLightValue[1] > inst.referenceLightValue[2])
                    {
                        inst.referenceLightValue[2] = inst.referenceLightValue[1];
                    }
                    TwiilightReferenceLab3.Text = inst.referenceLightValue[0].ToString("0");
                    TwiilightReferenceLab4.Text = inst.referenceLightValue[1].ToString("0");
                    TwiilightReferenceLab5.Text = inst.referenceLightValue[2].ToString("0");
                    TwiilightSwitchOnTxb3.Text = inst.TwiilightSwitchOnValue[0].ToString("0.0");
                    TwiilightSwitchOnTxb4.Text = inst.TwiilightSwitchOnValue[1].ToString("0.0");
                    TwiilightSwitchOnTxb5.Text = inst.TwiilightSwitchOnValue[2].ToString("0.0");

                }
            }
            else if (inst.light_Sensor_Unit == Light_Sensor_Unit.Lux)
            {
                // The Lux branch repeats the Percent logic on lx_referenceLightValue and shows
                // reference values as whole numbers.
                TwiilightReferenceS1Lab.Text = "lx";
                TwiilightReferenceS2Lab.Text = "lx";
                TwiilightReferenceS3Lab.Text = "lx";

                if (TwiilightRefeStepsCbox.SelectedIndex == 0)
                {
                    inst.TwiilightStepsIndex = 0;
                    TwiilightRefeStepTCtr.SelectedIndex = 0;
                    TwiilightReferenceLab0.Text = inst.lx_referenceLightValue[0].ToString("0");
                    TwiilightSwitchOnTxb0.Text = inst.TwiilightSwitchOnValue[0].ToString("0.0");
                }
                else if (TwiilightRefeStepsCbox.SelectedIndex == 1)
                {
                    inst.TwiilightStepsIndex = 1;
                    TwiilightRefeStepTCtr.SelectedIndex = 1;
                    if (inst.lx_referenceLightValue[0] > inst.lx_referenceLightValue[1])
                    {
                        inst.lx_referenceLightValue[0] = inst.lx_referenceLightValue[1];
                    }
                    TwiilightReferenceLab1.Text = inst.lx_referenceLightValue[0].ToString("0");
                    TwiilightReferenceLab2.Text = inst.lx_referenceLightValue[1].ToString("0");
                    TwiilightSwitchOnTxb1.Text = inst.TwiilightSwitchOnValue[0].ToString("0.0");
                    TwiilightSwitchOnTxb2.Text = inst.TwiilightSwitchOnValue[1].ToString("0.0");

                }
                else if (TwiilightRefeStepsCbox.SelectedIndex == 2)
                {
                    inst.TwiilightStepsIndex = 2;
                    TwiilightRefeStepTCtr.SelectedIndex = 2;
                    // Same ordering rule as the Percent case: the middle reference is copied down
                    // to the first slot or up to the third, and the array is not sorted.
                    if (inst.lx_referenceLightValue[0] > inst.lx_referenceLightValue[1])
                    {
                        inst.lx_referenceLightValue[0] = inst.lx_referenceLightValue[1];
                        if (inst.lx_referenceLightValue[1] > inst.lx_referenceLightValue[2])
                        {
                            inst.lx_referenceLightValue[2] = inst.lx_referenceLightValue[1];
                        }
                    }
                    if (inst.lx_referenceLightValue[1] > inst.lx_referenceLightValue[2])
                    {
                        inst.lx_referenceLightValue[2] = inst.lx_referenceLightValue[1];
                    }
                    TwiilightReferenceLab3.Text = inst.lx_referenceLightValue[0].ToString("0");
                    TwiilightReferenceLab4.Text = inst.lx_referenceLightValue[1].ToString("0");
                    TwiilightReferenceLab5.Text = inst.lx_referenceLightValue[2].ToString("0");
                    TwiilightSwitchOnTxb3.Text = inst.TwiilightSwitchOnValue[0].ToString("0.0");
                    TwiilightSwitchOnTxb4.Text = inst.TwiilightSwitchOnValue[1].ToString("0.0");
                    TwiilightSwitchOnTxb5.Text = inst.TwiilightSwitchOnValue[2].ToString("0.0");

                }
            }

        }

    }


}
