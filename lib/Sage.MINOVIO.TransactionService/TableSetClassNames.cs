namespace Sage.MINOVIO.TransactionService
{
    /// <summary>
    /// The table sets of a dictionary's files: the tables of the file "new" of JCT are JCT_NEW_&lt;record&gt;.
    /// </summary>
    public class TableSetClassNames
    {
        private readonly string _dictionary;

        public TableSetClassNames(string dictionary)
        {
            _dictionary = dictionary;
        }

        /// <summary>The table set of a file, by its name without extension.</summary>
        public TableSetClassName FindName(string fileName)
        {
            return new TableSetClassName((_dictionary + "_" + fileName + "_").ToUpperInvariant());
        }
    }

    /// <summary>
    /// The table set of one file.
    /// </summary>
    public class TableSetClassName
    {
        internal TableSetClassName(string prefix)
        {
            Prefix = prefix;
        }

        /// <summary>The start of the names of the file's tables, before the record name.</summary>
        public string Prefix { get; private set; }
    }
}
