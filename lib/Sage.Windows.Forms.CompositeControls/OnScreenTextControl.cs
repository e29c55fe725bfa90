/*
 * A user control that shows a text block with an optional bold title, a left glyph label, an
 * optional right-hand picture and a text label that fills the rest. In browser mode a web browser
 * replaces the text label, but that browser is only created when SetHtmlFileSource is first
 * called. Setting either text source recomputes the shown text. A non-empty collection's
 * paragraphs, joined by blank lines, take precedence over the static string. The result goes
 * through StringFormatter only if the formatter is already set at that moment.
 */
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Sage.Formatting;

namespace Sage.Windows.Forms.CompositeControls
{
    /// <summary>
    /// A block of text on a page (an overview, a tip, a "did you know"): an optional bold title
    /// (InfoTipTitle), then the text of the text source collection, else the static text source;
    /// description codes are replaced by the string formatter when one is given. In browser mode
    /// the control shows an HTML file instead.
    /// </summary>
    public class OnScreenTextControl : UserControl
    {
        private readonly Label _title = new Label();
        private readonly Label _text = new Label();
        /// <summary>
        /// A label, not an image: it shows the glyph "i" or "?" in a bold blue font.
        /// </summary>
        private readonly Label _leftImage = new Label();
        private readonly PictureBox _rightImage = new PictureBox();
        /// <summary>
        /// Null until SetHtmlFileSource runs, so BrowserMode and the other members must allow for
        /// its absence.
        /// </summary>
        private WebBrowser _browser;
        private StringCollection _textSources;
        private string _staticTextSource;
        private bool _browserMode;

        public OnScreenTextControl()
        {
            _title.Dock = DockStyle.Top;
            _title.Height = 18;
            _title.Font = new Font(Font, FontStyle.Bold);
            _text.Dock = DockStyle.Fill;
            _leftImage.Dock = DockStyle.Left;
            _leftImage.Width = 20;
            _leftImage.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold);
            _leftImage.ForeColor = SystemColors.HotTrack;
            _leftImage.Text = "i";
            _rightImage.Dock = DockStyle.Right;
            _rightImage.SizeMode = PictureBoxSizeMode.CenterImage;
            _rightImage.Visible = false;
            // WinForms docks controls in reverse order of adding, so _leftImage takes the full
            // left edge first. Next _title spans the top of the remaining width, _rightImage takes
            // the right edge under the title, and _text fills what is left.
            Controls.Add(_text);
            Controls.Add(_rightImage);
            Controls.Add(_title);
            Controls.Add(_leftImage);
            // The right image starts hidden and stays so until SetRightImage is given an image.
            ShowTitle = true;
            ShowLeftImage = true;
        }

        public bool BrowserMode
        {
            get { return _browserMode; }
            set
            {
                _browserMode = value;
                // If the browser is not created yet, turning browser mode on hides the text and
                // leaves the area empty. SetHtmlFileSource reads BrowserMode when it creates the
                // browser, so the two can be called in either order.
                if (_browser != null)
                {
                    _browser.Visible = value;
                }
                _text.Visible = !value;
            }
        }

        public bool ControlHasBorder
        {
            get { return BorderStyle != BorderStyle.None; }
            // True maps to a single-line border, false to none. The getter treats any other border
            // style as true.
            set { BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; }
        }

        public string InfoTipTitle
        {
            get { return _title.Text; }
            set { _title.Text = value; }
        }

        /// <summary>
        /// Zero or negative means the right image takes the image's own width.
        /// </summary>
        public int RightImageWidth { get; set; }

        public bool ShowLeftImage
        {
            get { return _leftImage.Visible; }
            set { _leftImage.Visible = value; }
        }

        public bool ShowRightImage
        {
            get { return _rightImage.Visible; }
            set { _rightImage.Visible = value; }
        }

        public bool ShowTitle
        {
            get { return _title.Visible; }
            set { _title.Visible = value; }
        }

        /// <summary>
        /// Read only inside ShowText, so it has to be set before the text sources for description
        /// codes to be replaced.
        /// </summary>
        public IFormattingService StringFormatter { get; set; }

        /// <summary>The text shown when no text source collection is given.</summary>
        public string StaticTextSource
        {
            get { return _staticTextSource; }
            set
            {
                _staticTextSource = value;
                ShowText();
            }
        }

        /// <summary>The paragraphs shown.</summary>
        public StringCollection TextSourceColection
        {
            get { return _textSources; }
            set
            {
                _textSources = value;
                ShowText();
            }
        }

        /// <summary>The text as it shows.</summary>
        public string DisplayedText
        {
            get { return _text.Text; }
        }

        public void SetLeftImage(DataEntryTipType tipType)
        {
            // Any tip type other than Help shows "i".
            _leftImage.Text = tipType == DataEntryTipType.Help ? "?" : "i";
        }

        /// <summary>Shows the image at the right of the text (RightImageWidth wide, else the image's width).</summary>
        public void SetRightImage(Image image)
        {
            _rightImage.Image = image;
            // Example: RightImageWidth 0 and a 32-pixel-wide image give a width of 32. A null
            // image gives width 0 and hides the box.
            _rightImage.Width = RightImageWidth > 0 ? RightImageWidth : (image == null ? 0 : image.Width);
            ShowRightImage = image != null;
        }

        /// <summary>Shows the HTML file (browser mode).</summary>
        public void SetHtmlFileSource(string path)
        {
            if (_browser == null)
            {
                _browser = new WebBrowser();
                _browser.Dock = DockStyle.Fill;
                Controls.Add(_browser);
                // Bringing it to the front makes it dock last, so it fills the same area as the
                // text label and covers it.
                _browser.BringToFront();
            }
            _browser.Visible = BrowserMode;
            // An empty or missing path is ignored, and the browser keeps whatever page it had.
            if (!string.IsNullOrEmpty(path) && File.Exists(path))
            {
                _browser.Navigate(path);
            }
        }

        private void ShowText()
        {
            // A null static text shows as an empty label.
            string text = _staticTextSource ?? string.Empty;
            if (_textSources != null && _textSources.Count > 0)
            {
                StringBuilder paragraphs = new StringBuilder();
                foreach (string paragraph in _textSources)
                {
                    // The check is on the builder's length, so leading empty paragraphs add no
                    // separator. ["A","B"] gives A, two line breaks, then B.
                    if (paragraphs.Length > 0)
                    {
                        paragraphs.AppendLine().AppendLine();
                    }
                    paragraphs.Append(paragraph);
                }
                text = paragraphs.ToString();
            }
            // The formatter works on the final joined text, not on each paragraph.
            _text.Text = StringFormatter == null ? text : StringFormatter.ReplaceDescriptions(text);
        }
    }
}
