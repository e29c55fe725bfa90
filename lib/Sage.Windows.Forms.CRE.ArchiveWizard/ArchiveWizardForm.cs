/*
 * Builds a wizard from an XML file and steps the user through its pages to a review, then runs the
 * move engine. The constructor fills one WorkingSet, in this order: the journal and the
 * company-folder checker, then each Value of the file in turn, then each Page, every page getting
 * that same working set. Show is the single route between pages: it asks the current page to let
 * go, hides it, and either shows the next page or fills the review box. Next on the review runs
 * the move, which records its result and any failure in the journal, and the same text box then
 * shows the journal.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Sage.Activation;
using Sage.AOF;
using Sage.Business.CRE.MoveService;
using Sage.Data.CRE;

namespace Sage.Windows.Forms.CRE.ArchiveWizard
{
    /// <summary>
    /// The archive wizard. Its wizard file names the title, the working-set values that the utility's
    /// pages expect (<c>&lt;Value Name=".." Assembly="x.dll" Type=".." [Argument="value made before"]&gt;&lt;Property Name=".." Value=".."/&gt;&lt;/Value&gt;</c>)
    /// and the pages (<c>&lt;Page Assembly="x.dll" Type=".."/&gt;</c>, each made with the working set). The
    /// wizard also holds "IJournal" (<see cref="Journal"/>) and "PMDataAccessibilityChecker" (the session's
    /// company folder). After the last page it shows the criteria ("IReviewPage"); Finish runs the move
    /// engine on the working set and shows the journal: the criteria as the pages described them, then its lines.
    /// </summary>
    public class ArchiveWizardForm : Form
    {
        /// <summary>
        /// The codebase passed to the type factory for every value and page the file names.
        /// </summary>
        private const string SharedCodebase = "[tspath://shared]";

        private readonly WorkingSet _workingSet = new WorkingSet();
        private readonly Journal _journal = new Journal();
        private readonly List<UIElementsBase> _pages = new List<UIElementsBase>();
        /// <summary>
        /// Pages whose one-time pre-activation has run, so a page reached again through Back
        /// doesn't repeat it.
        /// </summary>
        private readonly HashSet<UIElementsBase> _activated = new HashSet<UIElementsBase>();
        private readonly Panel _pagePanel = new Panel();
        private readonly TextBox _review = new TextBox();
        private readonly Button _back = new Button();
        private readonly Button _next = new Button();
        private readonly Button _cancel = new Button();
        /// <summary>
        /// Index of the page shown: -1 before the first Show, so no page is left then, and equal to
        /// _pages.Count while the review shows.
        /// </summary>
        private int _current = -1;

        public ArchiveWizardForm(string wizardFile)
        {
            XmlDocument wizard = new XmlDocument();
            wizard.Load(wizardFile);
            Text = wizard.DocumentElement.GetAttribute("Title");
            ClientSize = new Size(720, 380);
            StartPosition = FormStartPosition.CenterScreen;

            _pagePanel.SetBounds(8, 8, 704, 320);
            _review.SetBounds(8, 8, 704, 320);
            _review.Multiline = true;
            _review.ReadOnly = true;
            _review.ScrollBars = ScrollBars.Vertical;
            _review.Visible = false;
            _back.SetBounds(440, 344, 80, 26);
            _back.Text = "< Back";
            // From the review, _current is _pages.Count, so Show leaves no page and goes straight
            // to the last one.
            _back.Click += delegate { Show(_current - 1, ElementDeactivationDirection.Backward); };
            _next.SetBounds(528, 344, 80, 26);
            _next.Click += delegate { Next(); };
            _cancel.SetBounds(624, 344, 80, 26);
            _cancel.Text = "Cancel";
            _cancel.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { _pagePanel, _review, _back, _next, _cancel });

            string companyFolder = CRESessionFactory.GetCRESession().CompanyDataFolder;
            // Set before any Value, because a Value's Argument is looked up in the working set as
            // the values are made in file order, so it can name "IJournal",
            // "PMDataAccessibilityChecker" or an earlier Value only.
            _workingSet.SetValue("IJournal", _journal);
            if (!string.IsNullOrEmpty(companyFolder))
            {
                _workingSet.SetValue("PMDataAccessibilityChecker", new DataFileAccessibilityChecker(companyFolder));
            }
            foreach (XmlElement value in wizard.DocumentElement.SelectNodes("Value"))
            {
                string argument = value.GetAttribute("Argument");
                // An empty Argument makes the component with no arguments; otherwise the named
                // working-set value is its one argument.
                object created = TypeFactory.CreateDotNetComponent(value.GetAttribute("Assembly"), value.GetAttribute("Type"), SharedCodebase,
                    argument.Length == 0 ? new object[0] : new object[] { _workingSet.GetValue(argument) });
                foreach (XmlElement property in value.SelectNodes("Property"))
                {
                    // Each property gets the attribute's text as it stands, so the property named
                    // must take a string.
                    created.GetType().GetProperty(property.GetAttribute("Name")).SetValue(created, property.GetAttribute("Value"), null);
                }
                _workingSet.SetValue(value.GetAttribute("Name"), created);
            }
            foreach (XmlElement page in wizard.DocumentElement.SelectNodes("Page"))
            {
                // Pages are kept in file order, which is the order Next and Back walk them.
                UIElementsBase element = (UIElementsBase)TypeFactory.CreateDotNetComponent(page.GetAttribute("Assembly"), page.GetAttribute("Type"),
                    SharedCodebase, new object[] { _workingSet });
                element.Dock = DockStyle.Fill;
                element.Visible = false;
                // Runs once for every page while the form is built, before any page is shown.
                element.OnOneTimeInitialization();
                _pagePanel.Controls.Add(element);
                _pages.Add(element);
            }
            // With no Page elements, index 0 equals the page count and the review shows first.
            Show(0, ElementDeactivationDirection.Forward);
        }

        private void Next()
        {
            // While a page shows, Next moves on, from the last page to the review; only on the
            // review does it run the move.
            if (_current < _pages.Count)
            {
                Show(_current + 1, ElementDeactivationDirection.Forward);
                return;
            }
            // Both buttons stay off after Finish, so the move can't run twice and the user can't
            // go back; Cancel, renamed Close, is the way out.
            _next.Enabled = _back.Enabled = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                // A failure is caught and written to the journal instead of escaping the click
                // handler, so the cursor is reset and the review still shows what happened.
                int moved = new MoveEngine(_workingSet).Run();
                _journal.Lines.Add(string.Format("{0} moved.", moved));
            }
            catch (Exception e)
            {
                _journal.Lines.Add("The move stopped: " + e.Message);
            }
            Cursor = Cursors.Default;
            // The count and the failure line are added straight to Lines, so they don't pass
            // through WriteLine's replacement of descriptions.
            _review.Text = (_journal.CriteriaDescription ?? string.Empty) + Environment.NewLine + string.Join(Environment.NewLine, _journal.Lines);
            _cancel.Text = "Close";
        }

        /// <summary>
        /// Leaves the current page in the direction (a page may refuse) and shows the page of the index;
        /// the index after the last page is the review.
        /// </summary>
        private void Show(int index, ElementDeactivationDirection direction)
        {
            // Only a real page is left; if it refuses, _current and the display stay as they were.
            if (_current >= 0 && _current < _pages.Count)
            {
                if (!_pages[_current].OnElementDeactivate(direction))
                {
                    return;
                }
                _pages[_current].Visible = false;
            }
            _current = index;
            _review.Visible = _current == _pages.Count;
            _pagePanel.Visible = !_review.Visible;
            if (_review.Visible)
            {
                // Any utility that set no "IReviewPage" gets the heading alone.
                IReviewPage review = _workingSet.GetValue("IReviewPage") as IReviewPage;
                // The criteria are wrapped at 60 characters, and bare "\n" breaks are turned into
                // Environment.NewLine so the multiline TextBox shows them as line breaks.
                _review.Text = "The move will take the records that match these criteria:" + Environment.NewLine + Environment.NewLine
                    + (review == null ? string.Empty : review.GetCriteriaDescription(60).Replace("\n", Environment.NewLine));
            }
            else
            {
                UIElementsBase page = _pages[_current];
                // HashSet.Add is true only the first time a page is seen, so OnOneTimePreActivate
                // runs once per page, while OnElementActivate runs on every show.
                if (_activated.Add(page))
                {
                    page.OnOneTimePreActivate();
                }
                page.Visible = true;
                page.OnElementActivate();
            }
            _back.Enabled = _current > 0;
            _next.Text = _review.Visible ? "Finish" : "Next >";
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment; the wizard file's path is the first
        /// command-line argument.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new ArchiveWizardForm(args[0]));
        }
    }
}
