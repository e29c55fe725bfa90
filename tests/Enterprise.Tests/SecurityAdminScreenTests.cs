using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Sage.Business.Security;
using Sage.UI.AppShell;
using Sage.Windows.Forms.ActivitySecurity.MINOVIO;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 050's security administration screen through the app shell, on the security store of
    /// <see cref="SecurityServicesStore"/>: a timer plays the administrator on the screen and its dialogs.
    /// </summary>
    // Apart from the other tests: it signs the session in as the administrator and answers the dialogs on top of all open forms.
    [Collection("RunsAlone")]
    public class SecurityAdminScreenTests
    {
        /// <summary>Whether what the link opened is over (its dialog closed and the link's handler returned).</summary>
        private static bool s_linkDone = true;

        private const string Estimates = "Estimate approvals";

        [Fact]
        public void AnAdministratorAddsARoleWithATaskAndAUserInItWhoThenHasTheTask()
        {
            SecurityServicesStore.SignInAsAdmin();
            Assert.True(SecurityAdminHelper.AccessAllowed());
            SecurityServicesStore.NewCategorizedActivity(Estimates);
            // As the first setup leaves it: the administrators may give any activity to a role.
            ActivityServices associate = new ActivityServices();
            associate.SessionInfo = SecurityServicesStore.Session;
            associate.GetActivityByName(RoleServices.AddRemoveActivityAssociationActivityName);
            associate.SetLimitation1(RoleClass.GetIdFromName(SecurityServicesStore.Service(), SecurityServicesStore.AdminRole), "All");
            associate.SaveActivity();

            Screen(admin => Click(admin, "roleSetupLinkLabel"),
                form => Press(form, "_newButton"),
                form =>
                {
                    Control role = Detail(form, "RoleSetupControl");
                    Type(SecurityScreensTests.Field<object>(role, "nameLabeledTextBoxControl"), "Estimators");
                    TreeViewAdv tasks = SecurityScreensTests.Field<TreeViewAdv>(SecurityScreensTests.Field<object>(role, "activityControl"), "activityTreeViewAdv");
                    Tick(Find(tasks.Nodes, Estimates));
                    return Press(form, "_saveButton");
                },
                form => Close(form));

            // The Task Activity tab lists the task with the role given it.
            using (TaskActivityDMC tab = new TaskActivityDMC())
            {
                System.Data.DataTable tasks = SecurityScreensTests.Field<System.Data.DataTable>(SecurityScreensTests.Field<object>(tab, "dataMaintenanceControlFrame"), "_table");
                Assert.Equal("Estimators", tasks.Rows.Cast<System.Data.DataRow>().Single(row => (string)row["Task"] == Estimates)["Roles"]);
            }

            Screen(admin => Click(admin, "userSetupLinkLabel"),
                form => Press(form, "_newButton"),
                form =>
                {
                    Control user = Detail(form, "UserSetupControl");
                    Type(SecurityScreensTests.Field<object>(SecurityScreensTests.Field<object>(user, "userNameControl"), "userNameLabeledTextBoxControl"), "lead-estimator");
                    SecurityScreensTests.Field<RadioButton>(user, "setPasswordRadioButton").PerformClick();
                    object password = SecurityScreensTests.Field<object>(user, "setPasswordControl");
                    Type(SecurityScreensTests.Field<object>(password, "passwordLabeledTextBoxControl"), "L3ad!estimates");
                    Type(SecurityScreensTests.Field<object>(password, "confirmPasswordLabeledTextBoxControl"), "L3ad!estimates");
                    CheckBox changeAtLogOn = SecurityScreensTests.Field<CheckBox>(user, "changePasswordAtLogonCheckBox");
                    changeAtLogOn.Focus();
                    changeAtLogOn.Checked = false;
                    TabControl tabs = SecurityScreensTests.Field<TabControl>(user, "tabControl");
                    tabs.SelectedTab = SecurityScreensTests.Field<TabPage>(user, "rolesPage");
                    return true;
                },
                form =>
                {
                    Control user = Detail(form, "UserSetupControl");
                    TreeViewAdv roles = SecurityScreensTests.Field<TreeViewAdv>(SecurityScreensTests.Field<object>(user, "rolesControl"), "rolesTreeViewAdv");
                    // the roles' tree is filled as its tab shows: the next tick looks again
                    TreeNodeAdv estimators = Find(roles.Nodes, "Estimators");
                    if (estimators == null)
                    {
                        return false;
                    }
                    Tick(estimators);
                    return Press(form, "_saveButton");
                },
                form => Answer(form, DialogResult.OK),
                form => Close(form));

            bool signedIn;
            UserServices lead = SecurityServicesStore.SignIn("lead-estimator", "L3ad!estimates", out signedIn);
            Assert.Equal(UserServices.UserError.NoError, lead.GetLastAuthenticationError());
            Assert.True(signedIn);
            Assert.True(SecurityServices.AccessAllowed(Estimates));
            Assert.False(SecurityServices.AccessAllowed(SecurityServicesStore.Compliance));
        }

        [Fact]
        public void ANonAdministratorFindsNoSecuritySetupInTheScreen()
        {
            SecurityServicesStore.SignInAsAdmin();
            SecurityServicesStore.NewUser("site-clerk", "S1te!clerk", false);
            bool signedIn;
            SecurityServicesStore.SignIn("site-clerk", "S1te!clerk", out signedIn);
            Assert.True(signedIn);

            bool[] shown = null;
            Screen(admin => shown = new[] { "columnOnePanel", "permissionsPanel", "logSettingsPanel" }
                .Select(panel => SecurityScreensTests.Field<Panel>(admin, panel).Visible).ToArray());

            Assert.Equal(new[] { false, false, false }, shown);
            Assert.False(SecurityAdminHelper.AccessAllowed());
        }

        private static Control Detail(Form form, string typeName)
        {
            return SecurityScreensTests.All(form).First(c => c.GetType().Name == typeName);
        }

        /// <summary>Ticks a node's check box as the user does on the tree.</summary>
        private static void Tick(TreeNodeAdv node)
        {
            ((TreeNode)node).Checked = true;
        }

        private static TreeNodeAdv Find(TreeNodeAdvCollection nodes, string text)
        {
            foreach (TreeNodeAdv node in nodes)
            {
                if (node.Text == text)
                {
                    return node;
                }
                TreeNodeAdv found = Find(node.Nodes, text);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>Types into a labeled text box as a user does: its box has the focus.</summary>
        private static void Type(object labeledTextBox, string text)
        {
            TextBox box = SecurityScreensTests.Field<TextBox>(labeledTextBox, "textBox");
            box.Focus();
            box.Text = text;
        }

        /// <summary>Clicks a button of the form (a focusable one takes the focus first, so what was typed is validated).</summary>
        private static bool Press(Form form, string button)
        {
            object control = form.GetType().GetField(button, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            form.BeginInvoke((Action)(() =>
            {
                if (control is Control)
                {
                    ((Control)control).Focus();
                }
                control.GetType().GetMethod("PerformClick").Invoke(control, null);
            }));
            return true;
        }

        /// <summary>Answers a question (the ODBC warning on a password: OK, used anyway; save the changes on closing: No).</summary>
        private static bool Answer(Form form, DialogResult answer)
        {
            Button button = SecurityScreensTests.All(form).OfType<Button>()
                .SingleOrDefault(b => b.DialogResult == answer || b.Text.Replace("&", string.Empty) == answer.ToString());
            if (button == null)
            {
                return false;
            }
            form.BeginInvoke((Action)button.PerformClick);
            return true;
        }

        private static bool Close(Form form)
        {
            form.BeginInvoke((Action)form.Close);
            return true;
        }

        private static void Click(Control admin, string link)
        {
            LinkLabel label = SecurityScreensTests.Field<LinkLabel>(admin, link);
            s_linkDone = false;
            admin.BeginInvoke((Action)(() =>
            {
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
                s_linkDone = true;
            }));
        }

        /// <summary>
        /// Opens the screen in the app shell, starts the administrator's action on it, then plays each step on the
        /// dialog on top, in turn; the shell's frame is closed when all are done.
        /// </summary>
        private static Control Screen(Action<Control> start, params Func<Form, bool>[] steps)
        {
            Form frame = new AppShell().OpenContentWindow(new MINOVIOSecurityAdminContentWindow());
            Control admin = SecurityScreensTests.All(frame).First(c => c.Name == "securityAdminControl");
            int step = -1;
            int stuckAt = -1;
            System.Diagnostics.Stopwatch time = System.Diagnostics.Stopwatch.StartNew();
            using (Timer user = new Timer { Interval = 300 })
            {
                user.Tick += delegate
                {
                    if (step < 0)
                    {
                        step = 0;
                        start(admin);
                        return;
                    }
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    if (stuckAt < 0 && time.Elapsed > TimeSpan.FromMinutes(1))
                    {
                        // Stuck: the dialogs go, the top one first, so that the failure shows.
                        stuckAt = step;
                        step = steps.Length;
                    }
                    if (stuckAt >= 0 && top != null)
                    {
                        // a question on closing is answered No (Cancel would keep its dialog open), a message OK
                        if (top.GetType().Name != "MessageBoxForm" || !(Answer(top, DialogResult.No) || Answer(top, DialogResult.OK)))
                        {
                            Close(top);
                        }
                    }
                    else if (step < steps.Length && top != null && steps[step](top))
                    {
                        step++;
                    }
                    else if (step == steps.Length && top != null && top.GetType().Name == "MessageBoxForm")
                    {
                        // Closing a setup dialog may ask whether to save what is already saved: No.
                        Answer(top, DialogResult.No);
                    }
                    else if (step == steps.Length && top == null && (s_linkDone || stuckAt >= 0))
                    {
                        user.Stop();
                        frame.Close();
                    }
                };
                user.Start();
                Application.Run(frame);
            }
            Assert.Equal(steps.Length, stuckAt < 0 ? step : stuckAt);
            return admin;
        }
    }
}
