/*
 * Carries the name of the configuration file that could not be read or did not match the
 * verification schema, alongside the usual message and optional inner exception. The name is
 * stored under the key "ConfigurationFile" when the exception is serialized and read back from the
 * same key when it is deserialized, so it survives crossing a serialization boundary.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using System.Security.Permissions;

namespace Sage.Environment.Verification
{
  /// <summary>
  /// An exception thrown when the assembly's .config file can not be
  /// read or does not conform to the Verification Schema for that file.
  /// </summary>
  [Serializable]
  public sealed class AssemblyConfigurationSchemaException : Exception
  {
    public AssemblyConfigurationSchemaException(string configurationFile, string message)
      : base(message)
    {
      _configurationFile = configurationFile;
    }

    public AssemblyConfigurationSchemaException(string configurationFile, string message, Exception innerException)
      : base(message, innerException)
    {
      _configurationFile = configurationFile;
    }

    /// <summary>
    /// The name of the configuration file.
    /// </summary>
    public string ConfigurationFile
    {
      get { return _configurationFile; }
    }

    #region ISerializable Members

    [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // The base exception data is written first, then the file name is added next to it under its
      // own key.
      base.GetObjectData(info, context);
      if (info != null)
      {
        info.AddValue("ConfigurationFile", _configurationFile);
      }
    }

    /// <summary>
    /// Deserialize the exception object.
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    private AssemblyConfigurationSchemaException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      // Reads the key written by GetObjectData, so the two key strings must stay identical or
      // deserialization fails.
      _configurationFile = info.GetString("ConfigurationFile");
    }

    #endregion

    private readonly string _configurationFile;
  }
}
