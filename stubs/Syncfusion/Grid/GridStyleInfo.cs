// Stand-in for the Syncfusion grid's cell styles (GridStyleInfo and its sub-objects, base styles):
// written from the calls in the suite's grid agents. A style holds only the values set on it and
// falls back, value by value, to the style below it (cell, column, base style, table).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Syncfusion.Drawing;

namespace Syncfusion.Windows.Forms.Grid
{
    public enum GridHorizontalAlignment { Left, Center, Right }
    public enum GridVerticalAlignment { Top, Middle, Bottom }
    public enum GridDropDownStyle { Editable, Exclusive, AutoComplete, DropDownList = Exclusive }
    public enum GridShowButtons { Show, ShowCurrentRow, ShowCurrentCell, Hide }
    public enum GridCellAppearance { Raised, Sunken, Flat }
    public enum GridBorderStyle { None, Solid, Dash, Dot, DashDot, DashDotDot, Empty }
    public enum GridBorderWeight { ExtraThin, Thin, Medium, Thick, ExtraThick }

    /// <summary>A bag of style values that falls back to another bag for values it does not hold.</summary>
    public abstract class GridStyleValues
    {
        private Dictionary<string, object> _values;
        internal Func<GridStyleValues> Fallback;

        internal bool HasValue(string name)
        {
            for (GridStyleValues s = this; s != null; s = s.Fallback?.Invoke())
                if (s._values != null && s._values.ContainsKey(name)) return true;
            return false;
        }

        protected T Get<T>(string name, T defaultValue)
        {
            for (GridStyleValues s = this; s != null; s = s.Fallback?.Invoke())
            {
                object v;
                if (s._values != null && s._values.TryGetValue(name, out v)) return (T)v;
            }
            return defaultValue;
        }

        internal void SetValue(string name, object value) { Set(name, value); }
        internal bool HasOwnValue(string name) { return _values != null && _values.ContainsKey(name); }

        /// <summary>Takes the values set on the other style (not those it falls back to).</summary>
        internal void CopyFrom(GridStyleValues other)
        {
            if (other._values == null) return;
            foreach (var pair in other._values) Set(pair.Key, pair.Value);
        }

        protected virtual void Set(string name, object value)
        {
            if (_values == null) _values = new Dictionary<string, object>();
            _values[name] = value;
        }

        /// <summary>A sub-object (such as the font) held by this bag, falling back to the one below.</summary>
        protected T Sub<T>(string name) where T : GridStyleValues, new()
        {
            object v;
            if (_values != null && _values.TryGetValue(name, out v)) return (T)v;
            var below = Fallback;
            var sub = new T { Fallback = below == null ? (Func<GridStyleValues>)null : () => (below() as GridStyleInfo)?.SubOf<T>(name) };
            Set(name, sub);
            return sub;
        }

    }

    /// <summary>The style of a cell, column, base style or table.</summary>
    public partial class GridStyleInfo : GridStyleValues
    {
        // Set for the styles handed out by GridModel[row, col]: their value and text read and
        // write the grid's data, their other settings are kept for that cell.
        internal GridModel Model;
        internal int RowIndex = -1, ColIndex = -1;
        internal bool BoundToCell;
        internal GridStyleValues CellStore;

        public GridStyleInfo() { }

        internal T SubOf<T>(string name) where T : GridStyleValues, new() { return Sub<T>(name); }

        protected override void Set(string name, object value)
        {
            base.Set(name, value);
            if (BoundToCell && CellStore != null && name != "CellValue" && name != "Text") CellStore.SetValue(name, value);
        }

        public object CellValue
        {
            get { return Get<object>("CellValue", null); }
            set
            {
                Set("CellValue", value);
                if (BoundToCell) Model.SetCellValue(RowIndex, ColIndex, value);
            }
        }

        public Type CellValueType { get { return Get<Type>("CellValueType", null); } set { Set("CellValueType", value); } }
        public string Format { get { return Get("Format", string.Empty); } set { Set("Format", value); } }
        public CultureInfo CultureInfo { get { return Get<CultureInfo>("CultureInfo", null); } set { Set("CultureInfo", value); } }
        public object Tag { get { return Get<object>("Tag", null); } set { Set("Tag", value); } }
        public string CellType { get { return Get("CellType", "TextBox"); } set { Set("CellType", value); } }
        public string BaseStyle { get { return Get("BaseStyle", string.Empty); } set { Set("BaseStyle", value); } }
        public bool ReadOnly { get { return Get("ReadOnly", false); } set { Set("ReadOnly", value); } }
        public bool Enabled { get { return Get("Enabled", true); } set { Set("Enabled", value); } }
        public bool Clickable { get { return Get("Clickable", true); } set { Set("Clickable", value); } }
        public int MaxLength { get { return Get("MaxLength", 0); } set { Set("MaxLength", value); } }
        public bool WrapText { get { return Get("WrapText", true); } set { Set("WrapText", value); } }
        public bool VerticalScrollbar { get { return Get("VerticalScrollbar", false); } set { Set("VerticalScrollbar", value); } }
        public StringTrimming Trimming { get { return Get("Trimming", StringTrimming.None); } set { Set("Trimming", value); } }
        public GridHorizontalAlignment HorizontalAlignment { get { return Get("HorizontalAlignment", GridHorizontalAlignment.Left); } set { Set("HorizontalAlignment", value); } }
        public GridVerticalAlignment VerticalAlignment { get { return Get("VerticalAlignment", GridVerticalAlignment.Top); } set { Set("VerticalAlignment", value); } }
        public Color TextColor { get { return Get("TextColor", Color.Empty); } set { Set("TextColor", value); } }
        public BrushInfo Interior { get { return Get<BrushInfo>("Interior", null); } set { Set("Interior", value); } }
        public Color BackColor
        {
            get { var b = Interior; return b == null ? Color.Empty : b.BackColor; }
            set { Interior = new BrushInfo(value); }
        }
        public GridCellAppearance CellAppearance { get { return Get("CellAppearance", GridCellAppearance.Raised); } set { Set("CellAppearance", value); } }
        public GridShowButtons ShowButtons { get { return Get("ShowButtons", GridShowButtons.Show); } set { Set("ShowButtons", value); } }
        public GridDropDownStyle DropDownStyle { get { return Get("DropDownStyle", GridDropDownStyle.Editable); } set { Set("DropDownStyle", value); } }
        public StringCollection ChoiceList { get { return Get<StringCollection>("ChoiceList", null); } set { Set("ChoiceList", value); } }
        public bool ExclusiveChoiceList { get { return Get("ExclusiveChoiceList", false); } set { Set("ExclusiveChoiceList", value); } }
        public object DataSource { get { return Get<object>("DataSource", null); } set { Set("DataSource", value); } }
        public string DisplayMember { get { return Get("DisplayMember", string.Empty); } set { Set("DisplayMember", value); } }
        public string ValueMember { get { return Get("ValueMember", string.Empty); } set { Set("ValueMember", value); } }
        public Control Control { get { return Get<Control>("Control", null); } set { Set("Control", value); } }
        public ImageList ImageList { get { return Get<ImageList>("ImageList", null); } set { Set("ImageList", value); } }
        public int ImageIndex { get { return Get("ImageIndex", -1); } set { Set("ImageIndex", value); } }
        public bool AutoSize { get { return Get("AutoSize", false); } set { Set("AutoSize", value); } }
        public bool StrictValueType { get { return Get("StrictValueType", true); } set { Set("StrictValueType", value); } }

        public GridFontInfo Font { get { return Sub<GridFontInfo>("Font"); } }
        public Font GdipFont { get { return Font.GdipFont; } }
        public GridMarginsInfo TextMargins { get { return Sub<GridMarginsInfo>("TextMargins"); } }
        public GridBordersInfo Borders { get { return Sub<GridBordersInfo>("Borders"); } }
        public GridCurrencyTextBoxInfo CurrencyEdit { get { return Sub<GridCurrencyTextBoxInfo>("CurrencyEdit"); } }
        public GridCellValidateValueInfo ValidateValue { get { return Sub<GridCellValidateValueInfo>("ValidateValue"); } }
        public GridCheckBoxCellInfo CheckBoxOptions { get { return Sub<GridCheckBoxCellInfo>("CheckBoxOptions"); } }

        /// <summary>The cell model that draws and edits cells of this style's cell type.</summary>
        public GridCellModelBase CellModel { get { return Model?.CellModels[CellType]; } }

        /// <summary>The value as text: an explicit text, else the value formatted by Format and CultureInfo.</summary>
        public string Text
        {
            get
            {
                if (RowIndex > 0 && Model != null ? HasCellText() : HasValue("Text")) return Get("Text", string.Empty);
                return FormatValue(CellValue);
            }
            set
            {
                Set("Text", value);
                if (BoundToCell) CellValue = ParseText(value);
            }
        }

        /// <summary>A text of a record's cell itself: its column's text (a designer's "") stands over no value.</summary>
        private bool HasCellText()
        {
            GridStyleValues column = Model.Grid.GetColumnStyle(RowIndex, ColIndex);
            for (GridStyleValues s = this; s != null && s != column; s = s.Fallback?.Invoke())
                if (s.HasOwnValue("Text")) return true;
            return false;
        }

        /// <summary>Same as Text; setting it parses the text into the value type.</summary>
        public string FormattedText
        {
            get { return FormatValue(CellValue); }
            set { Text = value; }
        }

        internal string FormatValue(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            var f = value as IFormattable;
            if (f != null && Format.Length > 0)
            {
                try { return f.ToString(Format, (IFormatProvider)CultureInfo ?? System.Globalization.CultureInfo.CurrentCulture); }
                catch (FormatException) { }
            }
            if (value is DateTime && Format.Length == 0) return ((DateTime)value).ToShortDateString();
            if (value is bool) return (bool)value ? "True" : "False";
            return Convert.ToString(value, (IFormatProvider)CultureInfo ?? System.Globalization.CultureInfo.CurrentCulture);
        }

        internal object ParseText(string text)
        {
            Type t = CellValueType;
            if (t == null || t == typeof(string) || t == typeof(object)) return text;
            if (string.IsNullOrEmpty(text)) return DBNull.Value;
            return Syncfusion.Styles.ValueConvert.Parse(text, t, CultureInfo, Format);
        }
    }

    public partial class GridFontInfo : GridStyleValues
    {
        public string Facename { get { return Get("Facename", Control.DefaultFont.Name); } set { Set("Facename", value); } }
        public float Size { get { return Get("Size", Control.DefaultFont.Size); } set { Set("Size", value); } }
        public bool Bold { get { return Get("Bold", false); } set { Set("Bold", value); } }
        public bool Italic { get { return Get("Italic", false); } set { Set("Italic", value); } }
        public bool Underline { get { return Get("Underline", false); } set { Set("Underline", value); } }

        public Font GdipFont
        {
            get
            {
                var style = (Bold ? FontStyle.Bold : 0) | (Italic ? FontStyle.Italic : 0) | (Underline ? FontStyle.Underline : 0);
                return new Font(Facename, Size, style);
            }
        }
    }

    public partial class GridMarginsInfo : GridStyleValues
    {
        public int Top { get { return Get("Top", 0); } set { Set("Top", value); } }
        public int Left { get { return Get("Left", 0); } set { Set("Left", value); } }
        public int Bottom { get { return Get("Bottom", 0); } set { Set("Bottom", value); } }
        public int Right { get { return Get("Right", 0); } set { Set("Right", value); } }
    }

    public partial class GridBordersInfo : GridStyleValues
    {
        public GridBorder Top { get { return Get<GridBorder>("Top", null); } set { Set("Top", value); } }
        public GridBorder Left { get { return Get<GridBorder>("Left", null); } set { Set("Left", value); } }
        public GridBorder Bottom { get { return Get<GridBorder>("Bottom", null); } set { Set("Bottom", value); } }
        public GridBorder Right { get { return Get<GridBorder>("Right", null); } set { Set("Right", value); } }
    }

    /// <summary>One side of a cell border.</summary>
    public class GridBorder
    {
        public GridBorder(GridBorderStyle style) : this(style, SystemColors.ControlDark, GridBorderWeight.Thin) { }

        public GridBorder(GridBorderStyle style, Color color, GridBorderWeight weight)
        {
            Style = style;
            Color = color;
            Weight = weight;
        }

        public GridBorderStyle Style { get; }
        public Color Color { get; }
        public GridBorderWeight Weight { get; }
        public int Width { get { return Style == GridBorderStyle.None || Style == GridBorderStyle.Empty ? 0 : (int)Weight; } }
    }

    public partial class GridCurrencyTextBoxInfo : GridStyleValues
    {
        public int CurrencyDecimalDigits { get { return Get("CurrencyDecimalDigits", 2); } set { Set("CurrencyDecimalDigits", value); } }
        public int CurrencyNumberDigits { get { return Get("CurrencyNumberDigits", 13); } set { Set("CurrencyNumberDigits", value); } }
        public string CurrencyGroupSeparator { get { return Get("CurrencyGroupSeparator", NumberFormatInfo.CurrentInfo.CurrencyGroupSeparator); } set { Set("CurrencyGroupSeparator", value); } }
        public int CurrencyNegativePattern { get { return Get("CurrencyNegativePattern", NumberFormatInfo.CurrentInfo.CurrencyNegativePattern); } set { Set("CurrencyNegativePattern", value); } }
        public string NullString { get { return Get("NullString", string.Empty); } set { Set("NullString", value); } }
        public Syncfusion.Windows.Forms.Tools.CurrencyClipModes ClipMode { get { return Get("ClipMode", Syncfusion.Windows.Forms.Tools.CurrencyClipModes.IncludeFormatting); } set { Set("ClipMode", value); } }
        public string CurrencyDecimalSeparator { get { return Get("CurrencyDecimalSeparator", NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator); } set { Set("CurrencyDecimalSeparator", value); } }
        public int[] CurrencyGroupSizes { get { return Get("CurrencyGroupSizes", NumberFormatInfo.CurrentInfo.CurrencyGroupSizes); } set { Set("CurrencyGroupSizes", value); } }
        public int CurrencyPositivePattern { get { return Get("CurrencyPositivePattern", NumberFormatInfo.CurrentInfo.CurrencyPositivePattern); } set { Set("CurrencyPositivePattern", value); } }
        public string CurrencySymbol { get { return Get("CurrencySymbol", NumberFormatInfo.CurrentInfo.CurrencySymbol); } set { Set("CurrencySymbol", value); } }
        public string NegativeSign { get { return Get("NegativeSign", NumberFormatInfo.CurrentInfo.NegativeSign); } set { Set("NegativeSign", value); } }
        public Color NegativeColor { get { return Get("NegativeColor", Color.Red); } set { Set("NegativeColor", value); } }
        public Color PositiveColor { get { return Get("PositiveColor", SystemColors.WindowText); } set { Set("PositiveColor", value); } }
        public bool UseCultureInfo { get { return Get("UseCultureInfo", true); } set { Set("UseCultureInfo", value); } }
    }

    public partial class GridCellValidateValueInfo : GridStyleValues
    {
        public double Minimum { get { return Get("Minimum", double.NaN); } set { Set("Minimum", value); } }
        public double Maximum { get { return Get("Maximum", double.NaN); } set { Set("Maximum", value); } }
        public bool NumberRequired { get { return Get("NumberRequired", false); } set { Set("NumberRequired", value); } }
    }

    public partial class GridCheckBoxCellInfo : GridStyleValues
    {
        public bool FlatLook { get { return Get("FlatLook", false); } set { Set("FlatLook", value); } }
        public string CheckedValue { get { return Get("CheckedValue", "True"); } set { Set("CheckedValue", value); } }
        public string UncheckedValue { get { return Get("UncheckedValue", "False"); } set { Set("UncheckedValue", value); } }
    }

    /// <summary>A named base style that cell and column styles fall back to.</summary>
    public class GridBaseStyle
    {
        public GridBaseStyle(string name, GridStyleInfo style)
        {
            Name = name;
            StyleInfo = style;
        }

        /// <summary>A base style that a designer names and fills, then adds to a grid's map.</summary>
        public GridBaseStyle() : this(null, new GridStyleInfo()) { }

        public string Name { get; set; }
        public GridStyleInfo StyleInfo { get; }
    }

    /// <summary>The base styles of a grid by name ("Standard", "Header", "Row Header", "Column Header").</summary>
    public class GridBaseStylesMap
    {
        private readonly Dictionary<string, GridBaseStyle> _styles = new Dictionary<string, GridBaseStyle>(StringComparer.OrdinalIgnoreCase);

        internal GridBaseStylesMap(GridStyleInfo table)
        {
            var standard = Add("Standard", table);
            standard.StyleInfo.BackColor = SystemColors.Window;
            standard.StyleInfo.TextColor = SystemColors.WindowText;
            var header = Add("Header", standard.StyleInfo);
            header.StyleInfo.CellType = "Header";
            header.StyleInfo.BackColor = SystemColors.Control;
            header.StyleInfo.TextColor = SystemColors.ControlText;
            Add("Row Header", header.StyleInfo);
            Add("Column Header", header.StyleInfo).StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Center;
        }

        private GridBaseStyle Add(string name, GridStyleInfo below)
        {
            var style = new GridStyleInfo { Fallback = () => below };
            return _styles[name] = new GridBaseStyle(name, style);
        }

        /// <summary>Sets the styles' values over the base styles of their names (a new name is added).</summary>
        public void AddRange(GridBaseStyle[] styles)
        {
            foreach (var style in styles)
            {
                var known = this[style.Name];
                if (known == null) _styles[style.Name] = style;
                else known.StyleInfo.CopyFrom(style.StyleInfo);
            }
        }

        public GridBaseStyle this[string name]
        {
            get { GridBaseStyle s; return name != null && _styles.TryGetValue(name, out s) ? s : null; }
        }
    }
}
