/*
 * A DateTimePicker that can show a blank field for "no date" while the base control still holds a
 * real date underneath. The object-typed Value property returns DBNull in that state. The null
 * flag and the saved display format are shared by the Value setter, ChangeToNonNullDate and the
 * close-up, key and focus handlers. Entering null swaps in a blank custom format, and leaving it
 * restores the saved one. Typing a digit or closing the drop-down while null brings the date back
 * into view.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    class DateTimePickerNullable : DateTimePicker
    {
        #region Member Variables

        // Save the override format flags to be returned later
        private string previousCustomFormat;
        /// <summary>
        /// Together with previousCustomFormat, this holds the display format to restore on leaving
        /// the null state. It defaults to Custom with the culture's short date pattern, e.g.
        /// M/d/yyyy under en-US.
        /// </summary>
        private DateTimePickerFormat previousFormat = DateTimePickerFormat.Custom;
        private bool _IsNull = false;

        public DateTimePickerNullable()
        {
            previousCustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
        }
        #endregion

        #region Custom Properties

        /// <summary>
        /// Hides the base DateTime Value with an object-typed one so callers can pass and receive
        /// DBNull. null, DBNull and DateTime.MinValue all enter the null state. Any other value
        /// must be a DateTime; it leaves the null state and restores the saved format.
        /// </summary>
        public new object Value
        {
            get
            {
                if (_IsNull == true)
                    return System.DBNull.Value;
                else
                    return base.Value;
            }
            set
            {
                if ((value == null) || (value == System.DBNull.Value) || ((DateTime)value == DateTime.MinValue))
                {
                    // Saving only on the first transition keeps a second null assignment from
                    // overwriting the saved format with the blank one.
                    if (_IsNull == false)
                    {
                        // Save the format if this is the first time we are going null
                        previousFormat = this.Format;
                        previousCustomFormat = this.CustomFormat;
                    }
                    this.Format = DateTimePickerFormat.Custom;
                    // A single-space custom format makes the control show blank text while
                    // base.Value still holds a date.
                    this.CustomFormat = " ";
                    _IsNull = true;
                    // Shifts the hidden underlying date by one tick (100 nanoseconds); nothing
                    // shows because the format is blank.
                    base.Value = base.Value + new TimeSpan(1);
                }
                else
                {
                    if (_IsNull == true)
                    {
                        this.Format = previousFormat;
                        this.CustomFormat = previousCustomFormat;
                        _IsNull = false;
                    }
                    base.Value = (DateTime)value;
                }
            }
        }

        public bool IsNullDate
        {
            get { return _IsNull; }
            // The setter only changes the flag; the display format is switched only by Value and
            // ChangeToNonNullDate.
            set { _IsNull = value; }
        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// Leaving the null state on close-up happens only when no mouse button is down at that
        /// moment.
        /// </summary>
        protected override void OnCloseUp(System.EventArgs eventArgs)
        {
            if (Control.MouseButtons == 0)
                ChangeToNonNullDate();
            base.OnCloseUp(eventArgs);
        }

        /// <summary>
        /// Restores the saved format, nudges the underlying date by one tick and clears the null
        /// flag. Returns true only when it actually left the null state, which OnKeyDown uses to
        /// decide whether to resend a digit.
        /// </summary>
        protected bool ChangeToNonNullDate()
        {
            if (_IsNull == true)
            {
                this.Format = previousFormat;
                this.CustomFormat = previousCustomFormat;
                base.Value = base.Value + new TimeSpan(1);
                _IsNull = false;

                // HACK! - WinForms refuse to fire valuechanged event, so we need to simulate
                // someone pressing the right arrow on the date.
                SendKeys.SendWait("{right}");
                return true;
            }
            return false;
        }

        protected override void OnFormatChanged(EventArgs e)
        {
            base.OnFormatChanged(e);
        }

        // Key Pressed
        protected override void OnKeyDown(KeyEventArgs eventArgs)
        {
            // Maps numeric keypad keys to digit characters, e.g. NumPad7 becomes '7'. Any Alt,
            // Control or Shift modifier blanks the character, so no digit handling happens.
            char ch = (Char)eventArgs.KeyValue;
            if (eventArgs.Alt || eventArgs.Control || eventArgs.Shift) ch = (char)0;

            if (ch != (char)0 &&
                (int)eventArgs.KeyData >= (int)Keys.NumPad0 && 
                (int)eventArgs.KeyData <= (int)Keys.NumPad9)
            {
                ch = (char)((int)eventArgs.KeyData - ((int)Keys.NumPad0) + '0');
            }

            if (char.IsDigit(ch))
            {
                // When the picker was null, the digit is sent again after the format is restored,
                // so it goes into the now-visible date field.
                if ( ChangeToNonNullDate() )
                    SendKeys.SendWait(ch.ToString());
            }
            base.OnKeyDown(eventArgs);

            // In case we're null and the user presses a delete, make sure to null it out again.
            if (eventArgs.KeyCode == Keys.Delete)
            {
                base.OnCloseUp(eventArgs);
                this.Value = System.DBNull.Value;
            }

        }
        /// <summary>
        /// On focus a non-null picker is driven into the null state and straight back out through
        /// ChangeToNonNullDate, which also sends the right-arrow keystroke; a null picker is left
        /// as is.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if (this.IsNullDate == false)
            {
                Value = System.DBNull.Value;
                ChangeToNonNullDate();
            }

            base.OnGotFocus(e);
        }


        #endregion
        
    }
}
