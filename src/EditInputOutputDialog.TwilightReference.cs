/*
 * Keeps six twilight reference text boxes in a light-sensor settings dialog consistent with the
 * Sensor_Light_Instance being edited, in either percent or lux units. The boxes are found by name
 * suffix 0 to 5 inside three containers: TwiilightRefeStepTCtr_s1 holds box 0, _s2 holds boxes 1
 * and 2, and _s3 holds boxes 3, 4 and 5. Boxes 0, 1 and 3 share stored slot 0, boxes 2 and 4 share
 * slot 1, and box 5 uses slot 2, in referenceLightValue for percent or lx_referenceLightValue for
 * lux. KeyPress filters characters, TextChanged caps or restores the text while typing, and Leave
 * clamps the value, keeps the slots ordered and stores it.
 */
using System.Linq;

namespace DLC02
{
    public partial class EditInputOutputDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on every edit of a reference box and only corrects the box's text; nothing is
        /// written to the instance here, since storing happens in TwiilightReferenceLab_Leave. The
        /// cast requires current_instance to be a Sensor_Light_Instance, and it sits outside the
        /// try block.
        /// </summary>
        private void TwiilightReferenceLab_TextChanged(object sender, System.EventArgs e)
        {
            if (current_instance == null) return;
            Sensor_Light_Instance instance = (Sensor_Light_Instance)current_instance;
            System.Windows.Forms.TextBox LabTextBox = (System.Windows.Forms.TextBox)sender;
            // The suffix after the fixed name prefix picks both the container and the stored slot;
            // for a box named TwiilightReferenceLab4 the index is "4", so the box is looked up in
            // _s3 and maps to slot 1.
            string index = LabTextBox.Name.Substring("TwiilightReferenceLab".Length);
            try
            {
                string TwiilightReferenceLabText = "";
                // The box is found again through its container by name, so Single needs exactly
                // one box with that name there. A suffix outside 0 to 5 leaves the text empty,
                // which fails to parse and lands in the catch, where no branch matches it either.
                if (index == "0") TwiilightReferenceLabText = TwiilightRefeStepTCtr_s1.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text;
                else if (index == "1" || index == "2") TwiilightReferenceLabText = TwiilightRefeStepTCtr_s2.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text;
                else if (index == "3" || index == "4" || index == "5") TwiilightReferenceLabText = TwiilightRefeStepTCtr_s3.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text;


                // Text that is not a number, such as an empty box or a lone '.', throws here and
                // is handled by the catch block below, which puts the stored value back.
                float value = (float)System.Convert.ToDouble(TwiilightReferenceLabText);
                if (instance.light_Sensor_Unit == Light_Sensor_Unit.Percent)
                {
                    // Setting Text below raises TextChanged again; the new "100" is not above 100,
                    // so the second pass changes nothing. Example: typing 1, 5, 0 shows 15 and
                    // then at once turns 150 into 100.
                    if (value > 100)
                    {
                        if (index == "0") TwiilightRefeStepTCtr_s1.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = "100";
                        else if (index == "1" || index == "2") TwiilightRefeStepTCtr_s2.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = "100";
                        else if (index == "3" || index == "4" || index == "5") TwiilightRefeStepTCtr_s3.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = "100";
                    }
                }
                else if (instance.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                {
                    // In lux mode only the upper bound is enforced while typing; sensorLuxMinValue
                    // is applied only on Leave, so a partial entry such as a single digit below
                    // the minimum is not disturbed. Example: with a maximum of 1000, typing 2000
                    // becomes 1000.
                    if (value > instance.sensorLuxMaxValue)
                    {
                        if (index == "0") TwiilightRefeStepTCtr_s1.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.sensorLuxMaxValue.ToString("0");
                        else if (index == "1" || index == "2") TwiilightRefeStepTCtr_s2.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.sensorLuxMaxValue.ToString("0");
                        else if (index == "3" || index == "4" || index == "5") TwiilightRefeStepTCtr_s3.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.sensorLuxMaxValue.ToString("0");
                    }
                }
            }
            catch
            {
                // Restores the box from its stored slot, shown rounded to a whole number by the
                // "0" format, using the same box-to-slot mapping as the Leave handler. If the unit
                // is neither Percent nor Lux, the box is left as typed.
                if (instance.light_Sensor_Unit == Light_Sensor_Unit.Percent)
                {
                    // Boxes 0, 1 and 3 are the first box in each container, so they all read slot
                    // 0.
                    if (index == "0" || index == "1" || index == "3")
                    {
                        if (index == "0") TwiilightRefeStepTCtr_s1.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.referenceLightValue[0].ToString("0");
                        else if (index == "1") TwiilightRefeStepTCtr_s2.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.referenceLightValue[0].ToString("0");
                        else if (index == "3") TwiilightRefeStepTCtr_s3.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.referenceLightValue[0].ToString("0");
                    }
                    else if (index == "2" || index == "4")
                    {
                        if (index == "2") TwiilightRefeStepTCtr_s2.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.referenceLightValue[1].ToString("0");
                        else if (index == "4") TwiilightRefeStepTCtr_s3.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.referenceLightValue[1].ToString("0");
                    }
                    else if (index == "5") TwiilightRefeStepTCtr_s3.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.referenceLightValue[2].ToString("0");
                }
                else if (instance.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                {
                    // Same mapping as the percent branch, but it reads the lux array
                    // lx_referenceLightValue.
                    if (index == "0" || index == "1" || index == "3")
                    {
                        if (index == "0") TwiilightRefeStepTCtr_s1.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.lx_referenceLightValue[0].ToString("0");
                        else if (index == "1") TwiilightRefeStepTCtr_s2.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.lx_referenceLightValue[0].ToString("0");
                        else if (index == "3") TwiilightRefeStepTCtr_s3.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.lx_referenceLightValue[0].ToString("0");
                    }
                    else if (index == "2" || index == "4")
                    {
                        if (index == "2") TwiilightRefeStepTCtr_s2.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.lx_referenceLightValue[1].ToString("0");
                        else if (index == "4") TwiilightRefeStepTCtr_s3.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.lx_referenceLightValue[1].ToString("0");
                    }
                    else if (index == "5") TwiilightRefeStepTCtr_s3.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.lx_referenceLightValue[2].ToString("0");
                }

            }
        }

        /// <summary>
        /// Commits a box when focus leaves it. An empty box is refilled from its stored slot.
        /// Otherwise the number is clamped to the unit's range and then limited by the neighbouring
        /// slots. The result is written into the instance array and shown back rounded.
        /// </summary>
        private void TwiilightReferenceLab_Leave(object sender, System.EventArgs e)
        {
            if (current_instance == null) return;
            Sensor_Light_Instance instance = (Sensor_Light_Instance)current_instance;
            System.Windows.Forms.TextBox LabTextBox = (System.Windows.Forms.TextBox)sender;
            string index = LabTextBox.Name.Substring("TwiilightReferenceLab".Length);
            string TwiilightReferenceLabText = "";
            if (index == "0") TwiilightReferenceLabText = TwiilightRefeStepTCtr_s1.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text;
            else if (index == "1" || index == "2") TwiilightReferenceLabText = TwiilightRefeStepTCtr_s2.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text;
            else if (index == "3" || index == "4" || index == "5") TwiilightReferenceLabText = TwiilightRefeStepTCtr_s3.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text;

            // Emptying a box does not clear the setting: the stored value for its slot is written
            // back and the instance is not changed.
            if (TwiilightReferenceLabText == "")
            {
                if (instance.light_Sensor_Unit == Light_Sensor_Unit.Percent)
                {
                    if (index == "0" || index == "1" || index == "3")
                    {
                        if (index == "0") TwiilightRefeStepTCtr_s1.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.referenceLightValue[0].ToString("0");
                        else if (index == "1") TwiilightRefeStepTCtr_s2.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.referenceLightValue[0].ToString("0");
                        else if (index == "3") TwiilightRefeStepTCtr_s3.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.referenceLightValue[0].ToString("0");
                    }
                    else if (index == "2" || index == "4")
                    {
                        if (index == "2") TwiilightRefeStepTCtr_s2.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.referenceLightValue[1].ToString("0");
                        else if (index == "4") TwiilightRefeStepTCtr_s3.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.referenceLightValue[1].ToString("0");
                    }
                    else if (index == "5") TwiilightRefeStepTCtr_s3.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.referenceLightValue[2].ToString("0");
                }
                else if (instance.light_Sensor_Unit == Light_Sensor_Unit.Lux)
                {
                    if (index == "0" || index == "1" || index == "3")
                    {
                        if (index == "0") TwiilightRefeStepTCtr_s1.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.lx_referenceLightValue[0].ToString("0");
                        else if (index == "1") TwiilightRefeStepTCtr_s2.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.lx_referenceLightValue[0].ToString("0");
                        else if (index == "3") TwiilightRefeStepTCtr_s3.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.lx_referenceLightValue[0].ToString("0");
                    }
                    else if (index == "2" || index == "4")
                    {
                        if (index == "2") TwiilightRefeStepTCtr_s2.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.lx_referenceLightValue[1].ToString("0");
                        else if (index == "4") TwiilightRefeStepTCtr_s3.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.lx_referenceLightValue[1].ToString("0");
                    }
                    else if (index == "5") TwiilightRefeStepTCtr_s3.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = instance.lx_referenceLightValue[2].ToString("0");
                }
                // Returning here keeps the parse below from running on an empty string.
                return;
            }

            // The text is non-empty here. When it was typed, KeyPress let only digits, '.',
            // backspace and Enter through.
            float value = (float)System.Convert.ToDouble(TwiilightReferenceLabText);
            if (instance.light_Sensor_Unit == Light_Sensor_Unit.Percent)
            {
                // Percent values are capped at 100, and an exact 0 becomes 1. Values between 0 and
                // 1 are kept as typed.
                if (value > 100)
                {
                    value = 100;
                }
                else if (value == 0)
                {
                    value = 1;
                }

                // The slots are kept ordered, slot 0 ≤ slot 1 ≤ slot 2, wherever a neighbour is
                // checked. For slot 0, a TwiilightStepsIndex of 0 stores the value with no upper
                // check, and any other step index caps it at slot 1. Example: slot 1 holds 40 and
                // the step index is 1, so 60 typed in box 3 is stored and shown as 40.
                if (index == "0" || index == "1" || index == "3")
                {
                    if (instance.TwiilightStepsIndex == 0)
                    {
                        instance.referenceLightValue[0] = value;
                    }
                    else
                    {
                        // שגיאת ערך מקסימלי
                        if (value > instance.referenceLightValue[1])
                        {
                            value = (float)instance.referenceLightValue[1];
                        }
                        instance.referenceLightValue[0] = value;
                    }
                }
                else if (index == "2" || index == "4")
                {
                    // שגיאת מינימום
                    if (instance.TwiilightStepsIndex == 1)
                    {
                        // With step index 1, slot 1 is bounded only from below, by slot 0.
                        // Example: slot 0 holds 20, so 10 entered in box 2 is stored as 20.
                        if (value < instance.referenceLightValue[0])
                        {
                            value = (float)instance.referenceLightValue[0];
                        }
                        instance.referenceLightValue[1] = value;
                    }
                    //שגיאת מקסימום ומינימום
                    else if (instance.TwiilightStepsIndex == 2)
                    {
                        // With step index 2, slot 1 must lie between slots 0 and 2. The lower
                        // bound is applied first, so if slot 0 is above slot 2 the upper bound
                        // decides the result.
                        if (value < instance.referenceLightValue[0])
                        {
                            value = (float)instance.referenceLightValue[0];
                        }
                        if (value > instance.referenceLightValue[2])
                        {
                            value = (float)instance.referenceLightValue[2];
                        }
                        instance.referenceLightValue[1] = value;
                    }
                    else
                    {
                        // For any other step index, slot 1 is stored with only the percent range
                        // applied and no neighbour check.
                        instance.referenceLightValue[1] = value;
                    }
                }
                else if (index == "5")
                {
                    // Slot 2 is bounded only from below, by slot 1, whatever TwiilightStepsIndex
                    // is, because it has no upper neighbour.
                    if (value < instance.referenceLightValue[1])
                    {
                        value = (float)instance.referenceLightValue[1];
                    }
                    instance.referenceLightValue[2] = value;
                }

                // Writes the clamped value back so the box shows what was stored, rounded to a
                // whole number, while the slot keeps the unrounded value. This Text change raises
                // TextChanged once more.
                if (index == "0") TwiilightRefeStepTCtr_s1.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = value.ToString("0");
                else if (index == "1" || index == "2") TwiilightRefeStepTCtr_s2.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = value.ToString("0");
                else if (index == "3" || index == "4" || index == "5") TwiilightRefeStepTCtr_s3.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = value.ToString("0");

            }
            else if (instance.light_Sensor_Unit == Light_Sensor_Unit.Lux)
            {
                // שגיאת ערך מקסימלי

                if (value > instance.sensorLuxMaxValue)
                {
                    // Lux values are held to the sensor's sensorLuxMinValue to sensorLuxMaxValue
                    // range before any slot ordering. The minimum is tested in an else branch, so
                    // only one bound is applied per entry.
                    value = instance.sensorLuxMaxValue;
                }
                //שגיאת ערך מינימום
                else if (value < instance.sensorLuxMinValue)
                {
                    value = instance.sensorLuxMinValue;
                }
                // The ordering rules mirror the percent branch exactly, applied to
                // lx_referenceLightValue with the same TwiilightStepsIndex cases.
                if (index == "0" || index == "1" || index == "3")
                {
                    if (instance.TwiilightStepsIndex == 0)
                    {
                        instance.lx_referenceLightValue[0] = value;
                    }
                    else
                    {
                        // שגיאת ערך מקסימלי
                        if (value > instance.lx_referenceLightValue[1])
                        {
                            // Example: slot 1 holds 500 lux and the step index is not 0, so 800
                            // typed in box 0 is stored and shown as 500.
                            value = (float)instance.lx_referenceLightValue[1];
                        }
                        instance.lx_referenceLightValue[0] = value;
                    }

                }
                else if (index == "2" || index == "4")
                {
                    // שגיאת מינימום
                    if (instance.TwiilightStepsIndex == 1)
                    {
                        // Example: slot 0 holds 300 lux and the step index is 1, so 250 typed in
                        // box 2 is stored and shown as 300.
                        if (value < instance.lx_referenceLightValue[0])
                        {
                            value = (float)instance.lx_referenceLightValue[0];
                        }
                        instance.lx_referenceLightValue[1] = value;
                    }
                    //שגיאת מקסימום ומינימום
                    else if (instance.TwiilightStepsIndex == 2)
                    {
                        // The bound from slot 0 is applied before the bound from slot 2, just as
                        // in the percent branch.
                        if (value < instance.lx_referenceLightValue[0])
                        {
                            value = (float)instance.lx_referenceLightValue[0];
                        }
                        if (value > instance.lx_referenceLightValue[2])
                        {
                            value = (float)instance.lx_referenceLightValue[2];
                        }
                        instance.lx_referenceLightValue[1] = value;
                    }
                    else
                    {
                        instance.lx_referenceLightValue[1] = value;
                    }
                }
                else if (index == "5")
                {
                    // As in percent mode, slot 2 is never stored below slot 1.
                    if (value < instance.lx_referenceLightValue[1])
                    {
                        value = (float)instance.lx_referenceLightValue[1];
                    }
                    instance.lx_referenceLightValue[2] = value;
                }

                // Lux write-back, using the same whole-number rounding and the same container
                // lookup as the percent branch.
                if (index == "0") TwiilightRefeStepTCtr_s1.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = value.ToString("0");
                else if (index == "1" || index == "2") TwiilightRefeStepTCtr_s2.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = value.ToString("0");
                else if (index == "3" || index == "4" || index == "5") TwiilightRefeStepTCtr_s3.Controls.OfType<System.Windows.Forms.TextBox>().Where(t => t.Name == "TwiilightReferenceLab" + index).Single().Text = value.ToString("0");
            }
        }

        /// <summary>
        /// Filters keystrokes before they reach a reference box. Digits, backspace (character 8),
        /// the Delete key code and '.' pass, and Enter returns early without being marked handled.
        /// A second '.' is not blocked here; the unparseable text that results is reset by
        /// TextChanged.
        /// </summary>
        private void TwiilightReferenceLab_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (current_instance == null) return;
            Sensor_Light_Instance instance = (Sensor_Light_Instance)current_instance;
            // Enter is let through unchanged rather than swallowed, so the key keeps its default
            // handling by the box and form.
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter)
            {
                return;
            }
            else if (char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == ((char)System.Windows.Forms.Keys.Delete) || e.KeyChar == '.')
            {
            }
            else
            {
                // Marking the event handled stops any other character from being inserted into the
                // box.
                e.Handled = true;
            }
        }
    }
}
