using System;
using System.Data;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using Sage.Data.AOF;
using Sage.Network;

namespace Sage.ApplicationServices.UI
{
    /// <summary>
    /// Picks a Windows account ("DOMAIN\user"): the current one is listed, another can be typed.
    /// An account the system does not know is refused with a row/column exception of the type
    /// UnrecognizedUser whose message is a headline, a line break and the remedy.
    /// </summary>
    public class UsersList : Form
    {
        private readonly ListBox _accounts = new ListBox();
        private readonly TextBox _userName = new TextBox();

        public UsersList()
        {
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            HelpButton = true;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 300);

            _accounts.Dock = DockStyle.Fill;
            _accounts.SelectedIndexChanged += delegate { if (_accounts.SelectedItem != null) _userName.Text = (string)_accounts.SelectedItem; };
            _accounts.DoubleClick += delegate { if (_accounts.SelectedItem != null) DialogResult = DialogResult.OK; };
            _userName.Dock = DockStyle.Bottom;

            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 34;
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;

            Controls.Add(_accounts);
            Controls.Add(_userName);
            Controls.Add(buttons);
        }

        public string WindowTitle
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>The chosen account; set it to preselect one.</summary>
        public string SelectedUser
        {
            get { return _userName.Text.Trim(); }
            set { _userName.Text = value; }
        }

        /// <summary>Shows the list; an OK with an unknown account throws (see the class).</summary>
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            FillAccounts();
            DialogResult result = base.ShowDialog(owner);
            if (result == DialogResult.OK && SelectedUser.Length > 0
                && !new UserValidation().Validate(DomainUserUtility.DomainNameFromFullUserName(SelectedUser), DomainUserUtility.UserNameFromFullUserName(SelectedUser)))
            {
                throw new RowColumnException(null, string.Empty,
                    string.Format("The Windows user '{0}' is not recognized.\r\nEnter an account as DOMAIN\\user or pick one from the list.", SelectedUser),
                    DataRowAction.Nothing, RowColumnException.MessageType.UnrecognizedUser);
            }
            return result;
        }

        /// <summary>Lists the account of the current Windows identity.</summary>
        private void FillAccounts()
        {
            _accounts.Items.Clear();
            _accounts.Items.Add(WindowsIdentity.GetCurrent().Name);
        }
    }
}
