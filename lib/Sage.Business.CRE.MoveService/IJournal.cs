namespace Sage.Business.CRE
{
    /// <summary>
    /// The journal of an archive utility: the criteria the user chose, then a line for each record
    /// that the move took or left, saved to its file when the move is over.
    /// </summary>
    public interface IJournal
    {
        /// <summary>The file that the journal is saved to.</summary>
        string FilePath { get; set; }

        /// <summary>The criteria of the move, as the wizard's pages describe them.</summary>
        string CriteriaDescription { get; set; }

        void WriteLine(string text);
    }
}
