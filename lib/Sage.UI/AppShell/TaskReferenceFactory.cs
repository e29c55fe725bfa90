using System.Xml;

namespace Sage.UI.AppShell
{
    /// <summary>
    /// The reference of a shell task that a window asks the shell to run (EXECUTE_TASK): the task XML
    /// &lt;TaskElement&gt;&lt;TaskInfo ProviderKey=".." ProviderFile=".." TaskId=".."/&gt;&lt;/TaskElement&gt;.
    /// </summary>
    public class TaskReferenceFactory
    {
        /// <summary>The shell whose tasks are referred to (the task XML names no shell).</summary>
        public void Initialize(IAppShell appShell)
        {
        }

        public string GetTaskXml(string providerKey, string providerFile, string taskId)
        {
            XmlDocument document = new XmlDocument();
            XmlElement task = document.CreateElement("TaskElement");
            document.AppendChild(task);
            XmlElement info = document.CreateElement("TaskInfo");
            info.SetAttribute("ProviderKey", providerKey);
            info.SetAttribute("ProviderFile", providerFile);
            info.SetAttribute("TaskId", taskId);
            task.AppendChild(info);
            return document.OuterXml;
        }
    }
}
