/*
 * A user control with a 24-pixel header (a title and a right-hand button) docked above a panel
 * that holds one content control. Clicking the button flips ExpandedState. Collapsing shrinks the
 * control to the header's height and hides the panel. Expanding restores the height remembered at
 * the last collapse. The button then raises ExpandCollapseButtonClicked with the resulting height,
 * so a parent can lay itself out again.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Sage.Windows.Forms.Controls
{
    /// <summary>Tells the new height of a collapsable container whose button was clicked.</summary>
    public delegate void CollapsibleContainerControlEventHandler(int height);

    /// <summary>
    /// A titled container whose content (one control) the user shows or hides with the header's
    /// button.
    /// </summary>
    public class CollapsableContainerControl : UserControl
    {
        private readonly Panel _header = new Panel();
        private readonly Label _title = new Label();
        private readonly Button _button = new Button();
        private readonly Panel _container = new Panel();
        /// <summary>
        /// Starts expanded, matching the "-" the button shows at first.
        /// </summary>
        private bool _expanded = true;
        /// <summary>
        /// The height before the last collapse. It is 0 until the first collapse, and then
        /// expanding leaves the current height alone.
        /// </summary>
        private int _expandedHeight;

        public CollapsableContainerControl()
        {
            _button.Dock = DockStyle.Right;
            _button.Width = 24;
            _button.Text = "-";
            // The event is raised after the state changes, so it carries the new height. A
            // 200-pixel-high control collapsing reports 24.
            _button.Click += delegate
            {
                ExpandedState = !ExpandedState;
                if (ExpandCollapseButtonClicked != null)
                {
                    ExpandCollapseButtonClicked(Height);
                }
            };
            _title.Dock = DockStyle.Fill;
            _title.TextAlign = ContentAlignment.MiddleLeft;
            _header.Dock = DockStyle.Top;
            _header.Height = 24;
            _header.Controls.Add(_title);
            _header.Controls.Add(_button);
            _container.Dock = DockStyle.Fill;
            // The header is added last, so it docks first at the top and the content panel fills
            // the space below.
            Controls.Add(_container);
            Controls.Add(_header);
        }

        public event CollapsibleContainerControlEventHandler ExpandCollapseButtonClicked;

        public string HeaderTitle
        {
            get { return _title.Text; }
            set { _title.Text = value; }
        }

        /// <summary>True while the content shows.</summary>
        public bool ExpandedState
        {
            get { return _expanded; }
            set
            {
                // Returning early on an unchanged value stops a second collapse from overwriting
                // the remembered height with the header's height.
                if (_expanded == value)
                {
                    return;
                }
                _expanded = value;
                if (!value)
                {
                    // Example: the control is 180 high and collapses. 180 is kept, Height becomes
                    // 24, and expanding later restores 180.
                    _expandedHeight = Height;
                    Height = _header.Height;
                }
                else if (_expandedHeight > 0)
                {
                    Height = _expandedHeight;
                }
                _container.Visible = value;
                _button.Text = value ? "-" : "+";
            }
        }

        public void SetControlInContainer(Control control)
        {
            // Clearing removes the earlier content control but does not dispose it. The new
            // control is docked to fill the panel.
            _container.Controls.Clear();
            control.Dock = DockStyle.Fill;
            _container.Controls.Add(control);
        }
    }
}
