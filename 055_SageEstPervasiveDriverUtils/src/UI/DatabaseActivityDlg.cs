using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sage.EstPervasiveDriverUtils.UI
{
	/// <summary>
	/// A window that takes the messages of ThreadedFormInvoker.
	/// </summary>
	public interface IThreadedTextWindow
	{
		void ClearMessages();
		void AddMessage(string message);
		void AppendMessage(string message);
	}

	/// <summary>
	/// What is being done to databases while the activity window shows.
	/// </summary>
	public enum DatabaseActivity
	{
		Searching
	}

	/// <summary>
	/// A small window that tells the user what is being done to which folder, shown on its own
	/// thread while the work goes on.
	/// </summary>
	public class DatabaseActivityDlg : Form, IThreadedTextWindow
	{
		private readonly Label m_message = new Label();

		private DatabaseActivityDlg()
		{
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			ControlBox = false;
			ClientSize = new Size(420, 80);
			m_message.Dock = DockStyle.Fill;
			m_message.TextAlign = ContentAlignment.MiddleCenter;
			Controls.Add(m_message);
		}

		/// <summary>
		/// Shows the window with the activity's caption and message (Strings
		/// "DatabaseActivity_&lt;activity&gt;Dlg" and "DatabaseActivity_&lt;activity&gt;").
		/// </summary>
		public static void ShowDatabaseActivityDlg(DatabaseActivity activity, string fullPathToFolder)
		{
			DatabaseActivityDlg dialog = new DatabaseActivityDlg();
			dialog.Text = Strings.ResourceManager.GetString("DatabaseActivity_" + activity + "Dlg");
			ThreadedFormInvoker.Show(dialog);
			ThreadedFormInvoker.AddMessage(String.Format(Strings.ResourceManager.GetString("DatabaseActivity_" + activity), fullPathToFolder));
		}

		public static void HideDatabaseActivityDlg()
		{
			ThreadedFormInvoker.Close();
		}

		public void ClearMessages()
		{
			m_message.Text = string.Empty;
		}

		public void AddMessage(string message)
		{
			m_message.Text = message;
		}

		public void AppendMessage(string message)
		{
			m_message.Text += message;
		}
	}
}
