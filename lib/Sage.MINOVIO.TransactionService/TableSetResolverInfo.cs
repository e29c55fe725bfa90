namespace Sage.MINOVIO.TransactionService
{
    /// <summary>
    /// A company data file that an add-in works with: its dictionary and file code, its name, and
    /// the command that makes it when it does not exist.
    /// </summary>
    public class TableSetResolverInfo
    {
        public string Dictionary { get; set; }

        public short Code { get; set; }

        public string FileName { get; set; }

        public bool Creatable { get; set; }

        public string CreateCommand { get; set; }

        /// <summary>The parameter of <see cref="CreateCommand"/> that takes the file's name.</summary>
        public string CreateCommandNameParameter { get; set; }

        /// <summary>Whether the file was found (or made) in the company folder.</summary>
        public bool Resolved { get; set; }

        /// <summary>The file found; null until it is resolved.</summary>
        public Sage.Presentation.CRE.ResolvedName ResolvedName { get; set; }
    }
}
