/*
 * Edits the light-sensor settings of the selected instance on two tabs: six twilight switch-on
 * boxes, four sunlight sensor-value boxes, a sunlight threshold combo and a button that starts
 * light calibration. Each group of text boxes follows the same cycle. KeyPress filters keys,
 * TextChanged caps or restores the text as it is typed without storing anything, and Leave clamps
 * the final value, writes it into current_instance (cast to Sensor_Light_Instance) and shows it
 * again. Most handlers return at once when current_instance is null. The calibration button fills
 * the shared backgroundStateInfo_Effect and hands it to backgroundWorker.
 */
using System;
using System.Data;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using System.Resources;
using DLC02.Properties;

using Newtonsoft.Json.Linq;
using static DLC02.DLC_Main_Form;

using Newtonsoft.Json;
using ToolTip = System.Windows.Forms.ToolTip;

namespace DLC02
{
    public partial class EditInputOutputDialog : Form
    {
        #region  百叶窗背光调节 侦测到阳光 遮蔽%
        /// <summary>
        /// Runs on every edit of one of the six twilight boxes, before anything is stored. It finds
        /// the box by the digit after the name prefix, parses its text and caps anything above 100
        /// by writing "100.0" back. That write raises this event again, which then parses 100 and
        /// stops. Text that fails to parse, including an empty box or a lone '.', is replaced by
        /// the stored value the box maps to, so clearing a box puts the stored value straight back.
        /// Nothing is written to the instance here; Leave does that.
        /// </summary>
        private void TwiilightSwitchOnTxb_TextChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance output_instance = (Sensor_Light_Instance)current_instance;
            TextBox textBox = (TextBox)sender;

            // The suffix after the prefix is the box index, 0 to 5; e.g. TwiilightSwitchOnTxb4
            // gives "4". The boxes sit in three containers: 0 in s1, 1 and 2 in s2, and 3 to 5 in
            // s3. Every lookup below picks the container by this rule.
            string text_index = textBox.Name.Substring(("TwiilightSwitchOnTxb").Length);

            try
            {
                string ctrText = "";

                // An index outside 0 to 5 leaves ctrText empty, so the parse fails and the catch
                // matches no branch, leaving the box unchanged.
                if (text_index == "0")
                {
                    ctrText = TwiilightRefeStepTCtr_s1.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text;
                }
                else if (text_index == "1" || text_index == "2")
                {
                    ctrText = TwiilightRefeStepTCtr_s2.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text;
                }
                else if (text_index == "3" || text_index == "4" || text_index == "5")
                {
                    ctrText = TwiilightRefeStepTCtr_s3.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text;
                }

                float ctrValue = (float)Convert.ToDouble(ctrText);

                // Only the upper bound is enforced while typing; the lower bound of 1 is applied
                // on Leave, so a typed 0 stays in the box until focus leaves it.
                if (ctrValue > 100)
                {
                    if (text_index == "0")
                    {
                        TwiilightRefeStepTCtr_s1.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text = "100.0";
                    }
                    else if (text_index == "1" || text_index == "2")
                    {
                        TwiilightRefeStepTCtr_s2.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text = "100.0";
                    }
                    else if (text_index == "3" || text_index == "4" || text_index == "5")
                    {
                        TwiilightRefeStepTCtr_s3.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text = "100.0";
                    }
                }
            }
            catch
            {
                // Restores the stored value using the mapping between boxes and the three slots of
                // TwiilightSwitchOnValue. Boxes 0, 1 and 3 share slot 0, boxes 2 and 4 share slot
                // 1, and box 5 alone uses slot 2. The value is shown with one decimal, e.g. 35
                // shows as "35.0".
                if (text_index == "0" || text_index == "1" || text_index == "3")
                {
                    if (text_index == "0")
                    {
                        TwiilightRefeStepTCtr_s1.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text = output_instance.TwiilightSwitchOnValue[0].ToString("0.0");
                    }
                    else if (text_index == "1")
                    {
                        TwiilightRefeStepTCtr_s2.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text = output_instance.TwiilightSwitchOnValue[0].ToString("0.0");
                    }
                    else if (text_index == "3")
                    {
                        TwiilightRefeStepTCtr_s3.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text = output_instance.TwiilightSwitchOnValue[0].ToString("0.0");
                    }
                }
                else if(text_index == "2" || text_index == "4")
                {
                    if (text_index == "2")
                    {
                        TwiilightRefeStepTCtr_s2.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text = output_instance.TwiilightSwitchOnValue[1].ToString("0.0");
                    }
                    else if (text_index == "4")
                    {
                        TwiilightRefeStepTCtr_s3.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text = output_instance.TwiilightSwitchOnValue[1].ToString("0.0");
                    }
                }
                else if(text_index == "5")
                {
                    TwiilightRefeStepTCtr_s3.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text = output_instance.TwiilightSwitchOnValue[2].ToString("0.0");
                }
            }
       

        }

        /// <summary>
        /// Commits a twilight box when focus leaves it. It reads the text, clamps it to the range 1
        /// to 100, stores it in the slot the box maps to and rewrites the box with one decimal.
        /// Writing the text raises TextChanged again, which accepts the already clamped value.
        /// </summary>
        private void TwiilightSwitchOnTxb_Leave(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance output_instance = (Sensor_Light_Instance)current_instance;
            TextBox textBox = (TextBox)sender;

            string text_index = textBox.Name.Substring(("TwiilightSwitchOnTxb").Length);

            string ctrText = "";

            if (text_index == "0")
            {
                ctrText = TwiilightRefeStepTCtr_s1.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text;
            }
            else if (text_index == "1" || text_index == "2")
            {
                ctrText = TwiilightRefeStepTCtr_s2.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text;
            }
            else if (text_index == "3" || text_index == "4" || text_index == "5")
            {
                ctrText = TwiilightRefeStepTCtr_s3.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text;
            }

            // Empty text is handled first by restoring the stored slot value and returning, so
            // nothing is stored for it.
            if (ctrText == "")
            {
                if (text_index == "0" || text_index == "1" || text_index == "3")
                {
                    if (text_index == "0")
                    {
                        TwiilightRefeStepTCtr_s1.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text = output_instance.TwiilightSwitchOnValue[0].ToString("0.0");
                    }
                    else if (text_index == "1")
                    {
                        TwiilightRefeStepTCtr_s2.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text = output_instance.TwiilightSwitchOnValue[0].ToString("0.0");
                    }
                    else if (text_index == "3")
                    {
                        TwiilightRefeStepTCtr_s3.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text = output_instance.TwiilightSwitchOnValue[0].ToString("0.0");
                    }
                }
                else if (text_index == "2" || text_index == "4")
                {
                    if (text_index == "2")
                    {
                        TwiilightRefeStepTCtr_s2.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text = output_instance.TwiilightSwitchOnValue[1].ToString("0.0");
                    }
                    else if (text_index == "4")
                    {
                        TwiilightRefeStepTCtr_s3.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text = output_instance.TwiilightSwitchOnValue[1].ToString("0.0");
                    }
                }
                else if (text_index == "5")
                {
                    TwiilightRefeStepTCtr_s3.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text = output_instance.TwiilightSwitchOnValue[2].ToString("0.0");
                }
                return;
            }

            float value = (float)Convert.ToDouble(ctrText);

            // A value below 1 is raised to 1, so a stored switch-on level is never below 1.
            // KeyPress blocks '-', so typed text gives no negative values.
            if (value > 100)
            {
                value = 100;
            }
            else if (value < 1)
            {
                value = 1;
            }

            // Boxes that share a slot write the same value, so editing box 3 changes slot 0, which
            // boxes 0 and 1 also show; only the box being left is rewritten here. Example: "150"
            // in box 4 stores 100 in slot 1 and shows "100.0"; "0.5" stores 1 and shows "1.0".
            if (text_index == "0" || text_index == "1" || text_index == "3")
            {
                output_instance.TwiilightSwitchOnValue[0] = value;
            }
            else if (text_index == "2" || text_index == "4")
            {
                output_instance.TwiilightSwitchOnValue[1] = value;
            }
            else if (text_index == "5")
            {
                output_instance.TwiilightSwitchOnValue[2] = value;
            }

            if (text_index == "0")
            {
                TwiilightRefeStepTCtr_s1.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text = value.ToString("0.0");
            }
            else if (text_index == "1" || text_index == "2")
            {
                TwiilightRefeStepTCtr_s2.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text = value.ToString("0.0");
            }
            else if (text_index == "3" || text_index == "4" || text_index == "5")
            {
                TwiilightRefeStepTCtr_s3.Controls.OfType<TextBox>().Where(t => t.Name == ("TwiilightSwitchOnTxb" + text_index)).Single().Text = value.ToString("0.0");
            }
        }

        /// <summary>
        /// Filters keystrokes for the twilight boxes. Digits, backspace (character 8) and '.' pass,
        /// Enter returns early without being marked handled, and every other key is dropped by
        /// setting Handled. A second '.' is not blocked; the resulting text fails to parse and
        /// TextChanged restores the stored value. char.IsNumber also accepts other Unicode numeric
        /// characters, which fail the same parse.
        /// </summary>
        private void TwiilightSwitchOnTxb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }
            Sensor_Light_Instance output_instance = (Sensor_Light_Instance)current_instance;

            if (e.KeyChar == '\r')
            {
                return;
            }

            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }
        #endregion

        #region 阳光环境光供应量 光感应
        /// <summary>
        /// Starts light calibration of the selected sensor on the device. It refuses with a message
        /// unless the system is idle and connected. It then looks for the sensor light instance
        /// whose Name equals the selected list item's name. A sensor linked to a real instance has
        /// its calibration values reset and its address written into command_byte, and the work is
        /// handed to backgroundWorker.
        /// </summary>
        private void SunlightCabrationStart_Click(object sender, EventArgs e)
        {
            if (Operating_Mode != System_Operating_Mode.Idle)
            {
                MessageBox.Show(Resources.TryLaterText, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else
            {
                if (!isConnect)
                {
                    MessageBox.Show(Resources.DeviceDisconnectText);
                    return;
                }

            }

            // With no selected input there is no sensor to calibrate, and a busy worker, such as
            // on a light reading, cannot take another run.
            if (inputListView.SelectedItems.Count == 0 || backgroundWorker.IsBusy)
            {
                return;
            }
            string instance_name = inputListView.SelectedItems[0].Name;

            for (int i = 0; i < eFFECT.sensor_Light_Instances.Count; i++)
            {
                if (instance_name == eFFECT.sensor_Light_Instances[i].Name)
                {
                    if (eFFECT.sensor_Light_Instances[i].LinkRealInstance)
                    {
                        // The same backgroundStateInfo_Effect object is passed as the worker
                        // argument, so every field below is set before RunWorkerAsync is called.
                        backgroundStateInfo_Effect.effect_Mode = BackgroundStateInfo_Effect.effect_mode.Light_Calibration;

                        backgroundStateInfo_Effect.effect_index = eFFECT.Effect_Index;

                        // Zeroing both the pending readings and the instance's stored calibration
                        // values means the previous calibration is dropped as soon as a run
                        // starts.
                        backgroundStateInfo_Effect.light_value_Off = 0;
                        backgroundStateInfo_Effect.light_value_On = 0;

                        eFFECT.sensor_Light_Instances[i].calibrationOffValue = 0;
                        eFFECT.sensor_Light_Instances[i].calibrationOnValue = 0;

                        // Command bytes are bus ID, short address and instance index, in that
                        // order. The index is cast to byte, which keeps its low 8 bits, e.g. 3
                        // stays 3.
                        backgroundStateInfo_Effect.command_byte[0] = eFFECT.sensor_Light_Instances[i].Bus_ID;
                        backgroundStateInfo_Effect.command_byte[1] = eFFECT.sensor_Light_Instances[i].Short_address;
                        backgroundStateInfo_Effect.command_byte[2] = (byte)eFFECT.sensor_Light_Instances[i].Instance_Index; 
                        
                        // The button stays disabled after this handler; nothing here turns it back
                        // on.
                        SunlightCabrationStart.Enabled = false;
                        SunlightCabrationTbox.Text = Resources.Tip_Calibrating;

                        backgroundWorker.RunWorkerAsync(backgroundStateInfo_Effect);
                        // Returning here stops the search at the first linked match. For an
                        // unlinked match the error box is shown and the loop goes on, so later
                        // instances with the same name are still checked.
                        return;
                    }
                    else
                    {
                        MessageBox.Show(Resources.Err_NotLInkRealDevice);
                    }
                }
            }
        }

        /// <summary>
        /// Live check for the four sunlight boxes, SunlightSrValueTbox1 to 4 on
        /// lightTabFuncTab_Sunligth. Boxes 2 and 4 are percentages capped at 100 and shown with one
        /// decimal. Boxes 1 and 3 follow light_Sensor_Unit: they are capped at 100 for Percent or
        /// at sensorLuxMaxValue for Lux and shown as whole numbers. An over-range value is
        /// rewritten with the cap, which raises this event once more with a value that passes.
        /// </summary>
        private void SunlightSrValueTbox_TextChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance output_instance = (Sensor_Light_Instance)current_instance;
            TextBox textBox = (TextBox)sender;

            string text_index = textBox.Name.Substring(("SunlightSrValueTbox").Length);

            string ctrText = lightTabFuncTab_Sunligth.Controls.OfType<TextBox>().Where(t => t.Name == ("SunlightSrValueTbox" + text_index)).Single().Text;

            // Unlike the twilight boxes, an empty box is left empty while typing.
            // SunlightSrValueTbox_Leave also returns on empty text, so the old stored value is
            // kept.
            if (ctrText == "")
            {
                return;
            }

            float ctrValue = 0;

            if (text_index == "2" || text_index == "4")
            {
                try
                {
                    ctrValue = (float)Convert.ToDouble(ctrText);

                    if (ctrValue > 100)
                    {
                        ctrValue = 100;
                        lightTabFuncTab_Sunligth.Controls.OfType<TextBox>().Where(t => t.Name == ("SunlightSrValueTbox" + text_index)).Single().Text = ctrValue.ToString("0.0");

                    }
                }
                catch
                {
                    // Unparsable text in a percentage box falls back to the stored
                    // sunlightMinLightSensorValue for box 2 or sunlightMaxLightSensorValue for box
                    // 4.
                    if (text_index == "2")
                    {
                        ctrValue = (float)output_instance.sunlightMinLightSensorValue;
                    }
                    else if (text_index == "4")
                    {
                        ctrValue = (float)output_instance.sunlightMaxLightSensorValue;
                    }

                    lightTabFuncTab_Sunligth.Controls.OfType<TextBox>().Where(t => t.Name == ("SunlightSrValueTbox" + text_index)).Single().Text = ctrValue.ToString("0.0");
                }
            }
            else if (text_index == "1" || text_index == "3")
            {
                // For boxes 1 and 3, a unit other than Percent or Lux matches neither branch, so
                // the text is neither checked nor changed.
                if (output_instance.light_Sensor_Unit == Light_Sensor_Unit.Percent)
                {
                    try
                    {
                        ctrValue = (float)Convert.ToDouble(ctrText);

                        if (ctrValue > 100)
                        {
                            ctrValue = 100;
                            lightTabFuncTab_Sunligth.Controls.OfType<TextBox>().Where(t => t.Name == ("SunlightSrValueTbox" + text_index)).Single().Text = ctrValue.ToString("0");
                        }

                    }
                    catch
                    {
                        if (text_index == "1")
                        {
                            ctrValue = (float)output_instance.sunlightMinSensorValue;
                        }
                        else if (text_index == "3")
                        {
                            ctrValue = (float)output_instance.sunlightMaxSensorValue;
                        }

                        lightTabFuncTab_Sunligth.Controls.OfType<TextBox>().Where(t => t.Name == ("SunlightSrValueTbox" + text_index)).Single().Text = ctrValue.ToString("0");
                    }
                }
                else if (output_instance.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                {
                    try
                    {
                        ctrValue = (float)Convert.ToDouble(ctrText);

                        // No lower bound is applied while typing; sensorLuxMinValue is enforced
                        // only on Leave.
                        if (ctrValue > output_instance.sensorLuxMaxValue)
                        {
                            ctrValue = output_instance.sensorLuxMaxValue;
                            lightTabFuncTab_Sunligth.Controls.OfType<TextBox>().Where(t => t.Name == ("SunlightSrValueTbox" + text_index)).Single().Text = ctrValue.ToString("0");
                        }

                    }
                    catch
                    {
                        // Lux mode restores from the lx_ fields, so the instance keeps Percent and
                        // Lux settings for boxes 1 and 3 apart.
                        if (text_index == "1")
                        {
                            ctrValue = (float)output_instance.lx_sunlightMinSensorValue;
                        }
                        else if (text_index == "3")
                        {
                            ctrValue = (float)output_instance.lx_sunlightMaxSensorValue;
                        }

                        lightTabFuncTab_Sunligth.Controls.OfType<TextBox>().Where(t => t.Name == ("SunlightSrValueTbox" + text_index)).Single().Text = ctrValue.ToString("0");
                    }
                }
            }
        }

        /// <summary>
        /// Commits a sunlight box when focus leaves it. The text is parsed and clamped, unparsable
        /// text falls back to the stored field for that box, and the box is rewritten before or
        /// after the value is stored. Boxes 2 and 4 store into the Light sensor min and max fields.
        /// Boxes 1 and 3 store into sunlightMinSensorValue and sunlightMaxSensorValue for Percent,
        /// or into the lx_ pair for Lux. Empty text returns without storing.
        /// </summary>
        private void SunlightSrValueTbox_Leave(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance output_instance = (Sensor_Light_Instance)current_instance;
            TextBox textBox = (TextBox)sender;

            string text_index = textBox.Name.Substring(("SunlightSrValueTbox").Length);

            string ctrText = lightTabFuncTab_Sunligth.Controls.OfType<TextBox>().Where(t => t.Name == ("SunlightSrValueTbox" + text_index)).Single().Text;

            if (ctrText == "")
            {
                return;
            }

            float ctrValue = 0;

            // Percentage boxes get only an upper cap of 100; e.g. "123.4" in box 2 becomes 100,
            // shows as "100.0" and is stored in sunlightMinLightSensorValue.
            if (text_index == "2" || text_index == "4")
            {
                try
                {
                    ctrValue = (float)Convert.ToDouble(ctrText);

                    if (ctrValue > 100)
                    {
                        ctrValue = 100;
                    }
                }
                catch
                {
                    if (text_index == "2")
                    {
                        ctrValue = (float)output_instance.sunlightMinLightSensorValue;
                    }
                    else if (text_index == "4")
                    {
                        ctrValue = (float)output_instance.sunlightMaxLightSensorValue;
                    }
                }

                // Setting the text raises TextChanged, which reparses the formatted value, finds
                // it in range and leaves it as is.
                lightTabFuncTab_Sunligth.Controls.OfType<TextBox>().Where(t => t.Name == ("SunlightSrValueTbox" + text_index)).Single().Text = ctrValue.ToString("0.0");

                switch (text_index)
                {
                    case "2":
                        output_instance.sunlightMinLightSensorValue = ctrValue;
                        break;
                    case "4":
                        output_instance.sunlightMaxLightSensorValue = ctrValue;
                        break;
                }
            }
            else if (text_index == "1" || text_index == "3")
            {
                if (output_instance.light_Sensor_Unit == Light_Sensor_Unit.Percent)
                {
                    try
                    {
                        ctrValue = (float)Convert.ToDouble(ctrText);

                        if (ctrValue > 100)
                        {
                            ctrValue = 100;
                        }
                    }
                    catch
                    {
                        if (text_index == "1")
                        {
                            ctrValue = (float)output_instance.sunlightMinSensorValue;
                        }
                        else if (text_index == "3")
                        {
                            ctrValue = (float)output_instance.sunlightMaxSensorValue;
                        }
                    }

                    // Percent values for boxes 1 and 3 are shown with no decimals, e.g. 42.0 shows
                    // as "42".
                    lightTabFuncTab_Sunligth.Controls.OfType<TextBox>().Where(t => t.Name == ("SunlightSrValueTbox" + text_index)).Single().Text = ctrValue.ToString("0");

                    switch (text_index)
                    {
                        case "1":
                            output_instance.sunlightMinSensorValue = ctrValue;
                            break;
                        case "3":
                            output_instance.sunlightMaxSensorValue = ctrValue;
                            break;
                    }
                }
                else if (output_instance.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                {
                    try
                    {
                        ctrValue = (float)Convert.ToDouble(ctrText);

                        // Lux is the only case clamped at both ends, to the range from
                        // sensorLuxMinValue to sensorLuxMaxValue. E.g. with a range of 0 to 2000,
                        // "2500" would be stored and shown as 2000.
                        if (ctrValue > output_instance.sensorLuxMaxValue)
                        {
                            ctrValue = output_instance.sensorLuxMaxValue;
                        }
                        else if (ctrValue < output_instance.sensorLuxMinValue)
                        {
                            ctrValue = output_instance.sensorLuxMinValue;
                        }
                    }
                    catch
                    {
                        if (text_index == "1")
                        {
                            ctrValue = (float)output_instance.lx_sunlightMinSensorValue;
                        }
                        else if (text_index == "3")
                        {
                            ctrValue = (float)output_instance.lx_sunlightMaxSensorValue;
                        }
                    }

                    // Here the value is stored before the box is rewritten. The order does not
                    // matter, since the rewrite's TextChanged pass reads stored fields only when
                    // parsing fails.
                    switch (text_index)
                    {
                        case "1":
                            output_instance.lx_sunlightMinSensorValue = ctrValue;
                            break;
                        case "3":
                            output_instance.lx_sunlightMaxSensorValue = ctrValue;
                            break;
                    }

                    lightTabFuncTab_Sunligth.Controls.OfType<TextBox>().Where(t => t.Name == ("SunlightSrValueTbox" + text_index)).Single().Text = ctrValue.ToString("0");
                }
            }
        }

        /// <summary>
        /// Applies the same key filter as the twilight boxes: digits, backspace and '.', with Enter
        /// let through. Unlike that filter it runs even when current_instance is null, since it
        /// touches no instance data. Because '-' is dropped, typed values are never negative, and
        /// outside Lux mode only upper caps are applied.
        /// </summary>
        private void SunlightSrValueTbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = (TextBox)sender;

            string text_index = textBox.Name.Substring(("SunlightSrValueTbox").Length);

            if (e.KeyChar == '\r')
            {
                return;
            }

            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the chosen threshold by casting the combo's SelectedIndex straight to
        /// Light_Sensor_Sunlight_Threshold. The item at position n is therefore taken as the enum
        /// value n, so the combo's item order must match the enum's numeric values starting at 0.
        /// </summary>
        private void SunlightThresholdCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
            {
                return;
            }

            Sensor_Light_Instance output_instance = (Sensor_Light_Instance)current_instance;
            output_instance.sunlightThreshold = (Light_Sensor_Sunlight_Threshold)SunlightThresholdCbox.SelectedIndex;
        }
        #endregion

    }
}
