/*
 * Base check that confirms a list of files exists. The derived class supplies the full paths.
 * DoExecute tests every path and records one detail row per file, and the check fails if any file
 * is missing. A failure carries fix-it text but no fixer.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;

using Sage.Environment.Verification.Internal;

namespace Sage.Environment.Verification.ObjectModel
{
  /// <summary>
  /// Base class for verifying that required files exist; Derive off this class to
  /// employ the SVDom framework for verifying your folders.
  /// </summary>
  public abstract class RequiredFilesCheck : SystemCheck
  {
    #region Constructors

    protected RequiredFilesCheck()
      : base(Strings.RequiredFilesCheckTitle)
    {
    }
    #endregion

    protected override ISystemCheckResult DoExecute()
    {
      bool bFail = false;

      // An empty list never sets the flag, so the check passes.
      ReadOnlyCollection<string> fileNamesAndPaths = RequiredFileNamesAndPaths;
      foreach (string fileNameAndPath in fileNamesAndPaths)
      {
        // The loop never stops early, so every file gets a detail row, and once the flag is true
        // it stays true. For example, [found, missing, found] gives false, true, true, so the
        // check fails with three rows.
        bFail = CheckForRequiredFile(fileNameAndPath) ? bFail : true;
      }

      SystemCheckResult result = null;
      if (bFail)
      {
        // The failure info holds only text, so no automatic fix is offered.
        result = SystemCheckResult.CreateFailResult(this, Strings.RequiredFilesCheckFailed,
          new SystemCheckFailureInfo(Strings.RequiredFilesFix));
      }
      else
      {
        result = SystemCheckResult.CreatePassResult(this, Strings.RequiredFilesCheckPassed);
      }

      return result;
    }

    protected bool CheckForRequiredFile(string fileNameAndPath)
    {
      // File.Exists returns false rather than throwing for invalid paths or paths it cannot
      // access, so those count as missing.
      bool bFileExists = File.Exists(fileNameAndPath);
      string message = string.Format(CultureInfo.CurrentUICulture,
        bFileExists ? Strings.FileFoundFormat : Strings.FileNotFoundFormat,
        Path.GetDirectoryName(fileNameAndPath));

      // The row is keyed by the bare file name, and the message shows the folder it was looked for
      // in.
      AddDetailsNamedValueItem(Path.GetFileName(fileNameAndPath), message);

      return bFileExists;
    }

    /// <summary>
    /// Get a list of the required files and paths that are part of the check.
    /// </summary>
    protected abstract ReadOnlyCollection<string> RequiredFileNamesAndPaths { get; }
  }
}
