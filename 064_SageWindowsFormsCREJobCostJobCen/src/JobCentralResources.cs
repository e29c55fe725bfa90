/*
 * Provides one TextService for loading help text into work controls. The TextService property
 * creates it on first read, from an XML file under the shared configuration location, and returns
 * that same instance on every later read.
 */
namespace Sage.Windows.Forms.CRE.JobCost.JobCentral
{
    // System
    using System.IO;

    // Sage.Configuration
    using Sage.Configuration;

    // Sage.Business.CRE
    using Sage.Business.CRE;

    public class JobCentralResources
    {
        private TextService _textService;

        public JobCentralResources()
        {
        }

        #region Public Methods and Properties

        public TextService TextService
        {
            get
            {
                //Use a text resource provider for loading help text into work controls
                if (_textService == null)
                {
                    _textService = new TextService(TextServicePath);
                }

                return _textService;
            }
        }
        #endregion
        
        #region Private Methods and Properties

        private string TextServicePath
        {
            // Path.Combine appends the relative Utilities path to the shared location, so the file
            // is looked up wherever that location points at the time of the first read.
            get { return Path.Combine(LibraryManager.SharedConfigLocation, @"Utilities\JobCentralInfo.xml"); }
        }
        #endregion
    }
}
