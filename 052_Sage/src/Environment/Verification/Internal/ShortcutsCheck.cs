/*
 * Passes on a workstation when the all-users start menu programs folder has a subfolder named
 * after the product suite that holds at least one .lnk file. Each shortcut found is added as a
 * detail item, and the fail message names the folder that was searched.
 */
using System.Globalization;
using System.IO;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// Checks that the product's program shortcuts are installed in the start menu.
    /// </summary>
    [ExecutionContextCondition(ExecutionContext.Workstation)]
    sealed class ShortcutsCheck : SystemCheck
    {
        public ShortcutsCheck()
            : base(Strings.ShortcutsCheckTitle)
        {
        }

        protected override ISystemCheckResult DoExecute()
        {
            string shortcutsFolder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonPrograms), Constants.SolvinorOfficeSuiteName);
            // A missing folder is treated as empty, so it fails instead of throwing from
            // Directory.GetFiles; only the folder's top level is searched.
            string[] shortcuts = Directory.Exists(shortcutsFolder) ? Directory.GetFiles(shortcutsFolder, "*.lnk") : new string[0];
            foreach (string shortcut in shortcuts)
            {
                AddDetailsItem(string.Format(CultureInfo.CurrentCulture, Strings.FileExistsFormat, shortcut));
            }

            // Any single shortcut is enough to pass; which shortcuts exist is not checked.
            if (shortcuts.Length == 0)
            {
                return SystemCheckResult.CreateFailResult(this, string.Format(CultureInfo.CurrentCulture, Strings.ShortcutsCheckFailedFormat, shortcutsFolder));
            }
            return SystemCheckResult.CreatePassResult(this, Strings.ShortcutsCheckPassed);
        }
    }
}
