/*
 * Shows an edit panel for one colour setting, picked by element 0 of the caller's int array, and
 * writes the edited values back into that same array when OK is clicked. There are four modes:
 * colour temperature (slider plus preset buttons), RGB picker, RGBW picker using alpha as the
 * fourth channel, and xy sliders with a clickable chart. The constructor turns stored values into
 * control state, converting mired to kelvin and 0..65534 xy counts to two-decimal fractions. Event
 * handlers keep the read-only text boxes in step with the controls. A "MASK" or "mask" text stands
 * for 0xFFFF, and callers read the array after ShowDialog(title) returns OK.
 */
using CustomControl;
using DLC02.Properties;
using System;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using System.Windows.Media;

namespace DLC02 {
  public partial class DT8TwSetValueDialog : Form {
    public DT8TwSetValueDialog(int[] SetValueConfig) {
      InitializeComponent();
      // The caller's array replaces the field's own new int[7], so the OK handler writes straight
      // into the caller's array and index 0 keeps selecting the mode.
      g_DT8SetValue = SetValueConfig;
      
      if (SetValueConfig[0] == (int)DT8_ColorMode.Temperature_Tc) {
        DT8TwSetValuePanel.Visible = true;
        DT8RGBSetValuePanel.Visible = false;
        xy_Panel.Visible = false;
        RGBW_Panel1.Visible = false;

        int kelvin, remainder;
        // Index 3 is the smallest mired value and so gives the highest kelvin. Each conversion
        // rounds to the nearest 100 K: 153 gives 6535, remainder 35, so 6500; 1000000/370 = 2702
        // becomes 2700.
        kelvin = 1000000 / SetValueConfig[3];
        remainder = kelvin % 100;
        if (remainder >= 50) {
          kelvin = kelvin + 100;
        }

        kelvin = kelvin - remainder;
        DT8TwSetValueLTrackBar.L_Maximum = kelvin;

        kelvin = 1000000 / SetValueConfig[2];

        remainder = kelvin % 100;
        if (remainder >= 50) {
          kelvin = kelvin + 100;
        }
        kelvin = kelvin - remainder;

        DT8TwSetValueLTrackBar.L_Minimum = kelvin;

        kelvin = 1000000 / SetValueConfig[1];

        remainder = kelvin % 100;
        if (remainder >= 50) {
          kelvin = kelvin + 100;
        }
        kelvin = kelvin - remainder;

        // A masked 0xFFFF in index 1 gives 1000000/65535 = 15, which rounds to 0 K and stays below
        // the minimum, so the slider keeps its designer value.
        if (kelvin >= DT8TwSetValueLTrackBar.L_Minimum) {
          DT8TwSetValueLTrackBar.L_Value = kelvin;
        }
        if (SetValueConfig[1] != 0xFFFF) {
          DT8TwSetValueTextBox.Text = DT8TwSetValueLTrackBar.L_Value.ToString() + 'K';
        }
        else {
          DT8TwSetValueTextBox.Text = "MASK";
        }

        // Presets 0..5 pair with buttons 0..5 by name suffix; a preset outside the device range
        // disables its button, and button 6 is left as the designer set it.
        int[] presetKelvin = new int[] { 2700, 3000, 4000, 4500, 5700, 6000 };
        for (int i = 0; i < presetKelvin.Length; i++) {
          if ((presetKelvin[i] < DT8TwSetValueLTrackBar.L_Minimum) || (presetKelvin[i] > DT8TwSetValueLTrackBar.L_Maximum)) {
            DT8TwSetValuePanel.Controls.OfType<Button>().Where(tb => tb.Name == "DT8TwSetValueButton" + i).Single().Enabled = false;
          }
          else {
            DT8TwSetValuePanel.Controls.OfType<Button>().Where(tb => tb.Name == "DT8TwSetValueButton" + i).Single().Enabled = true;
          }
        }

      }
      else if (SetValueConfig[0] == (int)DT8_ColorMode.RGB) {
        DT8TwSetValuePanel.Visible = false;
        xy_Panel.Visible = false;
        RGBW_Panel1.Visible = false;
        DT8RGBSetValuePanel.Visible = true;

        // Channels are cast to byte, so values above 255 keep only their low eight bits.
        System.Windows.Media.Color mediaColor = System.Windows.Media.Color.FromRgb((byte)SetValueConfig[1], (byte)SetValueConfig[2], (byte)SetValueConfig[3]);
        colorPickerStandard1.InitialColor = mediaColor;
        colorPickerStandard1.SelectedColor = mediaColor;

      }
      else if (SetValueConfig[0] == (int)DT8_ColorMode.RGBW) {
        DT8TwSetValuePanel.Visible = false;
        DT8RGBSetValuePanel.Visible = false;
        xy_Panel.Visible = false;
        RGBW_Panel1.Visible = true;
        // In RGBW mode index 4 travels as the picker's alpha channel.
        System.Windows.Media.Color mediaColor = System.Windows.Media.Color.FromArgb((byte)SetValueConfig[4], (byte)SetValueConfig[1], (byte)SetValueConfig[2], (byte)SetValueConfig[3]);
        colorPickerStandardWithAlpha1.InitialColor = mediaColor;
        colorPickerStandardWithAlpha1.SelectedColor = mediaColor;
      }
      else if (SetValueConfig[0] == (int)DT8_ColorMode.xy_Coordinate) {
        DT8TwSetValuePanel.Visible = false;
        DT8RGBSetValuePanel.Visible = false;
        RGBW_Panel1.Visible = false;
        xy_Panel.Visible = true;

        float x = 0, y = 0;
        // Values are counts over 65534, for example 20971 / 65534 rounds to 0.32.
        x = Convert.ToSingle((double)SetValueConfig[1] / 65534);
        y = Convert.ToSingle((double)SetValueConfig[2] / 65534);


        x = (float)Math.Round(x, 2);
        y = (float)Math.Round(y, 2);
        // The text is set before the slider value, so if clamping changes the slider, ValueChanged
        // rewrites the text: 60000 first shows 0.92, then the slider clamps to 52428 and the text
        // becomes 0.8. In the mask branch the order is reversed so that "mask" wins.
        if (SetValueConfig[1] != 65535) {
          xy_Textbox0.Text = x.ToString();
          if (SetValueConfig[1] <= xy_Trackbar0.Maximum) {
            xy_Trackbar0.Value = SetValueConfig[1];
          }
          else {
            xy_Trackbar0.Value = xy_Trackbar0.Maximum;
          }
        }
        else {
          xy_Trackbar0.Value = xy_Trackbar0.Maximum;
          xy_Textbox0.Text = "mask";
        }
        if (SetValueConfig[2] != 65535) {
          xy_Textbox1.Text = y.ToString();
          if (SetValueConfig[2] < xy_Trackbar1.Maximum) {
            xy_Trackbar1.Value = SetValueConfig[2];
          }
          else {
            xy_Trackbar1.Value = xy_Trackbar1.Maximum;
          }
        }
        else {
          xy_Trackbar1.Value = xy_Trackbar1.Maximum;
          xy_Textbox1.Text = "mask";
        }
      }

    }

    /// <summary>
    /// The button's index comes from its name suffix. Setting L_Value updates the text box through
    /// LValueChanged.
    /// </summary>
    public void DT8TwSetValueButton_Click(object sender, EventArgs e) {
      var button = (Button)sender;
      var objIndex = button.Name.Substring("DT8TwSetValueButton".Length);
      byte presetIndex = Convert.ToByte(objIndex);
      if (presetIndex > 6) {
        return;
      }

      // Only a button whose Text is "MASK" takes this branch. The others pick presetKelvin by their
      // name suffix.
      if (DT8TwSetValuePanel.Controls.OfType<Button>().Where(tb => tb.Name == "DT8TwSetValueButton" + objIndex).Single().Text == "MASK") {
        // The text is written after L_Value so that "MASK" replaces any kelvin text the
        // value-change handler wrote.
        DT8TwSetValueLTrackBar.L_Value = DT8TwSetValueLTrackBar.L_Maximum;
        DT8TwSetValueTextBox.Text = "MASK";
      }
      else {
        if (DT8TwSetValueLTrackBar.Enabled == false) {
          DT8TwSetValueLTrackBar.Enabled = true;
        }
        int[] presetKelvin = new int[] { 2700, 3000, 4000, 4500, 5700, 6000 };
        DT8TwSetValueLTrackBar.L_Value = presetKelvin[presetIndex];
      }
    }
    /// <summary>
    /// Any slider change replaces "MASK", which clears a mask chosen earlier.
    /// </summary>
    public void DT8TwSetValueLTrackBar_LValueChanged(object sender, EventArgs e) {
      DT8TwSetValueTextBox.Text = DT8TwSetValueLTrackBar.L_Value.ToString() + 'K';
    }
    private void DT8TwSetValueSureButton_Click(object sender, EventArgs e) {
      if(g_DT8SetValue[0] == (int)DT8_ColorMode.Temperature_Tc) {
        if (DT8TwSetValueTextBox.Text == "MASK") {
          g_DT8SetValue[1] = 0xFFFF;
        }
        else {
          // Kelvin goes back to mired, for example 2700 K gives 370.
          g_DT8SetValue[1] = 1000000 / DT8TwSetValueLTrackBar.L_Value;
        }
      }else if (g_DT8SetValue[0] == (int)DT8_ColorMode.RGB) {
        g_DT8SetValue[1] = colorPickerStandard1.SelectedColor.R;
        g_DT8SetValue[2] = colorPickerStandard1.SelectedColor.G;
        g_DT8SetValue[3] = colorPickerStandard1.SelectedColor.B;

        // 0xFF is kept only when all three channels are 0xFF; otherwise each 0xFF channel drops to
        // 0xFE, so (255, 10, 0) is stored as (254, 10, 0).
        if ((g_DT8SetValue[1] != 0xFF) || (g_DT8SetValue[2] != 0xFF) || (g_DT8SetValue[3] != 0xFF)) {
          if(g_DT8SetValue[1] == 0xFF) {
            g_DT8SetValue[1] = 0xFE;
          }
          if (g_DT8SetValue[2] == 0xFF) {
            g_DT8SetValue[2] = 0xFE;
          }
          if (g_DT8SetValue[3] == 0xFF) {
            g_DT8SetValue[3] = 0xFE;
          }
        }
      }
      else if(g_DT8SetValue[0] == (int)DT8_ColorMode.RGBW) {
        g_DT8SetValue[1] = colorPickerStandardWithAlpha1.SelectedColor.R;
        g_DT8SetValue[2] = colorPickerStandardWithAlpha1.SelectedColor.G;
        g_DT8SetValue[3] = colorPickerStandardWithAlpha1.SelectedColor.B;
        g_DT8SetValue[4] = colorPickerStandardWithAlpha1.SelectedColor.A;

        // This is the same reservation as RGB, with alpha in index 4 counted as a fourth channel.
        if ((g_DT8SetValue[1] != 0xFF) || (g_DT8SetValue[2] != 0xFF) || (g_DT8SetValue[3] != 0xFF) || (g_DT8SetValue[4] != 0xFF)){
          if (g_DT8SetValue[1] == 0xFF) {
            g_DT8SetValue[1] = 0xFE;
          }
          if (g_DT8SetValue[2] == 0xFF) {
            g_DT8SetValue[2] = 0xFE;
          }
          if (g_DT8SetValue[3] == 0xFF) {
            g_DT8SetValue[3] = 0xFE;
          }
          if (g_DT8SetValue[4] == 0xFF) {
            g_DT8SetValue[4] = 0xFE;
          }

        }

      }
      else if (g_DT8SetValue[0] == (int)DT8_ColorMode.xy_Coordinate) {
        // Each axis defaults to 0xFFFF and takes the slider value only when its text is not
        // "mask", so the two axes can be masked separately.
        g_DT8SetValue[1] = 0xFFFF;
        if (xy_Textbox0.Text != "mask") {
          g_DT8SetValue[1] = xy_Trackbar0.Value;
        }


        g_DT8SetValue[2] = 0xFFFF;
        if (xy_Textbox1.Text != "mask") {
          g_DT8SetValue[2] = xy_Trackbar1.Value;
        }
      }
    }
    private void DT8TwSetValueCancelButton_Click(object sender, EventArgs e) {
    }

    /// <summary>
    /// The OK and Cancel buttons carry DialogResult values, so a click closes the modal loop; the
    /// OK click handler has filled the array before this returns. Exceptions from ShowDialog are
    /// swallowed and the current DialogResult is returned.
    /// </summary>
    public DialogResult ShowDialog(string title) {
      Text = title;
      try {
        ShowDialog();
      }
      catch {

      }
      return DialogResult;
    }
    /// <summary>
    /// The sender is found again by name suffix and its matching text box is updated, so moving one
    /// slider clears "mask" only on that axis.
    /// </summary>
    public void xy_Trackbar_ValueChanged(object sender, EventArgs e) {
      var track = (TrackBar)sender;
      var objIndex = track.Name.Substring("xy_Trackbar".Length);
      float coordinate = xy_Panel.Controls.OfType<TrackBar>().Where(t => t.Name == "xy_Trackbar" + objIndex).Single().Value;
      coordinate /= 65534;
      xy_Panel.Controls.OfType<TextBox>().Where(t => t.Name == "xy_Textbox" + objIndex).Single().Text = Math.Round(coordinate, 2).ToString();
    }
    /// <summary>
    /// Only the texts change, and the slider positions are kept for any later edit.
    /// </summary>
    public void xySetMaskButton_Click(object sender, EventArgs e) {
      xy_Panel.Controls.OfType<TextBox>().Where(t => t.Name == "xy_Textbox" + 0).Single().Text = "mask";
      xy_Panel.Controls.OfType<TextBox>().Where(t => t.Name == "xy_Textbox" + 1).Single().Text = "mask";
  }

    /// <summary>
    /// The texts are written again after the sliders are set, because ValueChanged does not fire
    /// when a value is unchanged and a "mask" text would otherwise stay. These writes use the float
    /// before it is truncated to int.
    /// </summary>
    private void pictureBox1_MouseDown(object sender, MouseEventArgs e) {
      MovseState = MouseStatus.MouseDown;
      var _xy = new float[2];
      mousePointXY = e.Location;
      _xy = MovsePointToValue(_xy);


      xy_Trackbar0.Value = (int)_xy[0];
      xy_Trackbar1.Value = (int)_xy[1];
      _xy[0] = _xy[0] / 65534;
      _xy[1] = _xy[1] / 65534;
      xy_Textbox0.Text = Math.Round(_xy[0], 2).ToString();
      xy_Textbox1.Text = Math.Round(_xy[1], 2).ToString();

      MovsePointToPicture(mousePointXY);
    }

    private void pictureBox1_MouseUp(object sender, MouseEventArgs e) {
      MovseState = MouseStatus.MouseUp;
      MovsePointToPicture(e.Location);
    }

    /// <summary>
    /// Only drags that began with a press inside the picture update the values; the Off and MouseUp
    /// states ignore movement.
    /// </summary>
    private void pictureBox1_MouseMove(object sender, MouseEventArgs e) {
      var _xy = new float[2];
      if (MovseState == MouseStatus.MouseDown) {
        mousePointXY = e.Location;
        _xy = MovsePointToValue(_xy);

        xy_Trackbar0.Value = (int)_xy[0];
        xy_Trackbar1.Value = (int)_xy[1];
        _xy[0] /= 65534;
        _xy[1] /= 65534;
        xy_Textbox0.Text = Math.Round(_xy[0], 2).ToString();
        xy_Textbox1.Text = Math.Round(_xy[1], 2).ToString();
        MovsePointToPicture(mousePointXY);
      }

    }


    /// <summary>
    /// This fills and returns the passed array. Because mousePointXY is a PointF, X / Width is a
    /// float fraction: X = 50 on a width of 200 gives 0.25 × 52428 = 13107.
    /// </summary>
    float[] MovsePointToValue(float[] _xy) {
      var x = Convert.ToSingle(mousePointXY.X / pictureBox1.Width);
      _xy[0] = Convert.ToSingle(x * xy_Trackbar0.Maximum);
      var y = Convert.ToSingle(mousePointXY.Y / pictureBox1.Height);
      // Y is inverted, so the top edge maps to 58981 and the bottom edge to 0.
      _xy[1] = Convert.ToSingle(xy_Trackbar1.Maximum - (y * xy_Trackbar1.Maximum));
      // Clamping keeps drag points outside the picture box within the slider range, since setting
      // TrackBar.Value outside Minimum..Maximum throws.
      if (_xy[0] > xy_Trackbar0.Maximum) {
        _xy[0] = xy_Trackbar0.Maximum;
      }
      if (_xy[0] < 0) {
        _xy[0] = 0;
      }
      if (_xy[1] > xy_Trackbar1.Maximum) {
        _xy[1] = xy_Trackbar1.Maximum;
      }
      if (_xy[1] < 0) {
        _xy[1] = 0;
      }
      return _xy;
    }

    /// <summary>
    /// This holds the last pointer position, read by MovsePointToValue.
    /// </summary>
    PointF mousePointXY = Point.Empty;
    MouseStatus MovseState = MouseStatus.Off;
    void MovsePointToPicture(PointF _XY) {
    }

  }
}
