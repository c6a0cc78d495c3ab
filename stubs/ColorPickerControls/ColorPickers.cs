// Stand-in for the WPF colour-picker kit the program was built against; no package registry
// serves it. Written from how DT8TwSetValueDialog calls it: two WPF elements (hosted in an
// ElementHost) with a parameterless constructor and InitialColor / SelectedColor. Each one is
// a preview swatch plus R, G, B (and A) sliders. Not the original controls.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ColorPickerControls
{
    /// <summary>Shared body of the two pickers: a swatch and one slider per channel.</summary>
    public abstract class ColorPickerBase : UserControl
    {
        private readonly Slider _r, _g, _b, _a;
        private readonly TextBlock _rText, _gText, _bText, _aText;
        private readonly Border _swatch;
        private Color _initialColor = Colors.White;
        private Color _selectedColor = Colors.White;
        private bool _updating;

        public event EventHandler SelectedColorChanged;

        protected ColorPickerBase(bool withAlpha)
        {
            var panel = new StackPanel { Margin = new Thickness(6) };
            _swatch = new Border
            {
                Height = 32,
                Margin = new Thickness(0, 0, 0, 6),
                BorderBrush = Brushes.Gray,
                BorderThickness = new Thickness(1),
                Background = new SolidColorBrush(_selectedColor)
            };
            panel.Children.Add(_swatch);
            _r = AddRow(panel, "R", out _rText);
            _g = AddRow(panel, "G", out _gText);
            _b = AddRow(panel, "B", out _bText);
            if (withAlpha)
                _a = AddRow(panel, "W", out _aText);
            Content = panel;
            ShowColor(_selectedColor);
        }

        private Slider AddRow(StackPanel panel, string name, out TextBlock valueText)
        {
            var row = new DockPanel { Margin = new Thickness(0, 2, 0, 2) };
            var label = new TextBlock { Text = name, Width = 20, VerticalAlignment = VerticalAlignment.Center };
            valueText = new TextBlock { Width = 32, TextAlignment = TextAlignment.Right, VerticalAlignment = VerticalAlignment.Center };
            var slider = new Slider
            {
                Minimum = 0,
                Maximum = 255,
                SmallChange = 1,
                LargeChange = 16,
                IsSnapToTickEnabled = true,
                TickFrequency = 1,
                VerticalAlignment = VerticalAlignment.Center
            };
            DockPanel.SetDock(label, Dock.Left);
            DockPanel.SetDock(valueText, Dock.Right);
            row.Children.Add(label);
            row.Children.Add(valueText);
            row.Children.Add(slider);
            slider.ValueChanged += Slider_ValueChanged;
            panel.Children.Add(row);
            return slider;
        }

        private void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (_updating)
                return;
            byte a = _a != null ? (byte)_a.Value : (byte)255;
            SetSelected(Color.FromArgb(a, (byte)_r.Value, (byte)_g.Value, (byte)_b.Value));
        }

        private void ShowColor(Color c)
        {
            _updating = true;
            try
            {
                _r.Value = c.R; _rText.Text = c.R.ToString();
                _g.Value = c.G; _gText.Text = c.G.ToString();
                _b.Value = c.B; _bText.Text = c.B.ToString();
                if (_a != null) { _a.Value = c.A; _aText.Text = c.A.ToString(); }
                _swatch.Background = new SolidColorBrush(_a != null ? Color.FromRgb(c.R, c.G, c.B) : c);
            }
            finally
            {
                _updating = false;
            }
        }

        private void SetSelected(Color c)
        {
            if (_a == null)
                c = Color.FromRgb(c.R, c.G, c.B);
            bool changed = c != _selectedColor;
            _selectedColor = c;
            ShowColor(c);
            if (changed)
                SelectedColorChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The colour the picker started from.</summary>
        public Color InitialColor
        {
            get { return _initialColor; }
            set { _initialColor = value; }
        }

        /// <summary>The colour the sliders show; setting it moves the sliders.</summary>
        public Color SelectedColor
        {
            get { return _selectedColor; }
            set { SetSelected(value); }
        }
    }
}

namespace ColorPickerControls.Pickers
{
    /// <summary>R, G, B picker; SelectedColor.A is always 255.</summary>
    public class ColorPickerStandard : ColorPickerBase
    {
        public ColorPickerStandard() : base(false) { }
    }

    /// <summary>R, G, B plus a fourth channel carried as alpha (the W channel of RGBW).</summary>
    public class ColorPickerStandardWithAlpha : ColorPickerBase
    {
        public ColorPickerStandardWithAlpha() : base(true) { }
    }
}
