/*
 * Lets the user pick one invoice session from a list and, unless a single invoice is being
 * entered, check other sessions to process with it. Locked sessions are listed only for
 * information. The caller sets the mode with InitializeSessionDlgInfo, fills the lists with
 * AddSessionCmbBoxItem and AddLockedSessionListItem, and shows the form. After it closes, the
 * caller reads the choice through the Get methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Sage.Windows.Forms.CRE.AccountsPayable.SessionManager
{
	/// <summary>
	/// The invoice session picker that the session manager shows: the valid sessions (each with its
	/// date) to choose one from, with more of them to process along with it when not a single invoice
	/// is entered, and the sessions that others hold locked, for information. OK closes it with the
	/// choice.
	/// </summary>
	internal class SessionManagerDlg : Form
	{
		/// <summary>
		/// Holds the dates in the same order as the combo box items, so the combo's selected index
		/// also looks up the matching date.
		/// </summary>
		private readonly List<string> _sessionDates = new List<string>();
		private ComboBox sessionComboBox;
		private Label sessionLabel;
		private Label otherSessionsLabel;
		private CheckedListBox otherSessionsListBox;
		private Label lockedSessionsLabel;
		private ListBox lockedSessionsListBox;
		private Button okButton;
		private Button cancelButton;
		private bool _singleInvoice;

		public SessionManagerDlg()
		{
			InitializeComponent();
		}

		/// <summary>The manager that shows the picker, and whether one invoice only is entered (no other sessions then).</summary>
		public void InitializeSessionDlgInfo(PayablesInvoiceSessionManager sessionManager, bool singleInvoice)
		{
			// The flag is kept as well as hiding the controls, because OtherSelectedSessions
			// checks it to return nothing in single-invoice mode.
			_singleInvoice = singleInvoice;
			otherSessionsLabel.Visible = !singleInvoice;
			otherSessionsListBox.Visible = !singleInvoice;
		}

		/// <summary>
		/// Each session goes into both the picker and the "also process" list. The first session
		/// added becomes selected, so a choice always exists once any session is added.
		/// </summary>
		public void AddSessionCmbBoxItem(string session, string sessionDate)
		{
			sessionComboBox.Items.Add(session);
			_sessionDates.Add(sessionDate);
			otherSessionsListBox.Items.Add(session);
			if (sessionComboBox.SelectedIndex < 0)
			{
				sessionComboBox.SelectedIndex = 0;
			}
		}

		public void AddLockedSessionListItem(string session)
		{
			lockedSessionsListBox.Items.Add(session);
		}

		/// <summary>The session chosen.</summary>
		public string GetSessionCmbBoxText()
		{
			return sessionComboBox.Text;
		}

		/// <summary>The date of the session chosen, as it was given.</summary>
		public string GetAlphaSessionDate()
		{
			// With no selection this returns an empty string. If sessions "A" and "B" were added
			// with dates "d1" and "d2" and "B" is chosen, index 1 gives "d2".
			return sessionComboBox.SelectedIndex < 0 ? string.Empty : _sessionDates[sessionComboBox.SelectedIndex];
		}

		/// <summary>The number of other sessions checked to process along with the one chosen.</summary>
		public int GetOtherSelectedSessionsCount()
		{
			return OtherSelectedSessions().Count;
		}

		/// <summary>
		/// The list is rebuilt on every call, so the index must lie between 0 and
		/// GetOtherSelectedSessionsCount() - 1, read while the selections are unchanged.
		/// </summary>
		public string GetOtherSelectedSessionsRow(int index)
		{
			return OtherSelectedSessions()[index];
		}

		private List<string> OtherSelectedSessions()
		{
			List<string> sessions = new List<string>();
			if (!_singleInvoice)
			{
				foreach (object session in otherSessionsListBox.CheckedItems)
				{
					// The chosen session is skipped even if it is checked. For example, with A and
					// B checked and A chosen, the result is just B.
					if ((string)session != sessionComboBox.Text)
					{
						sessions.Add((string)session);
					}
				}
			}
			return sessions;
		}

		private void InitializeComponent()
		{
			this.sessionLabel = new Label();
			this.sessionComboBox = new ComboBox();
			this.otherSessionsLabel = new Label();
			this.otherSessionsListBox = new CheckedListBox();
			this.lockedSessionsLabel = new Label();
			this.lockedSessionsListBox = new ListBox();
			this.okButton = new Button();
			this.cancelButton = new Button();
			this.SuspendLayout();
			this.sessionLabel.AutoSize = true;
			this.sessionLabel.Location = new Point(12, 15);
			this.sessionLabel.Text = "&Session:";
			this.sessionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.sessionComboBox.Location = new Point(120, 12);
			this.sessionComboBox.Size = new Size(220, 21);
			this.sessionComboBox.Name = "sessionComboBox";
			this.otherSessionsLabel.AutoSize = true;
			this.otherSessionsLabel.Location = new Point(12, 45);
			this.otherSessionsLabel.Text = "Also &process:";
			this.otherSessionsListBox.CheckOnClick = true;
			this.otherSessionsListBox.Location = new Point(120, 45);
			this.otherSessionsListBox.Size = new Size(220, 80);
			this.otherSessionsListBox.Name = "otherSessionsListBox";
			this.lockedSessionsLabel.AutoSize = true;
			this.lockedSessionsLabel.Location = new Point(12, 135);
			this.lockedSessionsLabel.Text = "Sessions in use:";
			this.lockedSessionsListBox.Location = new Point(120, 135);
			this.lockedSessionsListBox.Size = new Size(220, 60);
			this.lockedSessionsListBox.SelectionMode = SelectionMode.None;
			this.lockedSessionsListBox.Name = "lockedSessionsListBox";
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new Point(184, 208);
			this.okButton.Size = new Size(75, 23);
			this.okButton.Text = "OK";
			this.okButton.Name = "okButton";
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(265, 208);
			this.cancelButton.Size = new Size(75, 23);
			this.cancelButton.Text = "Cancel";
			this.cancelButton.Name = "cancelButton";
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new Size(352, 243);
			this.Controls.AddRange(new Control[] { this.sessionLabel, this.sessionComboBox, this.otherSessionsLabel, this.otherSessionsListBox,
				this.lockedSessionsLabel, this.lockedSessionsListBox, this.okButton, this.cancelButton });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Invoice Sessions";
			this.Name = "SessionManagerDlg";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
