using System.Collections.Generic;
using Sage.Business.CRE;

namespace Sage.Windows.Forms.CRE.ArchiveWizard
{
    /// <summary>
    /// The journal of a run of the wizard: its lines, which the wizard shows when the move is over,
    /// their term codes replaced by the company's descriptions.
    /// </summary>
    public class Journal : IJournal
    {
        private readonly List<string> _lines = new List<string>();

        public string FilePath { get; set; }

        public string CriteriaDescription { get; set; }

        public IList<string> Lines
        {
            get { return _lines; }
        }

        public void WriteLine(string text)
        {
            _lines.Add(new FormattingService().ReplaceDescriptions(text));
        }
    }
}
