/*
 * A text box that filters keystrokes to digits, backspace and the separators or signs that its
 * Allow flags enable. It colours its text by whether the culture's negative sign is present.
 * Separators and sign are read from the current culture when the box is built. The minus key
 * toggles a leading sign instead of inserting itself. The colour is refreshed on key-up and when
 * Text is set through this class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    // restrict type TB
    public class BindableNumericTextBox : TextBox
    {
        #region Vars n Props
        private Container components = null;
        private Color _negativeColor = Color.Red;
        /// <summary>
        /// Set from ForeColor in the constructor, so a ForeColor set later does not change the
        /// positive colour.
        /// </summary>
        private Color _positiveColor;

        private string decimalSeparator;
        private string groupSeparator;
        private string negativeSign;

        private bool allowSpace;
        /// <summary>
        /// All four Allow flags start false, so by default only digits and backspace get through.
        /// </summary>
        private bool allowNegative;
        private bool allowGroupSeparator;
        private bool allowDecimalSeparator;

        public bool AllowSpace
        {
            get { return allowSpace; }
            set { allowSpace = value; }
        }

        public bool AllowNegative
        {
            get { return allowNegative; }
            set { allowNegative = value; }
        }

        public bool AllowGroupSeparator
        {
            get { return allowGroupSeparator; }
            set { allowGroupSeparator = value; }
        }

        public bool AllowDecimal
        {
            get { return allowDecimalSeparator; }
            set { allowDecimalSeparator = value; }
        }
        
        public Color NegativeColor
        {
            get { return _negativeColor; }
            set { _negativeColor = value; }
        }
        
        public Color PositiveColor
        {
            get { return _positiveColor; }
            set { _positiveColor = value; }
        }

        /// <summary>
        /// Because this hides TextBox.Text rather than overriding it, the colour update runs only
        /// when the property is set through a BindableNumericTextBox reference.
        /// </summary>
        public new string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                // The sign counts anywhere in the text, not just at the start.
                if (base.Text.IndexOf(negativeSign) < 0)
                {
                    ForeColor = PositiveColor;
                }
                else
                {
                    ForeColor = NegativeColor;
                }
            }
        }
        #endregion

        public BindableNumericTextBox()
        {
            NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;
            decimalSeparator   = numberFormatInfo.NumberDecimalSeparator;
            groupSeparator     = numberFormatInfo.NumberGroupSeparator;
            negativeSign       = numberFormatInfo.NegativeSign;
            
            // The colour is captured before InitializeComponent, so the positive colour is the
            // default ForeColor.
            PositiveColor = this.ForeColor;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (Text.IndexOf(negativeSign) < 0)
            {
                ForeColor = PositiveColor;
            }
            else
            {
                ForeColor = NegativeColor;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // Cultures whose group separator is a non-breaking space would never match a typed
            // space, so the separator becomes a plain space.
            if(groupSeparator == '\u00A0'.ToString())
                 groupSeparator = " ";

            string keyInput = e.KeyChar.ToString();

            if (char.IsDigit(e.KeyChar))
            {
                // Digits are OK
            }
            else if (allowDecimalSeparator && keyInput.Equals(decimalSeparator))
            {
                // Decimal separator is OK
            }
            else if (allowGroupSeparator && keyInput.Equals(groupSeparator))
            {
                // Grouping separator is OK
            }
            else if (allowNegative && keyInput.Equals(negativeSign))
            {
                // Negative sign toggle
                if (Text.IndexOf(negativeSign) < 0)
                {
                    // Prefixing the sign shifts the caret right by one; for "45" with the caret at
                    // 2, the text becomes "-45" with the caret at 3.
                    int pos = SelectionStart;
                    Text = negativeSign + Text;
                    SelectionStart = pos + 1;
                }
                else
                {
                    int pos = SelectionStart;
                    // Every occurrence of the sign is removed, and the caret moves back one unless
                    // it was already at the start.
                    Text = Text.Replace(negativeSign, "");
                    if (pos > 0)
                    {
                        SelectionStart = pos - 1;
                    }
                }
                // Marked handled so the sign the user typed is not inserted on top of the toggle.
                e.Handled = true;
            }
            else if ((int)e.KeyChar == 8)
            {
                // Backspace OK
            }
            else if (allowSpace && e.KeyChar == ' ')
            {
                //Space ok if indicated
            }
            else
            {
                // Handled keystrokes are dropped, so any other character never reaches the text.
                e.Handled = true;
            }
        }
    }
}
