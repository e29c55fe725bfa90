/*
 * Builds and shows a modal message dialog by hand instead of through the standard message box, so
 * button texts, details and a tip can be set. Every shorter Show overload forwards to the full one
 * with nulls. The full one lays a fixed-size form out top to bottom: main text, optional details,
 * optional tip, optional check box, then the buttons that ResultsOf picks from the
 * MessageBoxButtons value. ReportError and LogExceptionAndReportError wrap it as a single OK error
 * box whose details are the exception's text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Sage.Diagnostics;

namespace Sage.Windows.Forms.Controls
{
    /// <summary>
    /// How a task message box shows: its buttons may carry texts of their own (by the result they
    /// give), and it may offer a check box.
    /// </summary>
    public class TaskMessageBoxOptions
    {
        private readonly bool _showCheckBox;
        private readonly string _checkBoxText;
        private readonly Dictionary<DialogResult, string> _buttonTexts;
        /// <summary>
        /// Button1 is 0 in MessageBoxDefaultButton, so the first button is the default unless set
        /// otherwise.
        /// </summary>
        private MessageBoxDefaultButton _defaultButton = MessageBoxDefaultButton.Button1;

        public TaskMessageBoxOptions()
            : this(false, string.Empty, null)
        {
        }

        public TaskMessageBoxOptions(bool showCheckBox, string checkBoxText, Dictionary<DialogResult, string> buttonTexts)
        {
            _showCheckBox = showCheckBox;
            _checkBoxText = checkBoxText;
            // Both constructors end here, so ButtonTexts is never null and Show can call
            // TryGetValue on it without a check.
            _buttonTexts = buttonTexts ?? new Dictionary<DialogResult, string>();
        }

        public bool ShowCheckBox
        {
            get { return _showCheckBox; }
        }

        public string CheckBoxText
        {
            get { return _checkBoxText; }
        }

        /// <summary>Texts of the buttons, by the result each gives.</summary>
        public Dictionary<DialogResult, string> ButtonTexts
        {
            get { return _buttonTexts; }
        }

        public MessageBoxDefaultButton DefaultButton
        {
            get { return _defaultButton; }
            set { _defaultButton = value; }
        }
    }

    /// <summary>
    /// The suite's message box for a task: a caption, a main text, optional details, an icon and
    /// buttons whose texts the options may set.
    /// </summary>
    public static class TaskMessageBox
    {
        /// <summary>
        /// Each shorter overload forwards to the eight-argument Show with null for the options,
        /// details, tip and tip handler it lacks.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(text, caption, buttons, icon, null, null, null);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, TaskMessageBoxOptions options)
        {
            return Show(text, caption, buttons, icon, options, null, null);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, TaskMessageBoxOptions options, string details)
        {
            return Show(text, caption, buttons, icon, options, details, null);
        }

        /// <summary>
        /// Shows the box; the tip, when given, stands below the details.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, TaskMessageBoxOptions options, string details, string tip)
        {
            return Show(text, caption, buttons, icon, options, details, tip, null);
        }

        /// <summary>
        /// Shows the box; the tip, when given, stands below the details, as a link to the handler when one is given.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, TaskMessageBoxOptions options, string details, string tip, EventHandler tipClicked)
        {
            // The using disposes the form, and the controls added to it, once ShowDialog returns
            // its result.
            using (Form form = new Form())
            {
                form.Text = caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                // Base height for text and buttons only; the details box sets it to 220 and a tip
                // adds 40, so text, details and tip give 420 by 260.
                form.ClientSize = new Size(420, 150);

                TableLayoutPanel layout = new TableLayoutPanel();
                layout.Dock = DockStyle.Fill;
                layout.ColumnCount = 1;
                layout.Padding = new Padding(10);
                form.Controls.Add(layout);

                Label main = new Label();
                main.AutoSize = true;
                // A width cap of 400 with no height cap makes the auto-sized label wrap long text
                // onto more lines.
                main.MaximumSize = new Size(400, 0);
                main.Text = text;
                layout.Controls.Add(main);

                if (!string.IsNullOrEmpty(details))
                {
                    TextBox detailBox = new TextBox();
                    detailBox.Multiline = true;
                    detailBox.ReadOnly = true;
                    detailBox.ScrollBars = ScrollBars.Vertical;
                    detailBox.Width = 390;
                    detailBox.Height = 60;
                    detailBox.Text = details;
                    layout.Controls.Add(detailBox);
                    form.ClientSize = new Size(420, 220);
                }

                if (!string.IsNullOrEmpty(tip))
                {
                    // A LinkLabel derives from Label, so one variable holds either kind; only a
                    // link gets the click handler.
                    Label tipLabel = tipClicked == null ? new Label() : new LinkLabel();
                    if (tipClicked != null)
                    {
                        ((LinkLabel)tipLabel).LinkClicked += delegate(object sender, LinkLabelLinkClickedEventArgs e) { tipClicked(sender, e); };
                    }
                    tipLabel.AutoSize = true;
                    tipLabel.MaximumSize = new Size(400, 0);
                    tipLabel.Text = tip;
                    layout.Controls.Add(tipLabel);
                    form.ClientSize = new Size(form.ClientSize.Width, form.ClientSize.Height + 40);
                }

                if (options != null && options.ShowCheckBox)
                {
                    CheckBox check = new CheckBox();
                    check.AutoSize = true;
                    check.Text = options.CheckBoxText;
                    layout.Controls.Add(check);
                }

                // Right-to-left flow puts the first button added at the far right; the loop below
                // adds them in reverse, so they read in ResultsOf order from left to right.
                FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
                buttonPanel.FlowDirection = FlowDirection.RightToLeft;
                buttonPanel.Dock = DockStyle.Bottom;
                buttonPanel.AutoSize = true;
                layout.Controls.Add(buttonPanel);

                DialogResult[] results = ResultsOf(buttons);
                // The MessageBoxDefaultButton values step by 0x100, so dividing maps Button1,
                // Button2 and Button3 to 0, 1 and 2; Button2 of YesNoCancel gives index 1, the No
                // button.
                int defaultIndex = options == null ? 0 : (int)options.DefaultButton / 0x100;
                for (int i = results.Length - 1; i >= 0; i--)
                {
                    Button button = new Button();
                    button.DialogResult = results[i];
                    string buttonText;
                    // A text from the options replaces the result's enum name, so a Yes button
                    // without one reads "Yes".
                    button.Text = options != null && options.ButtonTexts.TryGetValue(results[i], out buttonText) ? buttonText : results[i].ToString();
                    buttonPanel.Controls.Add(button);
                    if (i == defaultIndex)
                    {
                        form.AcceptButton = button;
                    }
                    // Escape triggers the Cancel button, or the only button when there is one;
                    // YesNo and AbortRetryIgnore get no cancel button at all.
                    if (results[i] == DialogResult.Cancel || results.Length == 1)
                    {
                        form.CancelButton = button;
                    }
                }
                // The result is the DialogResult of the button clicked, or of the cancel button
                // when Escape is pressed.
                return form.ShowDialog(Form.ActiveForm);
            }
        }

        /// <summary>
        /// Shows the error of a task to the user.
        /// </summary>
        public static void ReportError(Exception exception, string task, string message)
        {
            // A fresh options object means no check box and default texts; the details show
            // exception.ToString(), with its type, message and stack trace, or nothing when there
            // is no exception.
            Show(message, task, MessageBoxButtons.OK, MessageBoxIcon.Error, new TaskMessageBoxOptions(),
                exception == null ? null : exception.ToString());
        }

        /// <summary>
        /// Writes the exception to the event log, then shows the error of the task to the user.
        /// </summary>
        public static void LogExceptionAndReportError(Exception exception, string task, string message)
        {
            // The log entry is written first, before the modal box blocks this thread until the
            // user closes it.
            EventLogger.LogException(exception);
            ReportError(exception, task, message);
        }

        /// <summary>
        /// The result order here is the left-to-right order of the buttons and the index base for
        /// the default button; any unlisted value, OK included, gives a single OK button.
        /// </summary>
        private static DialogResult[] ResultsOf(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                default: return new[] { DialogResult.OK };
            }
        }
    }
}
