using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Sage.Windows.Forms.Controls
{
    /// <summary>A text box for a number bound to a data source: the characters it accepts, and the colours of negative and positive values.</summary>
    public class BindableNumericTextBox : TextBox
    {
        public bool AllowDecimal { get; set; }

        public bool AllowGroupSeparator { get; set; }

        public bool AllowNegative { get; set; }

        public bool AllowSpace { get; set; }

        public Color NegativeColor { get; set; }

        public Color PositiveColor { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            NumberFormatInfo format = NumberFormatInfo.CurrentInfo;
            string key = e.KeyChar.ToString();
            bool allowed = char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)
                || (AllowDecimal && key == format.NumberDecimalSeparator)
                || (AllowGroupSeparator && key == format.NumberGroupSeparator)
                || (AllowNegative && key == format.NegativeSign)
                || (AllowSpace && e.KeyChar == ' ');
            e.Handled = !allowed;
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            ForeColor = Text.TrimStart().StartsWith(NumberFormatInfo.CurrentInfo.NegativeSign) ? NegativeColor : PositiveColor;
            base.OnTextChanged(e);
        }
    }

    /// <summary>
    /// The parse, format and range check of a number that a text box is bound to (the Binding's
    /// Parse and Format events, the box's Validating event).
    /// </summary>
    public class BindingNumber<T> where T : struct, IConvertible, IComparable
    {
        public T MinValue { get; set; }

        public T MaxValue { get; set; }

        /// <summary>The box's text as the number (an empty text as zero).</summary>
        public void GenericParse(object sender, ConvertEventArgs e)
        {
            string text = Convert.ToString(e.Value, CultureInfo.CurrentCulture).Trim();
            e.Value = text.Length == 0 ? default(T) : (T)Convert.ChangeType(decimal.Parse(text, NumberStyles.Number, CultureInfo.CurrentCulture), typeof(T), CultureInfo.CurrentCulture);
        }

        /// <summary>The number as the box's text.</summary>
        public void GenericFormat(object sender, ConvertEventArgs e)
        {
            if (e.Value is IFormattable)
            {
                e.Value = ((IFormattable)e.Value).ToString(null, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>Refuses a text that is no number or lies outside MinValue..MaxValue.</summary>
        public void GenericMinMaxValidating(object sender, CancelEventArgs e)
        {
            string text = ((Control)sender).Text.Trim();
            if (text.Length == 0)
            {
                return;
            }
            decimal number;
            if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number))
            {
                e.Cancel = true;
                return;
            }
            T value = (T)Convert.ChangeType(number, typeof(T), CultureInfo.CurrentCulture);
            e.Cancel = value.CompareTo(MinValue) < 0 || value.CompareTo(MaxValue) > 0;
        }
    }
}
