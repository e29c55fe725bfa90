/*
 * Checks that the commitment change order task policy reports PJ commitment COs for a folder with
 * only PJ files, and JC commitment COs once the shell's data folder switches to one that also
 * holds a JC master file. The policy writes its choice to the console. The test captures it and
 * expects one line per evaluation: first when the policy is added, then again on the
 * folder-changed message.
 */
using System;
using System.IO;
using Sage.ELNETIA.Business.JC.Desktop;
using Sage.Messaging;
using Sage.UI.AppShell;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 016's commitment change order policy, applied by the app shell on the shell's company folder.
    /// </summary>
    [Collection("CompanyData")]
    public class TaskPolicyTests
    {
        [Fact]
        public void TheShellShowsPJOrJCCommitmentChangeOrdersFromTheCompanysFilesAndAgainWhenTheFolderChanges()
        {
            string pjOnly = Suite.TempFolder();
            File.WriteAllText(Path.Combine(pjOnly, "MASTER.PJM"), string.Empty);
            File.WriteAllText(Path.Combine(pjOnly, "Document.pjd"), string.Empty);
            string jobCost = Suite.TempFolder();
            foreach (string file in new[] { "MASTER.PJM", "DOCUMENT.PJD", "MASTER.JCM" })
            {
                File.WriteAllText(Path.Combine(jobCost, file), string.Empty);
            }
            ModuleAgentsTests.PutIn("JCM_MASTER_JOB", "JOB", CompanyData.Key("J"), "JCOMETH", false);

            AppShell shell = new AppShell();
            shell.GlobalDataStore.SetData(shell.ID + "DataFolder", pjOnly);
            jcCCOTaskPolicy policy = new jcCCOTaskPolicy();
            TextWriter console = Console.Out;
            StringWriter shown = new StringWriter();
            Console.SetOut(shown);
            try
            {
                shell.AddTaskPolicy(policy);
                shell.GlobalDataStore.SetData(shell.ID + "DataFolder", jobCost);
                MessageBoard.Shared.SendMessage(new MessageTypeDescriptor("DATA_FOLDER_CHANGED").Xml, null);
            }
            finally
            {
                Console.SetOut(console);
                // Taking the policy off the shared message board keeps later tests' messages from
                // reaching it.
                MessageBoard.Shared.RemoveTargets(policy);
            }
            // The final newline leaves an empty last element.
            Assert.Equal(new[] { "Using PJ Commitment CO's", "Using JC Commitment CO's", "" }, shown.ToString().Split('\n'));
        }
    }
}
