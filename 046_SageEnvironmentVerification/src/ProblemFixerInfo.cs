/*
 * Describes a fixer to be run later: its type, the elevation it needs, how it may be applied
 * automatically, and named argument values. Argument names are qualified with the fixer's Id in
 * the private scope, the same way ProblemFixer qualifies the names it asks for. The arguments are
 * exposed as command-line style strings, and MD5Hash gives a short fingerprint of the whole
 * description.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

using Sage.Environment.Verification.Internal;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.Environment.Verification
{
  [Serializable]
  public sealed class ProblemFixerInfo : IProblemFixerInfo
  {
    public ProblemFixerInfo(Type problemFixerType, ElevationRequirement elevationRequirement, AutoFixBehavior autoFixBehavior)
    {
      _problemFixerType    = problemFixerType;
      _elevationRequirement = elevationRequirement;
      _autoFixBehavior      = autoFixBehavior;
    }

    //
    // IProblemFixerInfo implementation
    //
    #region IProblemFixerInfo Members

    public string TypeName
    {
      // The assembly-qualified name includes the assembly, so Type.GetType can locate the type
      // from this string alone.
      get { return _problemFixerType.AssemblyQualifiedName; }
    }

    public void AddArgument(string argumentName, string argumentValue)
    {
      // The key is built from ProblemFixer.IdForType, which is the fixer type's full name, so a
      // value added here is stored under the name that fixer's private argument lookups use.
      // Adding the same argument name twice throws ArgumentException from Dictionary.Add.
      _arguments.Add(ArgumentUtils.GetScopeQualifiedArgumentName(ProblemFixer.IdForType(_problemFixerType), ArgumentScope.Private, argumentName),
        argumentValue);
    }

    public ReadOnlyCollection<string> Arguments
    {
      get
      {
        // A new list is built on every read, so changes made through AddArgument show up in later
        // reads.
        List<string> args = new List<string>();

        if (null != _arguments)
        {
          foreach (KeyValuePair<string, string> pair in _arguments)
          {
            // Each pair becomes /p:name="value", with the qualified name on the left and the value
            // wrapped in double quotes, its quotes and the backslashes before them or at its end
            // escaped as the command-line parser reads them.
            args.Add(string.Format(CultureInfo.InvariantCulture, "/p:{0}=\"{1}\"", pair.Key,
              Regex.Replace(Regex.Replace(pair.Value, @"(\\*)""", @"$1$1\"""), @"(\\+)\z", "$1$1")));
          }
        }

        return args.AsReadOnly();
      }
    }

    public ElevationRequirement ElevationRequirement
    {
      get { return _elevationRequirement; }
    }

    public AutoFixBehavior AutoFixBehavior
    {
      get { return _autoFixBehavior; }
    }


    public string MD5Hash
    {
      get
      {
        string result = string.Empty;

        StringBuilder concatenizer = new StringBuilder();

        // The hash input starts as "TypeFullName;Elevation;AutoFix;" and then gets one
        // "key=value;" per argument, so any change to the type, either setting or any argument
        // changes the text being hashed.
        concatenizer.AppendFormat("{0};{1};{2};",
                                  _problemFixerType.ToString(),
                                  _elevationRequirement.ToString(),
                                  _autoFixBehavior.ToString());

        foreach (KeyValuePair<string, string> pair in _arguments)
        {
          concatenizer.AppendFormat("{0}={1};", pair.Key, pair.Value);
        }

        using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
        {
          // MD5 yields 16 bytes, which Base64 turns into a 24-character string.
          result = Convert.ToBase64String(md5.ComputeHash(Encoding.UTF8.GetBytes(concatenizer.ToString())));
        }

        return result;
      }
    }
    #endregion

    private readonly Type               _problemFixerType;
    private readonly ElevationRequirement _elevationRequirement;
    private readonly AutoFixBehavior     _autoFixBehavior;
    private readonly Dictionary<string, string> _arguments = new Dictionary<string, string>();
  }
}
