using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Sage.Data.CRE;

namespace Sage.Logging.UI
{
    /// <summary>Marks the action that opens the log-type settings.</summary>
    public interface ILogSettingsAction
    {
    }

    /// <summary>
    /// The log-type settings: the types of log entries the log knows (the engine's LOGTYPE table),
    /// listed by number and name.
    /// </summary>
    public class LogTypeSetupForm : Form
    {
        public LogTypeSetupForm()
        {
            Text = "Log Type Settings";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 280);
            ListView types = new ListView();
            types.View = View.Details;
            types.FullRowSelect = true;
            types.Dock = DockStyle.Fill;
            types.Columns.Add("Type", 60);
            types.Columns.Add("Name", 260);
            using (DataBridge bridge = new DataBridge(null))
            {
                foreach (DataRow row in bridge.ExecuteScan("LOGTYPE", string.Empty, null, new Hashtable(), null, null, LockAction.None, "LOGTYPEID").Rows)
                {
                    types.Items.Add(new ListViewItem(new[] { row["LOGTYPEID"].ToString(), (string)row["NAME"] }));
                }
            }
            Button close = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(types);
            Controls.Add(close);
            CancelButton = close;
        }
    }
}
