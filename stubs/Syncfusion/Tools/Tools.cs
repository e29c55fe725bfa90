// Stand-in for the Syncfusion Windows Forms tools the suite's initializers and agents name
// (numeric, currency and masked text boxes, combo boxes, date picker, tab page, button edit, super
// tooltip): written from those calls, on Windows Forms' own controls.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    /// <summary>A text box for numbers: on leaving, the text is shown with the set decimals and grouping;
    /// an empty box shows NullString.</summary>
    public class NumericTextBox : TextBox
    {
        public int NumberDecimalDigits { get; set; } = NumberFormatInfo.CurrentInfo.NumberDecimalDigits;
        public string NumberGroupSeparator { get; set; } = NumberFormatInfo.CurrentInfo.NumberGroupSeparator;
        public string NullString { get; set; } = string.Empty;

        public NumericTextBox()
        {
            // a binding of the box's text reads the number as the box shows it (grouped, or as a currency)
            DataBindings.CollectionChanged += (s, e) =>
            {
                Binding binding = e.Element as Binding;
                if (e.Action == System.ComponentModel.CollectionChangeAction.Add && binding != null && binding.PropertyName == "Text") binding.Parse += ParseShownNumber;
            };
        }

        private void ParseShownNumber(object sender, ConvertEventArgs e)
        {
            string text = e.Value as string;
            if (text == null || e.DesiredType == null || e.DesiredType == typeof(string)) return;
            if (text.Trim().Length == 0 || text == NullString) { e.Value = DBNull.Value; return; }
            decimal value;
            if (decimal.TryParse(text, NumberStyles.Any, GetFormat(), out value))
                e.Value = Convert.ChangeType(value, Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType, CultureInfo.CurrentCulture);
        }

        protected virtual decimal Clamp(decimal value) { return value; }

        protected virtual NumberFormatInfo GetFormat()
        {
            var nf = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
            nf.NumberDecimalDigits = NumberDecimalDigits;
            nf.NumberGroupSeparator = NumberGroupSeparator;
            return nf;
        }

        protected virtual string FormatLetter { get { return "N"; } }

        protected override void OnLeave(EventArgs e)
        {
            var nf = GetFormat();
            decimal value;
            string plain = Text.Replace(NumberGroupSeparator.Length > 0 ? NumberGroupSeparator : "\u0000", string.Empty);
            if (Text.Trim().Length == 0 || Text == NullString) Text = NullString;
            else if (decimal.TryParse(plain, NumberStyles.Any, nf, out value)) Text = Clamp(value).ToString(FormatLetter, nf);
            base.OnLeave(e);
        }
    }

    public class DoubleTextBox : NumericTextBox, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public double MinValue { get; set; } = double.MinValue;
        public double MaxValue { get; set; } = double.MaxValue;
        protected override decimal Clamp(decimal value)
        {
            if (MinValue > (double)decimal.MinValue && value < (decimal)MinValue) return (decimal)MinValue;
            return MaxValue < (double)decimal.MaxValue && value > (decimal)MaxValue ? (decimal)MaxValue : value;
        }

        /// <summary>The number in the box (0 when it is empty or no number).</summary>
        public double DoubleValue
        {
            get
            {
                double value;
                return double.TryParse(Text, NumberStyles.Any, GetFormat(), out value) ? value : 0d;
            }
            set { Text = Clamp((decimal)value).ToString(FormatLetter, GetFormat()); }
        }
    }

    public class IntegerTextBox : NumericTextBox, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public IntegerTextBox() { NumberDecimalDigits = 0; }
        public long MinValue { get; set; } = long.MinValue;
        public long MaxValue { get; set; } = long.MaxValue;
        public bool NegativeInputPendingOnSelectAll { get; set; }
        public string OverflowIndicatorToolTipText { get; set; }
        protected override decimal Clamp(decimal value) { value = Math.Round(value); return value < MinValue ? MinValue : value > MaxValue ? MaxValue : value; }

        /// <summary>The number in the box (0 when it is empty or no number).</summary>
        public long IntegerValue
        {
            get
            {
                long value;
                return long.TryParse(Text, NumberStyles.Any, GetFormat(), out value) ? value : 0;
            }
            set { Text = Clamp(value).ToString(FormatLetter, GetFormat()); }
        }
    }

    /// <summary>What a currency cell's text holds when copied.</summary>
    public enum CurrencyClipModes { ExcludeFormatting, IncludeFormatting }

    /// <summary>A text box for amounts, shown in the currency format on leaving.</summary>
    public class CurrencyTextBox : NumericTextBox, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public int CurrencyDecimalDigits { get; set; } = NumberFormatInfo.CurrentInfo.CurrencyDecimalDigits;
        public string CurrencyGroupSeparator { get; set; } = NumberFormatInfo.CurrentInfo.CurrencyGroupSeparator;
        public decimal MinValue { get; set; } = decimal.MinValue;
        public decimal MaxValue { get; set; } = decimal.MaxValue;
        public int CurrencyNegativePattern { get; set; } = NumberFormatInfo.CurrentInfo.CurrencyNegativePattern;
        public int CurrencyNumberDigits { get; set; }
        public int NumberDigits { get; set; }
        public string CurrencySymbol { get; set; } = NumberFormatInfo.CurrentInfo.CurrencySymbol;
        public bool UseUserOverride { get; set; }
        public bool NegativeInputPendingOnSelectAll { get; set; }
        public string OverflowIndicatorToolTipText { get; set; }

        /// <summary>The amount in the box (0 when it is empty or no number).</summary>
        public decimal DecimalValue
        {
            get
            {
                decimal value;
                return decimal.TryParse(Text, NumberStyles.Any, GetFormat(), out value) ? value : 0m;
            }
            set { Text = Clamp(value).ToString(FormatLetter, GetFormat()); }
        }

        protected override string FormatLetter { get { return "C"; } }
        protected override decimal Clamp(decimal value) { return value < MinValue ? MinValue : value > MaxValue ? MaxValue : value; }

        protected override NumberFormatInfo GetFormat()
        {
            var nf = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
            nf.CurrencyDecimalDigits = CurrencyDecimalDigits;
            nf.CurrencyGroupSeparator = CurrencyGroupSeparator;
            nf.CurrencyNegativePattern = CurrencyNegativePattern;
            nf.CurrencySymbol = CurrencySymbol;
            NumberGroupSeparator = CurrencyGroupSeparator;
            return nf;
        }
    }

    public class MaskedEditBox : MaskedTextBox, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Whether the mask takes the culture's separators (a designer value).</summary>
        public bool UseLocaleDefault { get; set; }
    }

    public class TabPageAdv : TabPage { }

    /// <summary>A text box with a button beside it.</summary>
    public class ButtonEdit : UserControl
    {
        public ButtonEdit()
        {
            TextBox = new TextBox { Dock = DockStyle.Fill };
            Button = new Button { Dock = DockStyle.Right, Width = 22, Text = "..." };
            Controls.Add(TextBox);
            Controls.Add(Button);
            Height = TextBox.PreferredHeight;
        }

        public TextBox TextBox { get; }
        public Button Button { get; }
        public override string Text { get { return TextBox.Text; } set { TextBox.Text = value; } }
    }

    /// <summary>A combo box whose list is the control itself; a custom drop-down control may be set.</summary>
    /// <summary>How a combo box of the tools draws its frame.</summary>
    public enum ComboFlatStyle { Flat, Popup, Standard, System }

    /// <summary>
    /// The drop-down combo base: its TextBox is the combo's own text (reading and writing it reads and
    /// writes the combo's Text).
    /// </summary>
    public class ComboDropDown : ComboBox
    {
        public ComboDropDown()
        {
            TextBox = new OwnerTextBox(this);
        }

        public TextBox TextBox { get; }

        private sealed class OwnerTextBox : TextBox
        {
            private readonly ComboBox _owner;

            public OwnerTextBox(ComboBox owner) { _owner = owner; }

            public override string Text { get { return _owner.Text; } set { _owner.Text = value; } }
        }
    }

    public class ComboBoxBase : ComboDropDown, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public HorizontalAlignment TextAlign { get; set; }
        public ListControl ListControl { get { return this; } }
        public Control PopupControl { get; set; }
    }

    /// <summary>A combo box filled from a data source (DataSource, DisplayMember, ValueMember).</summary>
    public class ComboBoxBaseDataBound : ComboBoxBase { }

    /// <summary>Text and font of one part (header, body) of a super tooltip.</summary>
    public class ToolTipInfoPart
    {
        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; } = SystemFonts.StatusFont ?? Control.DefaultFont;

        /// <summary>Size of the text wrapped at <paramref name="maxWidth"/> pixels.</summary>
        public Size GetPreferredSize(int maxWidth, bool wrap)
        {
            var flags = TextFormatFlags.NoPrefix | (wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            return TextRenderer.MeasureText(Text, Font, new Size(maxWidth, int.MaxValue), flags);
        }
    }

    public class ToolTipInfo
    {
        public ToolTipInfoPart Header { get; } = new ToolTipInfoPart();
        public ToolTipInfoPart Body { get; } = new ToolTipInfoPart();
    }

    /// <summary>A tooltip with a header and a wrapped body, shown at a point of its owner control.</summary>
    public class SuperToolTip : IDisposable
    {
        private readonly Control _owner;
        private readonly ToolTip _tip = new ToolTip { OwnerDraw = true };
        private ToolTipInfo _info;
        private const int Pad = 4;

        public SuperToolTip(Control owner)
        {
            _owner = owner;
            _tip.Popup += Tip_Popup;
            _tip.Draw += Tip_Draw;
        }

        public int MaxWidth { get; set; } = 300;

        public void Show(ToolTipInfo info, Point location)
        {
            _info = info;
            _tip.Show(info.Header.Text + info.Body.Text, _owner, location);
        }

        public void Hide() { _tip.Hide(_owner); }

        private void Tip_Popup(object sender, PopupEventArgs e)
        {
            if (_info == null) return;
            Size h = _info.Header.GetPreferredSize(MaxWidth, true), b = _info.Body.GetPreferredSize(MaxWidth, true);
            e.ToolTipSize = new Size(Math.Max(h.Width, b.Width) + 2 * Pad, h.Height + b.Height + 2 * Pad);
        }

        private void Tip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            if (_info == null) return;
            Size h = _info.Header.GetPreferredSize(MaxWidth, true);
            var flags = TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak;
            TextRenderer.DrawText(e.Graphics, _info.Header.Text, _info.Header.Font, new Rectangle(Pad, Pad, MaxWidth, h.Height), SystemColors.InfoText, flags);
            TextRenderer.DrawText(e.Graphics, _info.Body.Text, _info.Body.Font, new Rectangle(Pad, Pad + h.Height, MaxWidth, e.Bounds.Height), SystemColors.InfoText, flags);
        }

        public void Dispose() { _tip.Dispose(); }
    }
}

namespace Syncfusion.Windows.Forms.Tools.XPMenus
{
    using System.Collections;
    using System.Collections.Specialized;
    using System.ComponentModel;

    /// <summary>Holds command items and the categories they are filed under.</summary>
    public class BarManager : Component
    {
        public StringCollection Categories { get; } = new StringCollection();
        public BarItems Items { get; } = new BarItems();
    }

    public class BarItems : ArrayList { }

    /// <summary>A command item: its text, tip, icon and shortcut.</summary>
    public class BarItem : Component
    {
        public string ID { get; set; } = string.Empty;
        public string Text { get; set; } = string.Empty;
        public string Tooltip { get; set; } = string.Empty;
        public int CategoryIndex { get; set; } = -1;
        public ImageList ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Shortcut Shortcut { get; set; }
        public bool UpdateUIOnAppIdle { get; set; }
    }
}
