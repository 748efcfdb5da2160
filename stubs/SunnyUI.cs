// Stand-in for the SunnyUI control library (Sunny.UI), which no registry serves: the text box the
// designers create, with only the members the program sets or reads. Styling is stored and ignored.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle { Custom }

    public class UITextBox : TextBox
    {
        public enum UIEditType { String, Integer, Double }

        public UITextBox()
        {
            // The library's box is a user control that may sit on a transparent background.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public UIStyle Style { get; set; }
        public Color RectColor { get; set; }
        public bool ShowText { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
        public string TagString { get; set; }
        public int Radius { get; set; }
        public Color ButtonFillColor { get; set; }
        public Color ButtonFillHoverColor { get; set; }
        public Color ButtonFillPressColor { get; set; }
        public Color ButtonRectColor { get; set; }
        public Color ButtonRectHoverColor { get; set; }
        public Color ButtonRectPressColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color ScrollBarColor { get; set; }
        public AutoSizeMode AutoSizeMode { get; set; }

        /// <summary>Keeps the box to whole (Integer) or decimal (Double) numbers.</summary>
        public UIEditType Type { get; set; } = UIEditType.String;

        public int IntValue
        {
            get => int.TryParse(Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out int v) ? v : 0;
            set => Text = value.ToString(CultureInfo.CurrentCulture);
        }

        public double DoubleValue
        {
            get => double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out double v) ? v : 0;
            set => Text = value.ToString(CultureInfo.CurrentCulture);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Type != UIEditType.String && !char.IsControl(e.KeyChar))
            {
                string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                bool ok = char.IsDigit(e.KeyChar)
                    || (e.KeyChar == '-' && SelectionStart == 0 && !Text.Contains("-"))
                    || (Type == UIEditType.Double && e.KeyChar.ToString() == sep && !Text.Contains(sep));
                if (!ok) e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
