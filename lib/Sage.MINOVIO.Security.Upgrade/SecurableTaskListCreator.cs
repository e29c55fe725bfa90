using System.IO;
using System.Xml.Linq;
using Sage.AOF;

namespace Sage.MINOVIO.Security.Upgrade
{
    /// <summary>
    /// Makes the list of the applications' tasks that the security update secures, from
    /// SecurableTasks.xml beside this assembly:
    /// <c>&lt;SecurableTasks&gt;&lt;Task Application="JC" Id="3010" Name="" Description="" /&gt;…</c>.
    /// </summary>
    public class SecurableTaskListCreator
    {
        public SecurableTaskList CreateSecurableTaskList()
        {
            string file = Path.Combine(Path.GetDirectoryName(typeof(SecurableTaskListCreator).Assembly.Location), "SecurableTasks.xml");
            ISession session = UpgradeHelper.Session();
            SecurableTaskList list = new SecurableTaskList();
            foreach (XElement task in XDocument.Load(file).Root.Elements("Task"))
            {
                list.AddTask(new SecurableTask
                {
                    ApplicationAbbreviation = (string)task.Attribute("Application"),
                    TaskId = (short)task.Attribute("Id"),
                    ActivityName = (string)task.Attribute("Name"),
                    Description = (string)task.Attribute("Description") ?? (string)task.Attribute("Name"),
                    Session = session
                });
            }
            return list;
        }
    }
}
