using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Configuration;

namespace Sage.UI.AppShell
{
    /// <summary>
    /// The app shell host: opens a content window the way the shell does, in a frame of its own,
    /// filling it with the window's form, and applies task policies. Its data folder is the session's
    /// company (setting SAGE_COMPANY_FOLDER); its ID is a new GUID for each shell.
    /// </summary>
    public class AppShell : IAppShell, IActiveTaskRegistryProvider
    {
        private readonly ActiveTaskRegistry _activeTaskRegistry = new ActiveTaskRegistry();
        private Form _frame;
        private readonly string _id = Guid.NewGuid().ToString("B");
        private readonly GlobalDataStore _globalDataStore = new GlobalDataStore();
        private readonly Sage.Messaging.MessageBoard _localMessageBoard = new Sage.Messaging.MessageBoard();
        private static readonly Dictionary<string, AppShell> s_shells = new Dictionary<string, AppShell>();

        public AppShell()
        {
            lock (s_shells)
            {
                s_shells[_id] = this;
            }
            _localMessageBoard.AddTarget(tsAppShellMessages.SHOW_HELP, this,
                typeof(AppShell).GetMethod("ShowHelp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
            string dataFolder = LibraryManager.Setting("SAGE_COMPANY_FOLDER");
            if (dataFolder != null)
            {
                _globalDataStore.SetData(_id + "DataFolder", dataFolder);
            }
        }

        public string ID
        {
            get { return _id; }
        }

        public GlobalDataStore GlobalDataStore
        {
            get { return _globalDataStore; }
        }

        /// <summary>The handle of the frame of the window last opened (zero before one is shown).</summary>
        public IntPtr WindowHandle
        {
            get { return _frame != null && _frame.IsHandleCreated ? _frame.Handle : IntPtr.Zero; }
        }

        public Sage.Messaging.IMessageBoard LocalMessageBoard
        {
            get { return _localMessageBoard; }
        }

        /// <summary>The running shell of the ID, or null.</summary>
        internal static AppShell Find(string id)
        {
            lock (s_shells)
            {
                AppShell shell;
                return s_shells.TryGetValue(id, out shell) ? shell : null;
            }
        }

        /// <summary>
        /// Shows a help topic for a window of the shell: the message's &lt;Params FileName='..' HelpTopicId='..'/&gt;.
        /// </summary>
        private string ShowHelp(Sage.Messaging.MessageTypeDescriptor message, object sender)
        {
            System.Xml.XmlDocument parameters = new System.Xml.XmlDocument();
            parameters.LoadXml(message.ExtendedXml);
            string file = parameters.DocumentElement.GetAttribute("FileName");
            string topic = parameters.DocumentElement.GetAttribute("HelpTopicId");
            new Sage.UI.Help.HelpProvider().ShowHelpPage(sender as Control ?? _frame, file, topic);
            return null;
        }

        /// <summary>The tasks running in the shell.</summary>
        public ActiveTaskRegistry ActiveTaskRegistry
        {
            get { return _activeTaskRegistry; }
        }

        /// <summary>
        /// Hands the policy this shell, then applies it.
        /// </summary>
        public void AddTaskPolicy(BasicPolicy policy)
        {
            policy.DoInitialize(this);
            ApplyTaskPolicy(policy);
        }

        /// <summary>
        /// Takes the policy's current value and shows what it means (its description); the shell has no
        /// task list of its own for the value to switch.
        /// </summary>
        public void ApplyTaskPolicy(BasicPolicy policy)
        {
            Console.WriteLine(policy.GetPolicyDescription(policy.PolicyValue()));
        }

        /// <summary>
        /// Hands the window this shell, creates its form and shows it inside a shell frame, which
        /// closes when the form closes; the frame is returned (not yet shown).
        /// </summary>
        public Form OpenContentWindow(FormContentWindow window)
        {
            window.AppShell = this;
            Form content = window.Form;
            Form frame = new Form();
            frame.Text = content.Text;
            frame.ClientSize = content.Size;
            content.TopLevel = false;
            content.Dock = DockStyle.Fill;
            frame.Controls.Add(content);
            window.OnLoad();
            content.Show();
            frame.FormClosing += delegate(object sender, FormClosingEventArgs e) { e.Cancel = !window.CanClose(); };
            frame.FormClosed += delegate
            {
                window.Close(true);
                content.Close();
            };
            content.FormClosed += delegate { frame.Close(); };
            _frame = frame;
            return frame;
        }

        /// <summary>
        /// Signs the user in as the desktop does before it opens a window: the product's log-on (COM class
        /// Sage.MINOVIO.ActivitySecurity.WinForms.Logon.v1 in Sage.MINOVIO.ActivitySecurity.WinForms.dll beside the shell),
        /// which asks only while security is enforced. False when the user cancels.
        /// </summary>
        private static bool LogOn()
        {
            Type logon = Assembly.LoadFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sage.MINOVIO.ActivitySecurity.WinForms.dll"))
                .GetType("Sage.Windows.Forms.ActivitySecurity.MINOVIO.ComCallableWrappers.LogonWrapper", true);
            return (bool)logon.GetInterface("ILogon").GetMethod("Logon").Invoke(Activator.CreateInstance(logon), new object[] { IntPtr.Zero });
        }

        /// <summary>
        /// Opens the data session the shell's windows share (the process working set's Session, from
        /// the entity service's session factory), signs the user in, then opens the content window of the type named by the
        /// arguments (the assembly file, then the class name), and runs the shell until its frame is
        /// closed. A task policy of that name is applied instead (its description is written out).
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: Sage.UI.exe <assembly file> <content window class>");
                return 1;
            }
            Application.EnableVisualStyles();
            new WorkingSet().SetValue(Constants.Session, SessionFactoryLoader.GetSession(), WorkingSetScope.Process);
            Type type = Assembly.LoadFrom(args[0]).GetType(args[1], true);
            if (typeof(BasicPolicy).IsAssignableFrom(type))
            {
                new AppShell().AddTaskPolicy((BasicPolicy)Activator.CreateInstance(type));
                return 0;
            }
            if (!LogOn())
            {
                return 1;
            }
            FormContentWindow window = (FormContentWindow)Activator.CreateInstance(type);
            Application.Run(new AppShell().OpenContentWindow(window));
            return 0;
        }
    }
}
