using System.Collections.Generic;

namespace Sage.Parser.Parsers
{
    /// <summary>
    /// A parser over objects whose attributed properties take or give its values.
    /// </summary>
    public abstract class BaseParser
    {
        private readonly List<object> m_contents = new List<object>();

        /// <summary>
        /// Adds an object whose attributed properties the parser fills or reads.
        /// </summary>
        public void AddContent(object content)
        {
            m_contents.Add(content);
        }

        protected IEnumerable<object> Contents
        {
            get { return m_contents; }
        }

        /// <summary>
        /// Parses the values of all contents; a value that can't be taken throws a ParseException.
        /// </summary>
        public abstract void Parse();
    }
}
