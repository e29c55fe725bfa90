// Stand-in for the Syncfusion date picker (DateTimePickerAdv with an empty "null" date and its drop-down
// calendar's settings) that the suite's date controls name: written from those calls, on Windows
// Forms' DateTimePicker.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Syncfusion.Drawing;

namespace Syncfusion.Windows.Forms
{
    public enum VisualStyle { Default, Office2007, Office2010, Metro }
}

namespace Syncfusion.Windows.Forms.Tools
{
    /// <summary>Which keys empty a date picker.</summary>
    public enum NullModeKeyReset { Default, BackSpaceDelete, Delete, BackSpace, FirstDigit, Backspace = BackSpace }

    /// <summary>The settings of a date picker's drop-down calendar; the stand-in keeps them.</summary>
    public class MonthCalendarAdv : Control, ISupportInitialize
    {
        public MonthCalendarAdv()
        {
            NoneButton = new Button();
            TodayButton = new Button();
        }

        public bool ThemedEnabledGrid { get; set; }

        public bool AllowMultipleSelection { get; set; }
        public CultureInfo Culture { get; set; }
        public Font DayNamesFont { get; set; }
        public Font DaysFont { get; set; }
        public BrushInfo DaysHeaderInterior { get; set; }
        public Color HeaderStartColor { get; set; }
        public Color HeadForeColor { get; set; }
        public DateTime MaxValue { get; set; }
        public DateTime MinValue { get; set; }
        public Button NoneButton { get; }
        public Button TodayButton { get; }
        public Size ScrollButtonSize { get; set; }
        public DateTime[] SelectedDates { get; set; }
        public bool SizeToFit { get; set; }
        public VisualStyle Style { get; set; }
        public Font WeekFont { get; set; }
        public BrushInfo WeekInterior { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>
    /// A date picker whose date may be empty (IsNullDate): an empty date shows NullString, and
    /// setting a value makes it not empty.
    /// </summary>
    public class DateTimePickerAdv : DateTimePicker, ISupportInitialize
    {
        private bool _isNullDate;
        private string _nullString = string.Empty;
        private DateTimePickerFormat _format = DateTimePickerFormat.Long;
        private string _customFormat;
        private bool _showingNull;
        private bool _droppedDown;

        public bool ThemesEnabled { get; set; }
        public bool ThemedChildControls { get; set; }

        public DateTimePickerAdv()
        {
            // The calendar built here is never shown: the drop-down is still Windows Forms' own
            // calendar, so settings made through Calendar (fonts, colors, MinValue, SelectedDates)
            // change nothing on screen in this stub, unlike Syncfusion's picker, whose Calendar is
            // the drop-down it shows.
            Calendar = new MonthCalendarAdv();
            // Mono raises these events without calling OnDropDown/OnCloseUp.
            DropDown += delegate { _droppedDown = true; };
            CloseUp += delegate { _droppedDown = false; };
        }

        public BrushInfo BackgroundColor { get; set; }
        public Border3DStyle Border3DStyle { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public MonthCalendarAdv Calendar { get; }
        public Size CalendarSize { get; set; }
        public CultureInfo Culture { get; set; }
        public int DigitYear { get; set; }
        public Image DropDownImage { get; set; }
        public bool FlatDropButton { get; set; }
        public bool EnableNullDate { get; set; }
        public bool EnableNullKeys { get; set; }
        public bool NoneButtonVisible { get; set; }
        public NullModeKeyReset NullModeKeyReset { get; set; }
        public bool TabForwarding { get; set; }
        public bool UseCurrentCulture { get; set; }

        public DateTime MinValue
        {
            get { return MinDate; }
            set { MinDate = value < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : value; }
        }

        public DateTime MaxValue
        {
            get { return MaxDate; }
            set { MaxDate = value > DateTimePicker.MaximumDateTime ? DateTimePicker.MaximumDateTime : value; }
        }

        public string NullString
        {
            get { return _nullString; }
            set
            {
                _nullString = value;
                ShowNull();
            }
        }

        public bool IsNullDate
        {
            get { return _isNullDate; }
            set
            {
                _isNullDate = value;
                ShowNull();
            }
        }

        public new DateTimePickerFormat Format
        {
            get { return _format; }
            set
            {
                _format = value;
                ShowNull();
            }
        }

        public new string CustomFormat
        {
            get { return _customFormat; }
            set
            {
                _customFormat = value;
                ShowNull();
            }
        }

        public new DateTime Value
        {
            get { return base.Value; }
            set
            {
                base.Value = value < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : value;
                IsNullDate = false;
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>A date the user types or picks from the drop-down calendar (which takes the focus
        /// from the picker) makes the date not empty.</summary>
        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (!_showingNull && _isNullDate && (Focused || _droppedDown))
            {
                IsNullDate = false;
            }
            _droppedDown = false;
            base.OnValueChanged(eventargs);
        }


        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (EnableNullKeys && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back))
            {
                IsNullDate = true;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        private void ShowNull()
        {
            _showingNull = true;
            try
            {
                if (_isNullDate)
                {
                    base.Format = DateTimePickerFormat.Custom;
                    base.CustomFormat = string.IsNullOrEmpty(_nullString) ? " " : "'" + _nullString + "'";
                }
                else
                {
                    base.Format = _format;
                    base.CustomFormat = _customFormat;
                }
            }
            finally
            {
                _showingNull = false;
            }
        }
    }
}
