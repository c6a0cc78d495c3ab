/*
 * Builds a fixed dialog of sixteen scene rows at run time and, when its button is pressed, turns
 * each edited percentage into a raw DALI level and writes back the colour values. One constructor
 * takes xy coordinates, the other Tc and RGB/RGBW values. Each copies them into the public arrays
 * before the controls are built, so the boxes show them. The level, removed and raw-value results
 * are filled only by the button handler, and the caller reads all fields after OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DLC02
{
    /// <summary>
    /// Edits the sixteen scenes of a lamp or group: each a level in percent on the given dim curve,
    /// or removed, plus the colour value that the colour mode asks for (Tc in mirek, xy, or
    /// RGB/RGBW). After OK the caller reads the arrays back.
    /// </summary>
    public class SceneDialog : Form
    {
        /// <summary>
        /// Raw DALI level for each scene, or 255 when removed; set only on OK.
        /// </summary>
        public byte[] SceneValue = new byte[16];
        public float[] SceneValue_percent = new float[16];
        /// <summary>
        /// Read from the check boxes on OK; the constructor's remove argument only sets their
        /// starting state.
        /// </summary>
        public bool[] SceneRemove = new bool[16];
        public int[,] g_Scene_xyValue = new int[16, 2];
        public int[] SceneTwValue = new int[16];
        public byte[,] g_SceneRgbwValue = new byte[16, 4];

        private DimCurveType dimCurveType;
        private DT8_ColorMode colorMode;
        private NumericUpDown[] levelNum = new NumericUpDown[16];
        private CheckBox[] removeCbox = new CheckBox[16];
        /// <summary>
        /// Columns past the mode's colour count stay null, and the OK handler stops at the first
        /// null.
        /// </summary>
        private NumericUpDown[,] colourNum = new NumericUpDown[16, 4];
        private Button okButton = new Button();

        public SceneDialog(DimCurveType dimCurve, byte colorMode, float[] SceneValue_percent, int[,] g_Scene_xyValue, bool[] SceneRemove, switchSceneBtn btn)
        {
            // Array.Copy walks a two-dimensional array in row order, so 32 covers all sixteen x,y
            // pairs.
            Array.Copy(g_Scene_xyValue, this.g_Scene_xyValue, 32);
            // No Tc limits are passed here, so a Tc box would accept 0 to 65535.
            InitializeComponent(dimCurve, colorMode, SceneValue_percent, SceneRemove, 0, 65535, btn);
        }

        public SceneDialog(DimCurveType dimCurve, float[] SceneValue_percent, byte colorMode, int[] SceneTwValue, byte[,] g_SceneRgbwValue, bool[] SceneRemove, int TwMin, int TwMax, switchSceneBtn btn)
        {
            Array.Copy(SceneTwValue, this.SceneTwValue, 16);
            // 64 is sixteen rows of four bytes: R, G, B, W.
            Array.Copy(g_SceneRgbwValue, this.g_SceneRgbwValue, 64);
            InitializeComponent(dimCurve, colorMode, SceneValue_percent, SceneRemove, TwMin, TwMax, btn);
        }

        public DialogResult ShowDialog(string title)
        {
            Text = title;
            return ShowDialog();
        }

        /// <summary>
        /// One row a scene: level, removed, then the colour boxes of the mode. A Tc of 65535 or
        /// outside TwMin..TwMax shows as the lowest, and is kept as 65535 (MASK) while removed.
        /// </summary>
        private void InitializeComponent(DimCurveType dimCurve, byte mode, float[] percent, bool[] remove, int TwMin, int TwMax, switchSceneBtn btn)
        {
            dimCurveType = dimCurve;
            colorMode = (DT8_ColorMode)mode;
            string[] colourNames = colorMode == DT8_ColorMode.Temperature_Tc ? new[] { "Tc (mirek)" }
                : colorMode == DT8_ColorMode.xy_Coordinate ? new[] { "x", "y" }
                : colorMode == DT8_ColorMode.RGB ? new[] { "R", "G", "B" }
                : colorMode == DT8_ColorMode.RGBW ? new[] { "R", "G", "B", "W" } : new string[0];
            AddLabel("Level (%)", 90, 8);
            AddLabel("Removed", 180, 8);
            for (int c = 0; c < colourNames.Length; c++)
            {
                AddLabel(colourNames[c], 260 + c * 80, 8);
            }
            for (int i = 0; i < 16; i++)
            {
                int top = 32 + i * 26;
                AddLabel("Scene " + i, 12, top + 2);
                levelNum[i] = new NumericUpDown() { Location = new Point(90, top), Size = new Size(70, 20), DecimalPlaces = 1, Maximum = 100, Increment = 0.1m, Name = "levelNum" + i };
                levelNum[i].Value = percent[i] >= 0 && percent[i] <= 100 ? (decimal)percent[i] : 100;
                removeCbox[i] = new CheckBox() { Location = new Point(195, top), Size = new Size(20, 20), Checked = remove[i], Name = "removeCbox" + i };
                Controls.Add(levelNum[i]);
                Controls.Add(removeCbox[i]);
                for (int c = 0; c < colourNames.Length; c++)
                {
                    NumericUpDown num = new NumericUpDown() { Location = new Point(260 + c * 80, top), Size = new Size(70, 20), Name = "colourNum" + i + "_" + c };
                    if (colorMode == DT8_ColorMode.Temperature_Tc)
                    {
                        num.Minimum = TwMin;
                        num.Maximum = TwMax;
                        num.Value = SceneTwValue[i] >= TwMin && SceneTwValue[i] <= TwMax ? SceneTwValue[i] : TwMin;
                    }
                    else if (colorMode == DT8_ColorMode.xy_Coordinate)
                    {
                        num.Maximum = 65535;
                        num.Value = g_Scene_xyValue[i, c];
                    }
                    else
                    {
                        num.Maximum = 255;
                        num.Value = g_SceneRgbwValue[i, c];
                    }
                    colourNum[i, c] = num;
                    Controls.Add(num);
                }
            }
            okButton.Text = btn == switchSceneBtn.Download ? "Download" : "Save";
            okButton.Name = "okButton";
            okButton.Location = new Point(12, 32 + 16 * 26 + 8);
            okButton.Size = new Size(100, 26);
            okButton.Click += okButton_Click;
            Controls.Add(okButton);
            ClientSize = new Size(Math.Max(300, 270 + colourNames.Length * 80), okButton.Bottom + 12);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        private void AddLabel(string text, int left, int top)
        {
            Controls.Add(new Label() { Text = text, Location = new Point(left, top), AutoSize = true });
        }

        /// <summary>
        /// A level becomes the raw DALI value whose light output on the dim curve is nearest to
        /// it; a removed scene is 255 (MASK).
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // The curve is searched by index, so the chosen index becomes the raw value.
            double[] curve = dimCurveType == DimCurveType.Liner ? DLC_Main_Form.Liner_LightLevel : DLC_Main_Form.LightLevel;
            for (int i = 0; i < 16; i++)
            {
                SceneRemove[i] = removeCbox[i].Checked;
                SceneValue_percent[i] = (float)levelNum[i].Value;
                SceneValue[i] = 255;
                if (!SceneRemove[i])
                {
                    byte nearest = 0;
                    // Index 0 is the starting guess, and strict less-than keeps the lower raw
                    // value on a tie.
                    for (int v = 1; v < curve.Length; v++)
                    {
                        if (Math.Abs(curve[v] - SceneValue_percent[i]) < Math.Abs(curve[nearest] - SceneValue_percent[i]))
                        {
                            nearest = (byte)v;
                        }
                    }
                    SceneValue[i] = nearest;
                }
                // For Tc this runs once, for xy twice, for RGB three times and for RGBW four
                // times; it does not run when the mode has no colour boxes.
                for (int c = 0; c < 4 && colourNum[i, c] != null; c++)
                {
                    if (colorMode == DT8_ColorMode.Temperature_Tc)
                    {
                        // A removed scene stores 65535 (MASK) instead of the box value; xy and RGB
                        // values are kept as shown.
                        SceneTwValue[i] = SceneRemove[i] ? 65535 : (int)colourNum[i, c].Value;
                    }
                    else if (colorMode == DT8_ColorMode.xy_Coordinate)
                    {
                        g_Scene_xyValue[i, c] = (int)colourNum[i, c].Value;
                    }
                    else
                    {
                        g_SceneRgbwValue[i, c] = (byte)colourNum[i, c].Value;
                    }
                }
            }
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }
    }
}
