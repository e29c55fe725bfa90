/*
 * Implements IFormat by handing text to a formatting service created once per instance and
 * returning its ReplaceDescriptions result unchanged.
 */
using Sage.Business.CRE;
using Sage.Formatting;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
    public class Formatter : IFormat
    {
        #region Fields

        private IFormattingService _formattingService;

        #endregion

        #region Constructors

        public Formatter()
        {
            _formattingService = new FormattingService();
        }

        #endregion

        #region Methods

        public string FormatString(string text)
        {
            return _formattingService.ReplaceDescriptions(text);
        }

        #endregion
    }
}
