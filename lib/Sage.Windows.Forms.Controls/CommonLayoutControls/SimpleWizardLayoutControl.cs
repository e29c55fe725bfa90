/*
 * A user control that builds a fixed wizard frame in code. It has a left navigation column, a top
 * description area with a bold title over a description label, a bottom strip of frame buttons and
 * a content panel filling the rest. Code in the same assembly fills the navigation bar, content
 * area and button strip through the internal properties, and sets the title and description
 * through SetContentDescription. Only the Show* flags backed by a panel change what is shown. The
 * other flags and HeaderAreaControl just hold their values.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Sage.Windows.Forms.CommonLayoutControls
{
    /// <summary>
    /// The layout of a simple wizard: a navigation bar of page links on the left, the page's title
    /// and description above its content, and the frame buttons below.
    /// </summary>
    public class SimpleWizardLayoutControl : UserControl
    {
        private readonly FlowLayoutPanel _navigationBar = new FlowLayoutPanel();
        private readonly Panel _descriptionArea = new Panel();
        private readonly Label _titleLabel = new Label();
        private readonly Label _descriptionLabel = new Label();
        private readonly Panel _contentArea = new Panel();
        private readonly FlowLayoutPanel _frameControlArea = new FlowLayoutPanel();

        public SimpleWizardLayoutControl()
        {
            _navigationBar.Dock = DockStyle.Left;
            // Links stack in one column and never wrap into a second one.
            _navigationBar.FlowDirection = FlowDirection.TopDown;
            _navigationBar.WrapContents = false;
            _navigationBar.Padding = new Padding(4, 12, 4, 4);
            _navigationBar.BackColor = SystemColors.ControlLight;
            _titleLabel.Dock = DockStyle.Top;
            _titleLabel.Height = 24;
            // Bold 11-point text in the control's own font family.
            _titleLabel.Font = new Font(Font.FontFamily, 11F, FontStyle.Bold);
            _descriptionLabel.Dock = DockStyle.Fill;
            _descriptionArea.Dock = DockStyle.Top;
            _descriptionArea.Height = 48;
            _descriptionArea.Padding = new Padding(8, 8, 8, 0);
            // The title is added last, so it docks at the top and the description label fills the
            // 48-pixel area below it.
            _descriptionArea.Controls.Add(_descriptionLabel);
            _descriptionArea.Controls.Add(_titleLabel);
            _contentArea.Dock = DockStyle.Fill;
            _contentArea.Padding = new Padding(8);
            _frameControlArea.Dock = DockStyle.Bottom;
            // Right-to-left flow puts the first button added at the right edge, and later ones to
            // its left.
            _frameControlArea.FlowDirection = FlowDirection.RightToLeft;
            _frameControlArea.Height = 36;
            _frameControlArea.Padding = new Padding(4);
            // Docking runs in reverse order of adding. The navigation bar takes the full left
            // height, the button strip the bottom of the remaining width, the description area the
            // top, and the content panel fills the rest.
            Controls.Add(_contentArea);
            Controls.Add(_descriptionArea);
            Controls.Add(_frameControlArea);
            Controls.Add(_navigationBar);
            // Set after the panels are added, and 200 pixels unless changed.
            NavigationBarWidth = 200;
        }

        /// <summary>
        /// Stored only; nothing in this class places this control.
        /// </summary>
        public Control HeaderAreaControl { get; set; }

        public int NavigationBarWidth
        {
            get { return _navigationBar.Width; }
            set { _navigationBar.Width = value; }
        }

        public bool ShowApplicationHeaderBar { get; set; }

        public bool ShowContentDescriptionArea
        {
            get { return _descriptionArea.Visible; }
            set { _descriptionArea.Visible = value; }
        }

        public bool ShowFrameControlArea
        {
            get { return _frameControlArea.Visible; }
            set { _frameControlArea.Visible = value; }
        }

        public bool ShowImageArea { get; set; }

        public bool ShowNavigationBar
        {
            get { return _navigationBar.Visible; }
            set { _navigationBar.Visible = value; }
        }

        public bool ShowNavigationImageArea { get; set; }

        public bool ShowStatusBarArea { get; set; }

        internal FlowLayoutPanel NavigationBar
        {
            get { return _navigationBar; }
        }

        internal Panel ContentArea
        {
            get { return _contentArea; }
        }

        internal FlowLayoutPanel FrameControlArea
        {
            get { return _frameControlArea; }
        }

        internal void SetContentDescription(string title, string description)
        {
            _titleLabel.Text = title;
            _descriptionLabel.Text = description;
        }
    }
}
