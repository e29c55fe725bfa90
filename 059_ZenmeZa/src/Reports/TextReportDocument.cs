using System;
using System.Collections.Specialized;
using System.Drawing.Printing;
using System.Windows.Forms;

using Sage.IO;

namespace ZenmeZa.Reports
{
    /// <summary>
    /// Creates a displayable report that will show text in a formatted page layout.  This is used for texts larger than
    /// a single grid (such as a log file, or custom text file).
    /// </summary>
    public class TextReportDocument : BaseDocument
    { 
        #region Fields

        /// <summary>
        /// Contains the text to be used for the body.
        /// </summary>
        IBufferedStringWriter m_bodyTextWriter;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructs a new Text-based report document.
        /// </summary>
        /// <remarks>
        /// Note that the main body text must be set before this this will print anything.  Use this constructor for Report Wizard usage.
        /// </remarks>
        public TextReportDocument()
            : this(null)
        {}

        /// <summary>
        /// Constructs a new Text-based report document.
        /// </summary>
        /// <param name="reporterSaveEvents">Trapping handler that is used when you unit-test.</param>
        /// <remarks>
        /// Note that the main body text must be set before this this will print anything.  Use this constructor for Report Wizard usage.
        /// </remarks>
        public TextReportDocument(IReporterSaveEvents reporterSaveEvents)
            : this(reporterSaveEvents, Environment.UserName)
        {}

        /// <summary>
        /// Constructs a new Text-based report document.
        /// </summary>
        /// <param name="reporterSaveEvents">Trapping handler that is used when you unit-test.</param>
        /// <param name="reportOwner">This is the manual override for assigning the owner of the report (instead of just using the current user).</param>
        /// <remarks>
        /// Note that the main body text must be set before this this will print anything.  Use this constructor for Report Wizard usage.
        /// </remarks>
        public TextReportDocument(IReporterSaveEvents reporterSaveEvents, string reportOwner)
            : base(reporterSaveEvents, reportOwner)
        {}

        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the main body text by passing a <see cref="StringCollection"/> of test.
        /// </summary>
        /// <param name="bodyText">
        /// The <see cref="StringCollection"/> that contains all the text for the main BODY of the report.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// When <paramref name="bodyText"/> is null.
        /// </exception>
        public void SetBodyByText(StringCollection bodyText)
        {
            if (bodyText == null)
            {
                throw new ArgumentNullException("bodyText");
            }
            m_bodyTextWriter = new BufferedStringWriter(bodyText);
        }

        
        /// <summary>
        /// Sets the main body text by passing a <see cref="IBufferedStringWriter"/> of test.
        /// </summary>
        /// <param name="stringWriter">
        /// The <see cref="IBufferedStringWriter"/> that contains all the text for the main BODY of the report.
        /// </param>
        /// <remarks>
        /// <para>
        /// This method is useful when you need to programmatically create a report (such as executing tasks
        /// and save the out put of those tasks to a report) - all you need to do is create a <see cref="IBufferedStringWriter"/>
        /// that contains the formatted or full output of the task, set that as body, and print.
        /// </para>
        /// <para>
        /// The given <see cref="IBufferedStringWriter"/> <b>can not</b> be <c>null</c>.
        /// </para>
        /// </remarks>
        /// <exception cref="ArgumentNullException">
        /// When <paramref name="stringWriter"/> is null.
        /// </exception>
        public void SetBodyByText(IBufferedStringWriter stringWriter)
        {
            if (stringWriter == null)
            {
                throw new ArgumentNullException("stringWriter");
            }
            m_bodyTextWriter = stringWriter;
        }
             
        /// <summary>
        /// Sets the main body to use the text of a file given a proper full path to that file.
        /// </summary>
        /// <param name="fullPathToTextFile">
        /// Full path to the text file that must be used as the main BODY of the report.
        /// </param>
        public void SetBodyByFile(string fullPathToTextFile)
        {
            m_bodyTextWriter = StringFileUtils.GetStringWriter(fullPathToTextFile);            
        }

        #endregion // Public Methods

        #region Protected Methods

        /// <summary>
        /// Adds the header, the main text body and the footer to the document before printing.
        /// </summary>
        /// <param name="e">The print event arguments.</param>
        protected override void OnBeginPrint(PrintEventArgs e)
        {
            // Header
            AddContent(0, new Header(this, ReportName, true));

            // Body
            AddContent(1, new MainTextBody(this, m_bodyTextWriter));

            // Footer
            AddContent(2, new Footer(this));
        }

        #endregion // Protected Methods
    }
}
