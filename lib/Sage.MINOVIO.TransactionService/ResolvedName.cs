using System.IO;

namespace Sage.Presentation.CRE
{
    /// <summary>A company data file that a table set resolved to.</summary>
    public class ResolvedName
    {
        private readonly string _folder;

        public ResolvedName(string folder, string name)
        {
            _folder = folder;
            Name = name;
        }

        /// <summary>The file's name ("NEW.JCT").</summary>
        public string Name { get; private set; }

        /// <summary>The file in the company folder.</summary>
        public string FullName
        {
            get { return Path.Combine(_folder, Name); }
        }

        /// <summary>The table of a record of the file ("transaction" of NEW.JCT: JCT_NEW_TRANSACTION).</summary>
        public string TableName(string record)
        {
            string extension = Path.GetExtension(Name).TrimStart('.');
            string table = extension + "_" + Path.GetFileNameWithoutExtension(Name) + "_" + record.Replace("'", string.Empty).Replace(' ', '_');
            return table.ToUpperInvariant();
        }
    }
}
