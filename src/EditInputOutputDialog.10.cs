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
            // Clamps a lux value into the sensor's own range [sensorLuxMinValue,
            // sensorLuxMaxValue]. For example, with a range of 0..2000, 2500 becomes 2000 and -10
            // becomes 0. The value arrives as float and is returned widened to double.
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
        /// Only acts when the unit is Lux. A minimum above the current maximum is pulled down to
        /// that maximum.
        /// </summary>
        private void LightLuxMinNum_Leave(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance uo = (Sensor_Light_Instance)current_instance;
            if (uo.light_Sensor_Unit == Light_Sensor_Unit.Lux)
            {
                double luxvalue;
                try
                {
                    // If reading or converting the value throws, the stored minimum is kept
                    // unchanged.
                    luxvalue = (double)LightLuxMinNum.Value;
                    if (luxvalue > uo.sensorLuxMaxValue)
                    {
                        luxvalue = uo.sensorLuxMaxValue;
                    }
                }
                catch
                {
                    luxvalue = uo.sensorLuxMinValue;
                }
                // The control is written back before the model, so the field shows the clamped
                // value. The model then keeps only the integer part, so 150.7 is stored as 150.
                LightLuxMinNum.Value = (decimal)luxvalue;
                uo.sensorLuxMinValue = (int)luxvalue;

                // Narrowing the range can leave the thresholds and reference values outside it, so
                // they are re-clamped straight away.
                LuxMinMaxChangeUpdateOther();
            }
        }

        /// <summary>
        /// Only acts when the unit is Lux. A maximum below the minimum becomes the minimum plus
        /// 200; otherwise the maximum is never below 200. For example, with a minimum of 300,
        /// typing 100 gives 500; with a minimum of 0, typing 50 gives 200.
        /// </summary>
        private void LightLuxMaxNum_Leave(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance uo = (Sensor_Light_Instance)current_instance;
            if (uo.light_Sensor_Unit == Light_Sensor_Unit.Lux)
            {
                double luxvalue;
                try
                {
                    luxvalue = (double)LightLuxMaxNum.Value;
                    if (luxvalue < uo.sensorLuxMinValue)
                    {
                        luxvalue = uo.sensorLuxMinValue + 200;
                    }
                    else if (luxvalue < 200)
                    {
                        luxvalue = 200;
                    }
                }
                catch
                {
                    // If reading the value throws, the stored maximum is kept.
                    luxvalue = uo.sensorLuxMaxValue;
                }
                LightLuxMaxNum.Value = (decimal)luxvalue;
                uo.sensorLuxMaxValue = (int)luxvalue;
                LuxMinMaxChangeUpdateOther();
            }
        }
        /// <summary>
        /// Re-clamps every lux value that belongs to the current sensor mode into the current
        /// min/max range, storing each one and rewriting its text box. Only lux fields are touched
        /// here; percentage values are left alone.
        /// </summary>
        void LuxMinMaxChangeUpdateOther()
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance uo = (Sensor_Light_Instance)current_instance;
            double lux;
            if (uo.sensor_Mode == Light_Sensor_mode.Regulator)
            {
                // In Regulator mode a parse failure is swallowed. The fields after the one that
                // failed are then left unclamped.
                try
                {
                    lux = Convert.ToDouble(tbLightLowValue.Text);
                    lux = LuxMinMaxLimt((float)lux, uo);
                    uo.lx_regulation_Light_Level_L = (float)lux;
                    tbLightLowValue.Text = lux.ToString("0");

                    lux = Convert.ToDouble(tbLightHighValue.Text);
                    lux = LuxMinMaxLimt((float)lux, uo);
                    uo.lx_regulation_Light_Level_H = (float)lux;
                    tbLightHighValue.Text = lux.ToString("0");

                    lux = Convert.ToDouble(ReguOFFTheresholdTbox.Text);
                    lux = LuxMinMaxLimt((float)lux, uo);
                    uo.lx_OFFValueThreshod = (float)lux;
                    ReguOFFTheresholdTbox.Text = lux.ToString("0");

                    lux = Convert.ToDouble(ReguONTheresholdTbox.Text);
                    lux = LuxMinMaxLimt((float)lux, uo);
                    uo.lx_OnValueThreshod = (float)lux;
                    ReguONTheresholdTbox.Text = lux.ToString("0");
                }
                catch
                {
                }

            }
            else if (uo.sensor_Mode == Light_Sensor_mode.Twiilight)
            {
                // The number of reference slots written is TwiilightStepsIndex + 1. Each step
                // count has its own set of labels: Lab0 for one step, Lab1-2 for two, and Lab3-5
                // for three.
                if (uo.TwiilightStepsIndex == 0)
                {
                    // In Twilight and Sunlight modes the parse is not wrapped in a try, so text
                    // that is not a number throws out of this method to its caller.
                    lux = Convert.ToDouble(TwiilightReferenceLab0.Text);
                    lux = LuxMinMaxLimt((float)lux, uo);
                    uo.lx_referenceLightValue[0] = lux;
                    TwiilightReferenceLab0.Text = lux.ToString("0");
                }
                else if (uo.TwiilightStepsIndex == 1)
                {
                    lux = Convert.ToDouble(TwiilightReferenceLab1.Text);
                    lux = LuxMinMaxLimt((float)lux, uo);
                    uo.lx_referenceLightValue[0] = lux;
                    TwiilightReferenceLab1.Text = lux.ToString("0");

                    lux = Convert.ToDouble(TwiilightReferenceLab2.Text);
                    lux = LuxMinMaxLimt((float)lux, uo);
                    uo.lx_referenceLightValue[1] = lux;
                    TwiilightReferenceLab2.Text = lux.ToString("0");
                }
                else if (uo.TwiilightStepsIndex == 2)
                {
                    lux = Convert.ToDouble(TwiilightReferenceLab3.Text);
                    lux = LuxMinMaxLimt((float)lux, uo);
                    uo.lx_referenceLightValue[0] = lux;
                    TwiilightReferenceLab3.Text = lux.ToString("0");

                    lux = Convert.ToDouble(TwiilightReferenceLab4.Text);
                    lux = LuxMinMaxLimt((float)lux, uo);
                    uo.lx_referenceLightValue[1] = lux;
                    TwiilightReferenceLab4.Text = lux.ToString("0");

                    lux = Convert.ToDouble(TwiilightReferenceLab5.Text);
                    lux = LuxMinMaxLimt((float)lux, uo);
                    uo.lx_referenceLightValue[2] = lux;
                    TwiilightReferenceLab5.Text = lux.ToString("0");
                }

            }
            else if (uo.sensor_Mode == Light_Sensor_mode.Sunlight)
            {
                // Only the min (Tbox1) and max (Tbox3) sunlight fields are lux values clamped
                // here.
                lux = Convert.ToDouble(SunlightSrValueTbox1.Text);
                lux = LuxMinMaxLimt((float)lux, uo);
                uo.lx_sunlightMinSensorValue = lux;
                SunlightSrValueTbox1.Text = lux.ToString("0");

                lux = Convert.ToDouble(SunlightSrValueTbox3.Text);
                lux = LuxMinMaxLimt((float)lux, uo);
                uo.lx_sunlightMaxSensorValue = lux;
                SunlightSrValueTbox3.Text = lux.ToString("0");
            }
        }
        /// <summary>
        /// Runs on every keystroke. It keeps the low level at least one step below the high level:
        /// 5 for percentage, 200 for lux. An empty box or a lone "." is skipped so that partial
        /// input can still be typed.
        /// </summary>
        private void tbLightLowValue_TextChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }
            Sensor_Light_Instance uo = (Sensor_Light_Instance)current_instance;
            string str = tbLightLowValue.Text;
            if (str == "" || str == ".")
            {
                return;
            }

            double dd;
            try
            {
                if ((int)uo.light_Sensor_Unit == (int)Light_Sensor_Unit.Percent)
                {
                    // In percentage mode the bound comes from the high text box as typed, not from
                    // the stored value. For example, if High reads 50 and 48 is typed, the box
                    // becomes 45.
                    dd = Convert.ToSingle(tbLightLowValue.Text.Trim());
                    float ff = Convert.ToSingle(tbLightHighValue.Text.Trim());
                    if ((dd + 5) > ff)
                    {
                        dd = ff - 5;
                        // Assigning Text raises TextChanged again. On that second pass the value
                        // already satisfies the gap, so it does not loop.
                        tbLightLowValue.Text = dd.ToString("0");
                    }
                }
                else if (uo.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                {
                    dd = Convert.ToSingle(tbLightLowValue.Text.Trim());
                    // In lux mode the bound is the stored lux high level. For example, with H =
                    // 1000, typing 900 becomes 800.
                    float ff = uo.lx_regulation_Light_Level_H;
                    if ((dd + 200) > ff)
                    {
                        dd = ff - 200;
                        tbLightLowValue.Text = dd.ToString("0");
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Commits the low level when focus leaves the box. Unparsable text falls back to the
        /// stored low level for the current unit.
        /// </summary>
        private void tbLightLowValue_Leave(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }
            Sensor_Light_Instance uo = (Sensor_Light_Instance)current_instance;
            double dd;
            if ((int)uo.light_Sensor_Unit == (int)Light_Sensor_Unit.Percent)
            {
                try
                {
                    dd = Convert.ToSingle(tbLightLowValue.Text.Trim());
                    if ((dd + 5) > uo.regulation_Light_Level_H)
                    {
                        dd = uo.regulation_Light_Level_H - 5;
                    }
                }
                catch
                {
                    dd = uo.regulation_Light_Level_L;
                }
                tbLightLowValue.Text = dd.ToString("0");
                uo.regulation_Light_Level_L = (float)dd;
            }
            else if (uo.light_Sensor_Unit == Light_Sensor_Unit.Lux)
            {
                try
                {
                    // The steps run in this order on purpose. First the value is raised to the
                    // sensor minimum. Then it is kept 200 below the high level. Finally it is
                    // raised to the minimum again, so the sensor minimum wins when the two rules
                    // conflict. For example, with min = 100, H = 250 and 50 typed: 50 → 100 → 50 →
                    // 100.
                    dd = Convert.ToSingle(tbLightLowValue.Text.Trim());
                    if (dd < uo.sensorLuxMinValue)
                    {
                        dd = uo.sensorLuxMinValue;
                    }
                    if ((dd + 200) > uo.lx_regulation_Light_Level_H)
                    {
                        dd = uo.lx_regulation_Light_Level_H - 200;
                    }
                    if (dd < uo.sensorLuxMinValue)
                    {
                        dd = uo.sensorLuxMinValue;
                    }
                }
                catch
                {
                    dd = uo.lx_regulation_Light_Level_L;
                }
                tbLightLowValue.Text = dd.ToString("0");
                uo.lx_regulation_Light_Level_L = (float)dd;
            }
        }
        /// <summary>
        /// Caps the high level while typing: at 100 for percentage, or at sensorLuxMaxValue for
        /// lux. The gap to the low level is only enforced on Leave.
        /// </summary>
        private void tbLightHighValue_TextChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance uo = (Sensor_Light_Instance)current_instance;
            string str = tbLightHighValue.Text;
            if (str == "" || str == ".")
            {
                return;
            }
            double dd;
            try
            {
                if ((int)uo.light_Sensor_Unit == (int)Light_Sensor_Unit.Percent)
                {
                    dd = Convert.ToSingle(tbLightHighValue.Text.Trim());
                    if (dd > 100)
                    {
                        dd = 100;
                        tbLightHighValue.Text = dd.ToString("0");
                    }
                }
                else if (uo.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                {
                    dd = Convert.ToSingle(tbLightHighValue.Text.Trim());
                    if (dd > uo.sensorLuxMaxValue)
                    {
                        dd = uo.sensorLuxMaxValue;
                        tbLightHighValue.Text = dd.ToString("0");
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Only digits, Backspace and '.' reach the box. Enter is let through untouched. Setting
        /// Handled suppresses any other character.
        /// </summary>
        private void tbLightHighValue_KeyPress(object sender, KeyPressEventArgs e)
        {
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
        /// Commits the high level so that it stays at least 5% (or 200 lx) above the stored low
        /// level. For example, with L = 40%, typing 42 gives 45. Unparsable text keeps the stored
        /// high level.
        /// </summary>
        private void tbLightHighValue_Leave(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance uo = (Sensor_Light_Instance)current_instance;
            double dd;
            if ((int)uo.light_Sensor_Unit == (int)Light_Sensor_Unit.Percent)
            {
                try
                {
                    dd = Convert.ToSingle(tbLightHighValue.Text.Trim());
                    if ((dd - 5) < uo.regulation_Light_Level_L)
                    {
                        dd = uo.regulation_Light_Level_L + 5;
                    }
                }
                catch
                {
                    dd = uo.regulation_Light_Level_H;
                }
                uo.regulation_Light_Level_H = (float)dd;
                // In percentage mode the box is refreshed from the stored value, so it shows
                // exactly what was saved.
                tbLightHighValue.Text = uo.regulation_Light_Level_H.ToString("0");
            }
            else if (uo.light_Sensor_Unit == Light_Sensor_Unit.Lux)
            {
                try
                {
                    dd = Convert.ToSingle(tbLightHighValue.Text.Trim());
                    if ((dd - 200) < uo.lx_regulation_Light_Level_L)
                    {
                        dd = uo.lx_regulation_Light_Level_L + 200;
                    }
                }
                catch
                {
                    dd = uo.lx_regulation_Light_Level_H;
                }
                uo.lx_regulation_Light_Level_H = (float)dd;
                tbLightHighValue.Text = dd.ToString("0");
            }
        }
        /// <summary>
        /// The "No" button decides this. When it is checked the light may not switch off, and the
        /// off-delay and off-threshold controls are disabled with it.
        /// </summary>
        private void rblightCanGoOffNo_CheckedChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }
            Sensor_Light_Instance uo = (Sensor_Light_Instance)current_instance;
            uo.IsLightCanOff = !rblightCanGoOffNo.Checked;
            dtpLightGoOffDelay.Enabled = !rblightCanGoOffNo.Checked;
            ReguOFFAboThrelab.Enabled = !rblightCanGoOffNo.Checked;
            ReguOFFTheresholdTbox.Enabled = !rblightCanGoOffNo.Checked;
            ReguOFFAboThrelab1.Enabled = !rblightCanGoOffNo.Checked;
        }
        /// <summary>
        /// Limits the switch-off delay to under one hour. DateTime.Parse of a time-only string uses
        /// today's date, so the comparison also depends on the picker's date part.
        /// </summary>
        private void dtpLightGoOffDelay_ValueChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance uo = (Sensor_Light_Instance)current_instance;
            try
            {
                if (dtpLightGoOffDelay.Value > DateTime.Parse("1:00:00"))
                {
                    // Setting Value raises ValueChanged again. The second pass is below the limit
                    // and stores the capped value.
                    dtpLightGoOffDelay.Value = DateTime.Parse("00:59:59");
                }
            }
            catch
            {
            }
            uo.Time_delay_Switch_Off = dtpLightGoOffDelay.Value;
        }
        /// <summary>
        /// Mirrors the switch-off handler. Checking "No" forbids switching on and disables the
        /// on-threshold and on-level controls.
        /// </summary>
        private void rblightCanGoOnNo_CheckedChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }
            Sensor_Light_Instance uo = (Sensor_Light_Instance)current_instance;
            uo.IsLightCanOn = !rblightCanGoOnNo.Checked;
            ReguONAboThrelab.Enabled = !rblightCanGoOnNo.Checked;
            ReguONTheresholdTbox.Enabled = !rblightCanGoOnNo.Checked;
            ReguONAboThrelab1.Enabled = !rblightCanGoOnNo.Checked;
            ReguONlevelLab.Enabled = !rblightCanGoOnNo.Checked;
            ReguONlevelTbox.Enabled = !rblightCanGoOnNo.Checked;
            ReguONlevelUintLab.Enabled = !rblightCanGoOnNo.Checked;
        }
        /// <summary>
        /// Caps the off threshold while typing: at 97 for percentage, or at 100 lx below the sensor
        /// maximum for lux. For example, with a maximum of 2000, typing 1950 becomes 1900. Lower
        /// limits are applied only on Leave.
        /// </summary>
        private void ReguOFFTheresholdTbox_TextChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }
            Sensor_Light_Instance uo = (Sensor_Light_Instance)current_instance;
            string str = ReguOFFTheresholdTbox.Text;
            if (str == "" || str == ".")
            {
                return;
            }
            float fv = 0;
            try
            {   
                if ((int)uo.light_Sensor_Unit == (int)Light_Sensor_Unit.Percent)
                {
                    fv = (float)Convert.ToDouble(str);
                    if (fv > 97)
                    {
                        fv = 97;
                        ReguOFFTheresholdTbox.Text = fv.ToString("0");
                    }
                }
                else if (uo.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                {
                    fv = (float)Convert.ToDouble(str);
                    if (fv > uo.sensorLuxMaxValue - 100)
                    {
                        fv = uo.sensorLuxMaxValue - 100;
                        ReguOFFTheresholdTbox.Text = fv.ToString("0");
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// An empty box restores the stored threshold for the current unit instead of saving
        /// anything. Here only "" counts as empty; a lone "." is parsed and falls into the catch.
        /// </summary>
        private void ReguOFFTheresholdTbox_Leave(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }
            Sensor_Light_Instance uo = (Sensor_Light_Instance)current_instance;
            string str = ReguOFFTheresholdTbox.Text;
            if (str == "")
            {
                if ((int)uo.light_Sensor_Unit == (int)Light_Sensor_Unit.Percent)
                {
                    ReguOFFTheresholdTbox.Text = uo.OFFValueThreshod.ToString("0");
                }
                else if (uo.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                {
                    ReguOFFTheresholdTbox.Text = uo.lx_OFFValueThreshod.ToString("0");
                }
                return;
            }
            float fv = 0;
            if ((int)uo.light_Sensor_Unit == (int)Light_Sensor_Unit.Percent)
            {
                try
                {
                    // Percentage off threshold range is 1..97.
                    fv = (float)Convert.ToDouble(str);
                    if (fv > 97)
                    {
                        fv = 97;
                    }
                    else if (fv < 1)
                    {
                        fv = 1;
                    }
                }
                catch
                {
                    fv = uo.OFFValueThreshod;
                }
                uo.OFFValueThreshod = fv;
                ReguOFFTheresholdTbox.Text = fv.ToString("0");
            }
            else if (uo.light_Sensor_Unit == Light_Sensor_Unit.Lux)
            {
                try
                {
                    // Lux off threshold range is sensorLuxMinValue .. sensorLuxMaxValue - 100. The
                    // upper check comes first, so if the two overlap, the minimum is what remains.
                    fv = (float)Convert.ToDouble(str);
                    if (fv > uo.sensorLuxMaxValue - 100)
                    {
                        fv = uo.sensorLuxMaxValue - 100;
                    }
                    else if (fv < uo.sensorLuxMinValue)
                    {
                        fv = uo.sensorLuxMinValue;
                    }
                }
                catch
                {
                    // When parsing fails, the previous threshold is kept.
                    fv = uo.lx_OFFValueThreshod;
                }
                uo.lx_OFFValueThreshod = fv;
                ReguOFFTheresholdTbox.Text = fv.ToString("0");
            }
        }
        /// <summary>
        /// KeyPress filtering is skipped when no sensor is being edited.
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
        /// Same typing caps as the off threshold: 97% or max - 100 lx.
        /// </summary>
        private void ReguONTheresholdTbox_TextChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance uo = (Sensor_Light_Instance)current_instance;
            string str = ReguONTheresholdTbox.Text;
            if (str == "" || str == ".")
            {
                return;
            }
            float fv = 0;
            try
            {   
                if ((int)uo.light_Sensor_Unit == (int)Light_Sensor_Unit.Percent)
                {
                    fv = (float)Convert.ToDouble(str);
                    if (fv > 97)
                    {
                        fv = 97;
                        ReguONTheresholdTbox.Text = fv.ToString("0");
                    }
                }
                else if (uo.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                {
                    fv = (float)Convert.ToDouble(str);
                    if (fv > uo.sensorLuxMaxValue - 100)
                    {
                        fv = uo.sensorLuxMaxValue - 100;
                        ReguONTheresholdTbox.Text = fv.ToString("0");
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Both "" and "." restore the stored on threshold.
        /// </summary>
        private void ReguONTheresholdTbox_Leave(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }
            Sensor_Light_Instance uo = (Sensor_Light_Instance)current_instance;
            string str = ReguONTheresholdTbox.Text;
            if (str == "" || str == ".")
            {
                if ((int)uo.light_Sensor_Unit == (int)Light_Sensor_Unit.Percent)
                {
                    ReguONTheresholdTbox.Text = uo.OnValueThreshod.ToString("0");
                }
                else if (uo.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                {
                    ReguONTheresholdTbox.Text = uo.lx_OnValueThreshod.ToString("0");
                }
                return;
            }
            float fv = 0;
            if ((int)uo.light_Sensor_Unit == (int)Light_Sensor_Unit.Percent)
            {
                try
                {
                    // On Leave the percentage on-threshold range is 1..100, whereas typing caps it
                    // at 97.
                    fv = (float)Convert.ToDouble(str);
                    if (fv > 100)
                    {
                        fv = 100;
                    }
                    else if (fv < 1)
                    {
                        fv = 1;
                    }
                }
                catch
                {
                    fv = uo.OnValueThreshod;
                }
                uo.OnValueThreshod = fv;
                ReguONTheresholdTbox.Text = fv.ToString("0");
            }
            else if (uo.light_Sensor_Unit == Light_Sensor_Unit.Lux)
            {
                try
                {
                    fv = (float)Convert.ToDouble(str);
                    if (fv > uo.sensorLuxMaxValue - 100)
                    {
                        fv = uo.sensorLuxMaxValue - 100;
                    }
                    else if (fv < uo.sensorLuxMinValue)
                    {
                        fv = uo.sensorLuxMinValue;
                    }
                }
                catch
                {
                    // When parsing fails, the previous threshold is kept.
                    fv = uo.lx_OnValueThreshod;
                }
                uo.lx_OnValueThreshod = fv;
                ReguONTheresholdTbox.Text = fv.ToString("0");
            }
        }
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
        /// The on level is a percentage with one decimal, capped at 100 while typing.
        /// </summary>
        private void ReguONlevelTbox_TextChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance uo = (Sensor_Light_Instance)current_instance;
            string str = ReguONlevelTbox.Text;
            if (str == "" || str == ".")
            {
                return;
            }
            float fv = 0;
            try
            {
                fv = (float)Convert.ToDouble(str);
                if (fv > 100)
                {
                    fv = 100;
                    ReguONlevelTbox.Text = fv.ToString("0.0");

                }
            }
            catch
            {
            }
        }
        private void ReguONlevelTbox_Leave(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance uo = (Sensor_Light_Instance)current_instance;
            string str = ReguONlevelTbox.Text;
            if (str == "" || str == ".")
            {
                ReguONlevelTbox.Text = uo.Onlevel.ToString("0.0");
                return;
            }
            float fv = 0;

            try
            {
                // The on level range is 1..100; zero or negative becomes 1. Unparsable text keeps
                // the stored Onlevel.
                fv = (float)Convert.ToDouble(str);
                if (fv > 100)
                {
                    fv = 100;
                }
                else if (fv <= 0)
                {
                    fv = 1;
                }
            }
            catch
            {
                fv = uo.Onlevel;
            }

            uo.Onlevel = fv;
            ReguONlevelTbox.Text = fv.ToString("0.0");

        }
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
        /// Index 0 selects relative-to-light-output mode, which shows the sunlight calibration
        /// controls. Index 1 selects absolute sensor values and hides them. Any other index changes
        /// nothing.
        /// </summary>
        private void TwiilightModeCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance uo = (Sensor_Light_Instance)current_instance;
            int index = TwiilightModeCbox.SelectedIndex;
            if (index == 0)
            {
                SunlightCabrationLabel.Visible = true;
                SunlightCabrationTbox.Visible = true;
                SunlightCabrationStart.Visible = true;
                SunlightCabrationNoteLab.Visible = true;
                uo.light_Sensor_Twiilight_Mode = Light_Sensor_Twiilight_mode.Relative_to_ligth_output;
            }
            else if (index == 1)
            {
                SunlightCabrationLabel.Visible = false;
                SunlightCabrationTbox.Visible = false;
                SunlightCabrationStart.Visible = false;
                SunlightCabrationNoteLab.Visible = false;
                uo.light_Sensor_Twiilight_Mode = Light_Sensor_Twiilight_mode.Absolute_Sensor_Value;
            }
        }

        /// <summary>
        /// Selecting 1, 2 or 3 reference steps sets TwiilightStepsIndex, switches the step tab to
        /// match, and loads the fields for that layout. Reference values for the used slots are
        /// first made non-decreasing.
        /// </summary>
        private void TwiilightRefeStepsCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance uo = (Sensor_Light_Instance)current_instance;
            if ((int)uo.light_Sensor_Unit == (int)Light_Sensor_Unit.Percent)
            {
                TwiilightReferenceS1Lab.Text = "%";
                TwiilightReferenceS2Lab.Text = "%";
                TwiilightReferenceS3Lab.Text = "%";
                if (TwiilightRefeStepsCbox.SelectedIndex == 0)
                {
                    uo.TwiilightStepsIndex = 0;
                    TwiilightRefeStepTCtr.SelectedIndex = 0;
                    // With a single step, the percentage value is shown with default formatting,
                    // unlike the "0" format used elsewhere.
                    TwiilightReferenceLab0.Text = uo.referenceLightValue[0].ToString();
                    TwiilightSwitchOnTxb0.Text = uo.TwiilightSwitchOnValue[0].ToString("0.0");
                }
                else if (TwiilightRefeStepsCbox.SelectedIndex == 1)
                {
                    uo.TwiilightStepsIndex = 1;
                    TwiilightRefeStepTCtr.SelectedIndex = 1;
                    // With two steps, slot 0 is lowered to slot 1 if it is higher, so that ref[0]
                    // <= ref[1].
                    if (uo.referenceLightValue[0] > uo.referenceLightValue[1])
                    {
                        uo.referenceLightValue[0] = uo.referenceLightValue[1];
                    }
                    TwiilightReferenceLab1.Text = uo.referenceLightValue[0].ToString("0");
                    TwiilightReferenceLab2.Text = uo.referenceLightValue[1].ToString("0");
                    TwiilightSwitchOnTxb1.Text = uo.TwiilightSwitchOnValue[0].ToString("0.0");
                    TwiilightSwitchOnTxb2.Text = uo.TwiilightSwitchOnValue[1].ToString("0.0");

                }
                else if (TwiilightRefeStepsCbox.SelectedIndex == 2)
                {
                    uo.TwiilightStepsIndex = 2;
                    TwiilightRefeStepTCtr.SelectedIndex = 2;
                    // With three steps, order is forced by pulling values toward slot 1: slot 0
                    // down, slot 2 up. Slot 1 itself never changes. For example, [300, 200, 100]
                    // becomes [200, 200, 200].
                    if (uo.referenceLightValue[0] > uo.referenceLightValue[1])
                    {
                        uo.referenceLightValue[0] = uo.referenceLightValue[1];
                        if (uo.referenceLightValue[1] > uo.referenceLightValue[2])
                        {
                            uo.referenceLightValue[2] = uo.referenceLightValue[1];
                        }
                    }
                    // This check runs whether or not slot 0 was adjusted, so ref[1] <= ref[2]
                    // always holds afterwards.
                    if (uo.referenceLightValue[1] > uo.referenceLightValue[2])
                    {
                        uo.referenceLightValue[2] = uo.referenceLightValue[1];
                    }
                    TwiilightReferenceLab3.Text = uo.referenceLightValue[0].ToString("0");
                    TwiilightReferenceLab4.Text = uo.referenceLightValue[1].ToString("0");
                    TwiilightReferenceLab5.Text = uo.referenceLightValue[2].ToString("0");
                    TwiilightSwitchOnTxb3.Text = uo.TwiilightSwitchOnValue[0].ToString("0.0");
                    TwiilightSwitchOnTxb4.Text = uo.TwiilightSwitchOnValue[1].ToString("0.0");
                    TwiilightSwitchOnTxb5.Text = uo.TwiilightSwitchOnValue[2].ToString("0.0");

                }
            }
            else if (uo.light_Sensor_Unit == Light_Sensor_Unit.Lux)
            {
                TwiilightReferenceS1Lab.Text = "lx";
                TwiilightReferenceS2Lab.Text = "lx";
                TwiilightReferenceS3Lab.Text = "lx";

                if (TwiilightRefeStepsCbox.SelectedIndex == 0)
                {
                    uo.TwiilightStepsIndex = 0;
                    TwiilightRefeStepTCtr.SelectedIndex = 0;
                    // Lux reference values use the lx_ arrays. The switch-on values are shared
                    // with percentage mode.
                    TwiilightReferenceLab0.Text = uo.lx_referenceLightValue[0].ToString("0");
                    TwiilightSwitchOnTxb0.Text = uo.TwiilightSwitchOnValue[0].ToString("0.0");
                }
                else if (TwiilightRefeStepsCbox.SelectedIndex == 1)
                {
                    uo.TwiilightStepsIndex = 1;
                    TwiilightRefeStepTCtr.SelectedIndex = 1;
                    if (uo.lx_referenceLightValue[0] > uo.lx_referenceLightValue[1])
                    {
                        uo.lx_referenceLightValue[0] = uo.lx_referenceLightValue[1];
                    }
                    TwiilightReferenceLab1.Text = uo.lx_referenceLightValue[0].ToString("0");
                    TwiilightReferenceLab2.Text = uo.lx_referenceLightValue[1].ToString("0");
                    TwiilightSwitchOnTxb1.Text = uo.TwiilightSwitchOnValue[0].ToString("0.0");
                    TwiilightSwitchOnTxb2.Text = uo.TwiilightSwitchOnValue[1].ToString("0.0");

                }
                else if (TwiilightRefeStepsCbox.SelectedIndex == 2)
                {
                    uo.TwiilightStepsIndex = 2;
                    TwiilightRefeStepTCtr.SelectedIndex = 2;
                    // This applies the same ordering rule as the percentage branch, this time to
                    // the lux reference values.
                    if (uo.lx_referenceLightValue[0] > uo.lx_referenceLightValue[1])
                    {
                        uo.lx_referenceLightValue[0] = uo.lx_referenceLightValue[1];
                        if (uo.lx_referenceLightValue[1] > uo.lx_referenceLightValue[2])
                        {
                            uo.lx_referenceLightValue[2] = uo.lx_referenceLightValue[1];
                        }
                    }
                    if (uo.lx_referenceLightValue[1] > uo.lx_referenceLightValue[2])
                    {
                        uo.lx_referenceLightValue[2] = uo.lx_referenceLightValue[1];
                    }
                    TwiilightReferenceLab3.Text = uo.lx_referenceLightValue[0].ToString("0");
                    TwiilightReferenceLab4.Text = uo.lx_referenceLightValue[1].ToString("0");
                    TwiilightReferenceLab5.Text = uo.lx_referenceLightValue[2].ToString("0");
                    TwiilightSwitchOnTxb3.Text = uo.TwiilightSwitchOnValue[0].ToString("0.0");
                    TwiilightSwitchOnTxb4.Text = uo.TwiilightSwitchOnValue[1].ToString("0.0");
                    TwiilightSwitchOnTxb5.Text = uo.TwiilightSwitchOnValue[2].ToString("0.0");

                }
            }

        }

    }


}
