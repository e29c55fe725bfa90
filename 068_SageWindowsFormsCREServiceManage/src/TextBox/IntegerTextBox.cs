using System;
using System.Globalization;
using System.Windows.Forms;

namespace Sage.Windows.Forms.CRE.ServiceManagement.ArchiveWizard.TextBox
{
    /// <summary>
    /// A text box for a whole number: it takes digits (and the negative sign where negatives are
    /// allowed) up to the number of whole digits, and reads its text as a number within the range
    /// (0 when the text holds none). The grouping, decimal and prefix settings describe how the number
    /// is written; a whole number is written without them.
    /// </summary>
    public class IntegerTextBox : System.Windows.Forms.TextBox
    {
        public IntegerTextBox()
        {
            AllowNegative = true;
            NegativeSign = '-';
            DecimalPoint = '.';
            GroupSeparator = ',';
            Prefix = string.Empty;
            MaxWholeDigits = 10;
            RangeMin = int.MinValue;
            RangeMax = int.MaxValue;
        }

        public bool AllowNegative { get; set; }

        public char NegativeSign { get; set; }

        public char DecimalPoint { get; set; }

        public char GroupSeparator { get; set; }

        public int DigitsInGroup { get; set; }

        public int MaxDecimalPlaces { get; set; }

        public int MaxWholeDigits { get; set; }

        public string Prefix { get; set; }

        /// <summary>The edit options of the box (kept as set).</summary>
        public int Flags { get; set; }

        public long RangeMin { get; set; }

        public long RangeMax { get; set; }

        public int Int
        {
            get { return (int)Long; }
            set { Long = value; }
        }

        public long Long
        {
            get
            {
                long value;
                string text = Text.Trim().Replace(NegativeSign, '-');
                return long.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value)
                    ? Math.Max(RangeMin, Math.Min(RangeMax, value))
                    : 0;
            }
            set { Text = value.ToString(CultureInfo.InvariantCulture).Replace('-', NegativeSign); }
        }

        public double Double
        {
            get { return Long; }
            set { Long = (long)value; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            bool negative = e.KeyChar == NegativeSign && AllowNegative && SelectionStart == 0 && Text.IndexOf(NegativeSign) < 0;
            bool digit = char.IsDigit(e.KeyChar) && CountDigits(Text) - CountDigits(SelectedText) < MaxWholeDigits;
            e.Handled = !char.IsControl(e.KeyChar) && !negative && !digit;
            base.OnKeyPress(e);
        }

        private static int CountDigits(string text)
        {
            int count = 0;
            foreach (char c in text)
            {
                if (char.IsDigit(c))
                {
                    count++;
                }
            }
            return count;
        }
    }
}
