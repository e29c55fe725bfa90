using System;

namespace Sage.MINOVIO.AatrixIntegration
{
    /// <summary>
    /// A code shown in a list of the year-end forms wizards (an ID, a GL prefix): it shows as its
    /// text, and two codes of digits sort by their numbers (2 before 10), others by their text.
    /// </summary>
    [Serializable]
    public class NumericString : IComparable
    {
        private readonly string _text;

        public NumericString(string text)
        {
            _text = text ?? string.Empty;
        }

        public int CompareTo(object obj)
        {
            string other = obj == null ? string.Empty : obj.ToString();
            decimal mine, theirs;
            if (decimal.TryParse(_text, out mine) && decimal.TryParse(other, out theirs))
            {
                return mine.CompareTo(theirs);
            }
            return string.Compare(_text, other, StringComparison.CurrentCulture);
        }

        public override bool Equals(object obj)
        {
            return obj is NumericString && ((NumericString)obj)._text == _text;
        }

        public override int GetHashCode()
        {
            return _text.GetHashCode();
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
