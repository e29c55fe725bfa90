/*
 * Shows a long text in a resizable dialog with a read-only, scrolling multi-line box and a single
 * OK button. The constructor builds the controls and their layout. ShowMessage fills in the
 * caption and text, then shows the form modally until it is closed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// A message too long for a message box: the text in a read-only box that scrolls, with OK.
    /// </summary>
    internal class LargeMessageBox : Form
    {
        private TextBox messageTextBox;
        private Button okButton;

        public LargeMessageBox()
        {
            this.messageTextBox = new TextBox();
            this.okButton = new Button();
            this.SuspendLayout();
            // Anchoring to all four sides lets the text box grow and shrink with the form, while
            // the OK button stays anchored to the bottom-right corner.
            this.messageTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.messageTextBox.Location = new Point(12, 12);
            this.messageTextBox.Multiline = true;
            this.messageTextBox.ReadOnly = true;
            this.messageTextBox.ScrollBars = ScrollBars.Both;
            this.messageTextBox.Size = new Size(476, 300);
            this.messageTextBox.Name = "messageTextBox";
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(413, 322);
            this.okButton.Size = new Size(75, 23);
            this.okButton.Text = "OK";
            this.okButton.Name = "okButton";
            // Using the same button as both accept and cancel means Enter and Esc each close the
            // dialog with OK.
            this.AcceptButton = this.okButton;
            this.CancelButton = this.okButton;
            this.ClientSize = new Size(500, 357);
            this.Controls.AddRange(new Control[] { this.messageTextBox, this.okButton });
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "LargeMessageBox";
            this.ResumeLayout(false);
        }

        /// <summary>Shows the text under the caption until OK is pressed.</summary>
        public void ShowMessage(string text, string caption)
        {
            this.Text = caption;
            this.messageTextBox.Text = text;
            // Selecting nothing at index 0 puts the caret at the start, so the text is not shown
            // highlighted and the view opens at its top.
            this.messageTextBox.Select(0, 0);
            // The returned dialog result is not used, because the only way out is OK or closing
            // the window.
            this.ShowDialog();
        }
    }
}
