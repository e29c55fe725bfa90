// Stand-in for the shared Syncfusion helpers the suite's grid code names (Syncfusion.Drawing.BrushInfo,
// IGraphicsProvider, Syncfusion.Styles.ValueConvert, Syncfusion.Windows.Forms.BeginUpdateOptions):
// written from those calls.
using System;
using System.Drawing;
using System.Globalization;

namespace Syncfusion.Drawing
{
    /// <summary>A solid fill for a cell's background.</summary>
    public class BrushInfo
    {
        public BrushInfo() : this(Color.Empty) { }
        public BrushInfo(Color color) { BackColor = color; }
        public BrushInfo(GradientStyle style, Color foreColor, Color backColor) : this(backColor) { }
        public Color BackColor { get; }
    }

    public enum GradientStyle { None, Vertical, Horizontal, PathRectangle, BackwardDiagonal }

    /// <summary>Hands out a Graphics to measure text with.</summary>
    public interface IGraphicsProvider
    {
        Graphics Graphics { get; }
    }
}

namespace Syncfusion.Styles
{
    /// <summary>Turns text into a value of a given type.</summary>
    public static class ValueConvert
    {
        /// <summary>Parses the text as <paramref name="valueType"/>; dates with <paramref name="format"/> when
        /// one is given. Throws FormatException when the text does not fit.</summary>
        public static object Parse(string text, Type valueType, IFormatProvider provider, string format)
        {
            provider = provider ?? CultureInfo.CurrentCulture;
            if (valueType == null || valueType == typeof(string) || valueType == typeof(object)) return text;
            if (valueType == typeof(DateTime))
            {
                if (!string.IsNullOrEmpty(format))
                {
                    DateTime exact;
                    if (DateTime.TryParseExact(text, format, provider, DateTimeStyles.AllowWhiteSpaces, out exact)) return exact;
                }
                return DateTime.Parse(text, provider);
            }
            if (valueType == typeof(bool))
            {
                if (text == "1") return true;
                if (text == "0") return false;
                return bool.Parse(text);
            }
            if (valueType == typeof(Guid)) return new Guid(text);
            if (valueType.IsEnum) return Enum.Parse(valueType, text, true);
            var styles = NumberStyles.Any;
            if (valueType == typeof(decimal)) return decimal.Parse(text, styles, provider);
            if (valueType == typeof(double)) return double.Parse(text, styles, provider);
            if (valueType == typeof(float)) return float.Parse(text, styles, provider);
            if (valueType == typeof(int) || valueType == typeof(long) || valueType == typeof(short) || valueType == typeof(byte))
                return Convert.ChangeType(decimal.Parse(text, styles, provider), valueType, provider);
            return Convert.ChangeType(text, valueType, provider);
        }
    }
}

namespace Syncfusion.Windows.Forms
{
    public enum BeginUpdateOptions { None, Invalidate, InvalidateAndScroll }
}

namespace Syncfusion.Runtime.Serialization
{
    // The suite's undo agent imports this namespace; nothing in it is called.
    internal static class NamespaceHolder { }
}
