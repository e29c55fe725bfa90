/*
 * Helps the runtime find assemblies it cannot locate on its own by probing a list of folders the
 * caller registers. Creating an instance attaches its handler to the current domain's
 * AssemblyResolve event at once. From then on, each failed load is turned into a file name and
 * looked for in the registered folders, in the order they were added. Each instance keeps its own
 * folder list, so two instances probe independently.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Reflection;

using Sage.Environment.Verification.Internal;

namespace Sage.Environment.Verification
{
  /// <summary>
  /// This class provides an event handler for an application domain's AssemblyResolveEvent that will resolve
  /// assemblies based on the folder paths provided via the AddResolvePath function to load the missing assembly.
  /// </summary>
  public sealed class AssemblyResolver
  {
    /// <summary>
    /// Add additional folder paths that the event handler should search for a missing assembly.
    /// </summary>
    public void AddResolvePath(string folderPath)
    {
      // A null or empty path throws ArgumentException rather than being ignored.
      if (string.IsNullOrEmpty(folderPath))
      {
        throw new ArgumentException(string.Format(CultureInfo.CurrentCulture,
          Strings.EmptyStringErrorFormat, "folderPath", typeof(AssemblyResolver).FullName + ".AddResolvePath"), "folderPath");
      }

      // Duplicates and folders that do not exist at the time of the call are silently dropped, so
      // a folder created later must be added again. StringCollection.Contains compares strings
      // exactly, so paths differing only in case are stored twice.
      if (false == _additionalResolvePaths.Contains(folderPath) &&
          Directory.Exists(folderPath))
      {
        _additionalResolvePaths.Add(folderPath);
      }
    }

    /// <summary>
    /// Remove a previously added folder path.
    /// </summary>
    public void RemoveResolvePath(string folderPath)
    {
      if (string.IsNullOrEmpty(folderPath))
      {
        throw new ArgumentException(string.Format(CultureInfo.CurrentCulture,
          Strings.EmptyStringErrorFormat, "folderPath", typeof(AssemblyResolver).FullName + ".RemoveResolvePath"), "folderPath");
      }

      // Removing a path that was never added does nothing.
      if (true == _additionalResolvePaths.Contains(folderPath))
      {
        _additionalResolvePaths.Remove(folderPath);
      }
    }

    #region .ctor and AppDomain AssemblyResolve event

    public AssemblyResolver()
    {
      AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
    }

    /// <summary>
    /// Handles the AssemblyResolve event of the CurrentDomain control.
    /// </summary>
    private Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
    {
      Assembly myAssembly = null;

      string assemblyName = args.Name;
      if (assemblyName.Contains(","))
      {
        string[] pieces = assemblyName.Split(',');
        assemblyName = pieces[0];
      }

      // "Foo.Bar" becomes "Foo.Bar.dll", and a name already ending in ".dll" in any case is kept
      // as is, so only .dll files are ever probed.
      if (false == assemblyName.EndsWith(".dll", StringComparison.InvariantCultureIgnoreCase))
      {
        assemblyName += ".dll";
      }

      foreach (string folderPath in _additionalResolvePaths)
      {
        string assemblyPath = Path.Combine(folderPath, assemblyName);

        if (File.Exists(assemblyPath))
        {
          // A file that exists but fails to load is skipped, and the search goes on to the next
          // folder.
          try
          {
            myAssembly = Assembly.LoadFile(assemblyPath);
            break;
          }
          catch (Exception)
          {
            // ignore all exceptions 
          }
        }
      }
      // Null tells the runtime that this handler could not resolve the assembly.
      return myAssembly;
    }
    #endregion

    private readonly StringCollection _additionalResolvePaths = new StringCollection();
  }
}
