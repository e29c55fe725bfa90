/*
 * Tests open the logon, change-password, password-strength and role-picker screens through their
 * public entry points or COM wrappers and play the user with a WinForms timer. User starts a 200
 * ms timer and runs the blocking screen call; the dialog's own message loop keeps the timer
 * ticking. On each tick the topmost visible modal form goes to the current step, which returns
 * false to wait for a later tick or true to move on. Steps reach private controls through
 * reflection with Field and SetText and search nested controls with All. After the call returns,
 * User asserts that every step ran, and each test then checks the result, the collected message
 * texts or the store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Sage.Business.Security;
using Sage.Windows.Forms.ActivitySecurity;
using Sage.Windows.Forms.ActivitySecurity.ComCallableWrappers;
using Sage.Windows.Forms.ActivitySecurity.MINOVIO.ComCallableWrappers;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 043's screens as a user works them, on the security store of <see cref="SecurityServicesStore"/>
    /// (security enforced, three tries): a timer plays the user on each dialog in turn.
    /// </summary>
    public class SecurityScreensTests
    {
        [Fact]
        public void LogOnRefusesAWrongPasswordAndAcceptsTheRightOne()
        {
            SecurityServicesStore.SignInAsAdmin();
            SecurityServicesStore.NewUser("estimator", "Est1mate!pass", false);
            List<string> messages = new List<string>();

            // As the desktop starts it: the COM wrapper, with no owner window.
            ILogon logon = new LogonWrapper();
            // Wrong password, then its message dismissed, then the right password; Assert.Single
            // confirms that only the wrong try raised a message.
            bool loggedOn = User(() => logon.Logon(IntPtr.Zero),
                LogOn("estimator", "Est1mate!wrong"), Dismiss(messages), LogOn("estimator", "Est1mate!pass"));

            Assert.True(loggedOn);
            Assert.Single(messages);
            Assert.Equal("estimator", SecurityServices.CurrentUserIdentifier());
        }

        [Fact]
        public void LogOnLocksTheUserAfterThePolicysNumberOfTries()
        {
            SecurityServicesStore.SignInAsAdmin();
            SecurityServicesStore.NewUser("guesser", "Gu3ss!pass", false);
            List<string> wrong = new List<string>();
            List<string> locked = new List<string>();

            // Three wrong tries each raise a message. The fourth try, with the right password, is
            // refused with a different message because the account is now locked, and then the
            // dialog is cancelled.
            bool loggedOn = User(() => LogonHelper.Logon(null),
                LogOn("guesser", "wrong-1"), Dismiss(wrong), LogOn("guesser", "wrong-2"), Dismiss(wrong),
                LogOn("guesser", "wrong-3"), Dismiss(wrong), LogOn("guesser", "Gu3ss!pass"), Dismiss(locked), Cancel());

            Assert.False(loggedOn);
            Assert.Equal(3, wrong.Count);
            Assert.Single(locked);
            Assert.NotEqual(wrong[0], locked[0]);
            bool signedIn;
            // The lock is held in the store: a direct sign-in with the right password reports
            // LockedUser.
            Assert.Equal(UserServices.UserError.LockedUser, SecurityServicesStore.SignIn("guesser", "Gu3ss!pass", out signedIn).GetLastAuthenticationError());
        }

        [Fact]
        public void LogOnTellsALockedUserThatOnlyAnAdministratorUnlocksWhenTheLockoutHasNoDuration()
        {
            SecurityServicesStore.SignInAsAdmin();
            SecurityServicesStore.NewUser("forgetter", "F0rget!pass", false);
            bool signedIn;
            // The account is locked by three failed sign-ins outside the dialog, so the dialog
            // only shows the message for a locked user.
            for (int tries = 0; tries < 3; tries++)
            {
                SecurityServicesStore.SignIn("forgetter", "wrong", out signedIn);
            }
            List<string> locked = new List<string>();

            User(() => LogonHelper.Logon(null), LogOn("forgetter", "F0rget!pass"), Dismiss(locked), Cancel());

            Assert.Contains("Your account is locked.", locked.Single());
        }

        [Fact]
        public void PasswordStrengthWithoutTheCustomOptionKeepsACustomPolicy()
        {
            // The control type is internal, so it is found by name and built with its nonpublic
            // constructor.
            Type type = typeof(LogonHelper).Assembly.GetType("Sage.Windows.Forms.ActivitySecurity.Internal.PasswordStrengthControl");
            PasswordAuthenticationPolicyAttributes policy = new PasswordAuthenticationPolicyAttributes { CustomPasswordPolicy = true, PasswordMinimumLength = 7 };
            using (Control strength = (Control)Activator.CreateInstance(type, true))
            {
                // The custom option is hidden before Initialize reads the policy.
                type.GetProperty("DisplayCustomOption").SetValue(strength, false, null);
                type.GetMethod("Initialize").Invoke(strength, new object[] { policy });
                type.GetMethod("SavePasswordSettings").Invoke(strength, null);
            }

            // Saving with the option hidden leaves both the custom flag and the minimum length of
            // 7 unchanged.
            Assert.True(policy.CustomPasswordPolicy);
            Assert.Equal(7, policy.PasswordMinimumLength);
        }

        [Fact]
        public void LogOnWithAnExpiredPasswordMakesTheUserChangeIt()
        {
            SecurityServicesStore.SignInAsAdmin();
            SecurityServicesStore.NewUser("newcomer", "N3wcomer!first", true);

            // Log on, fill in the change-password form, accept the warning, then close the
            // MessageBoxForm that follows.
            bool loggedOn = User(() => LogonHelper.Logon(null), LogOn("newcomer", "N3wcomer!first"), form =>
            {
                if (form.GetType().Name != "ChangePasswordForm")
                {
                    return false;
                }
                // The new and confirm boxes are private fields of the control nested in the form.
                object newPassword = Field<object>(form, "setPasswordControl");
                SetText(Field<object>(newPassword, "passwordLabeledTextBoxControl"), "N3wcomer!second");
                SetText(Field<object>(newPassword, "confirmPasswordLabeledTextBoxControl"), "N3wcomer!second");
                form.BeginInvoke((Action)Field<Button>(form, "okButton").PerformClick);
                return true;
            }, form =>
            {
                // The warning that the password has characters ODBC can't take: used anyway.
                if (form.GetType() != typeof(Form))
                {
                    return false;
                }
                form.BeginInvoke((Action)All(form).OfType<Button>().Single(b => b.DialogResult == DialogResult.OK).PerformClick);
                return true;
            }, form =>
            {
                if (form.GetType().Name != "MessageBoxForm")
                {
                    return false;
                }
                form.Close();
                return true;
            });

            Assert.True(loggedOn);
            Assert.Equal("newcomer", SecurityServices.CurrentUserIdentifier());
            bool signedIn;
            SecurityServicesStore.SignIn("newcomer", "N3wcomer!second", out signedIn);
            // The store now accepts the new password.
            Assert.True(signedIn);
        }

        [Fact]
        public void RolePickerReturnsTheChosenRole()
        {
            SecurityServicesStore.SignInAsAdmin();
            SecurityServicesStore.NewRole("Site managers");
            SecurityServicesStore.NewRole("Surveyors");
            ISetSecurityID picker = new SetSecurityIDWrapper();

            bool chosen = User(picker.ShowList, form =>
            {
                Control grid = Field<Control>(form, "rolesGrid");
                Syncfusion.Windows.Forms.Grid.GridDataBoundGrid roles = (Syncfusion.Windows.Forms.Grid.GridDataBoundGrid)grid;
                // Data rows run from 1 to RowCount, and column 2 holds the role name; First throws
                // if no row matches.
                int row = Enumerable.Range(1, roles.Model.RowCount).First(r => "Surveyors".Equals(roles[r, 2].CellValue));
                roles.CurrentCell.MoveTo(row, 2);
                Field<Button>(form, "okButton").PerformClick();
                return true;
            });

            string guid, name;
            picker.GetSelectedItem(out guid, out name);
            Assert.True(chosen);
            Assert.Equal("Surveyors", name);
            // The returned GUID resolves back to the same role name.
            Assert.Equal(RoleClass.GetNameFromGUID(SecurityServicesStore.Service(), guid), name);
        }

        [Fact]
        public void RolePickerWithAPreselectedRoleReturnsTheRoleClicked()
        {
            SecurityServicesStore.SignInAsAdmin();
            SecurityServicesStore.NewRole("Bid reviewers");
            SecurityServicesStore.NewRole("Surveyors VD");
            ISetSecurityID picker = new SetSecurityIDWrapper();
            // The preselected role must not be the one that is returned.
            picker.SetSelectedItem(RoleClass.GetGUIDFromName(SecurityServicesStore.Service(), "Surveyors VD"));
            string clicked = null;

            bool chosen = User(picker.ShowList, form =>
            {
                Syncfusion.Windows.Forms.Grid.GridDataBoundGrid roles = Field<Syncfusion.Windows.Forms.Grid.GridDataBoundGrid>(form, "rolesGrid");
                // A point of a role shown other than the preselected one, as the grid hit-tests a click (the other
                // tests' roles may scroll Bid reviewers out of the list).
                int x = roles.GetCellDisplayRectangle(1, 0, false).X + 5;
                // Scans down from just below the headers for the first point whose hit row,
                // shifted by one to a grid row, shows a role other than the preselected one; a hit
                // RowIndex of 0 reads grid row 1.
                int y = Enumerable.Range(roles.ColumnHeadersHeight + 5, roles.ClientSize.Height).First(each => roles.HitTest(x, each).RowIndex >= 0 && !"Surveyors VD".Equals(roles[roles.HitTest(x, each).RowIndex + 1, 2].CellValue));
                clicked = (string)roles[roles.HitTest(x, y).RowIndex + 1, 2].CellValue;
                MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
                // Calls Control's protected mouse handlers so the grid handles a real left click
                // at that point.
                foreach (string mouse in new[] { "OnMouseDown", "OnMouseUp" })
                {
                    typeof(Control).GetMethod(mouse, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(roles, new object[] { click });
                }
                Field<Button>(form, "okButton").PerformClick();
                return true;
            });

            string guid, name;
            picker.GetSelectedItem(out guid, out name);
            Assert.True(chosen);
            Assert.Equal(clicked, name);
        }

        /// <summary>Types the user and password in the log-on dialog (once it has its policy) and presses Log On.</summary>
        private static Func<Form, bool> LogOn(string user, string password)
        {
            return form =>
            {
                // False until a log-on dialog is on top with its button enabled, so the step is
                // retried on the next tick.
                if (form.GetType().Name != "LogonForm" || !Field<Button>(form, "logonButton").Enabled)
                {
                    return false;
                }
                SetText(Field<object>(form, "userNameLabeledTextBoxControl"), user);
                SetText(Field<object>(form, "passwordLabeledTextBoxControl"), password);
                // Clicked after the tick, as the messages it shows run their own loop.
                form.BeginInvoke((Action)Field<Button>(form, "logonButton").PerformClick);
                return true;
            };
        }

        /// <summary>Notes the text of the message box shown and closes it.</summary>
        private static Func<Form, bool> Dismiss(List<string> messages)
        {
            return form =>
            {
                if (form.GetType() != typeof(Form))
                {
                    return false;
                }
                // These message boxes are plain Form instances; every label text in the form is
                // joined with "/".
                messages.Add(string.Join("/", All(form).OfType<Label>().Select(l => l.Text)));
                form.Close();
                return true;
            };
        }

        private static Func<Form, bool> Cancel()
        {
            return form =>
            {
                if (form.GetType().Name != "LogonForm")
                {
                    return false;
                }
                // Presses the form's CancelButton after the tick returns, the same way LogOn
                // presses its button.
                form.BeginInvoke((Action)form.CancelButton.PerformClick);
                return true;
            };
        }

        /// <summary>Runs the screen's call while a timer does each step, in turn, on the dialog on top.</summary>
        internal static bool User(Func<bool> screen, params Func<Form, bool>[] steps)
        {
            int step = 0;
            using (Timer user = new Timer { Interval = 200 })
            {
                user.Tick += delegate
                {
                    // OpenForms lists forms in the order they opened, so the last visible modal
                    // one is the dialog on top.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    // Once all steps have run, further ticks do nothing; a step that returns false
                    // is offered the next top form on a later tick.
                    if (top != null && step < steps.Length && steps[step](top))
                    {
                        step++;
                    }
                };
                user.Start();
                bool result = screen();
                // Fails if the screen returned before every step ran, for example when a dialog
                // the steps wait for never appeared.
                Assert.Equal(steps.Length, step);
                return result;
            }
        }

        internal static T Field<T>(object owner, string name)
        {
            // Reads a nonpublic instance field declared on the object's runtime type; a private
            // field declared on a base class is not found, and the cast then fails or throws.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        internal static void SetText(object control, string text)
        {
            // DeclaredOnly picks the Text property declared on the control's own type rather than
            // an inherited one; if that type declares none, GetProperty returns null and SetValue
            // throws.
            control.GetType().GetProperty("Text", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly).SetValue(control, text, null);
        }

        internal static IEnumerable<Control> All(Control parent)
        {
            // Depth-first: each child is yielded before its own descendants.
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                {
                    yield return grandChild;
                }
            }
        }
    }
}
