using System;
using System.Reflection;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.AOF;

namespace Sage.UI.AppShell
{
    /// <summary>
    /// The app shell host: opens a content window the way the shell does, in a frame of its own,
    /// filling it with the window's form.
    /// </summary>
    public class AppShell : IAppShell
    {
        /// <summary>
        /// Hands the window this shell, creates its form and shows it inside a shell frame; the
        /// frame is returned (not yet shown).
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
            content.Show();
            frame.FormClosed += delegate { content.Close(); };
            return frame;
        }

        /// <summary>
        /// Opens the data session the shell's windows share (the process working set's Session, from
        /// the entity service's session factory), then the content window of the type named by the
        /// arguments (the assembly file, then the class name), and runs the shell until its frame is
        /// closed.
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
            FormContentWindow window = (FormContentWindow)Activator.CreateInstance(type);
            Application.Run(new AppShell().OpenContentWindow(window));
            return 0;
        }
    }
}
