using Sage.Diagnostics;

namespace Sage.Business.AOF {
  
  /// <summary>Code references for MetadataException.</summary>
  /// <exam>An MetadataException should be used internally by Sage only. The Metadata service is still in beta release.</exam>
  [System.Serializable]
  public class MetadataException : LoggingBaseException {

    #region Methods

		/// <summary>Code references for MetadataException.</summary>
    /// <exam>An MetadataException should be implemented as shown below:
    /// <code>if (elem== null)
    /// {
    /// string errString = string.Format(Sage.Business.AOF.Internal.StringTable.NO_PRIMARY_ROOT_ELEMS_FORMAT, StringTable.PackageBindingMetaData, "Entity");
    ///  throw new MetadataException(errString);}</code></exam>
    protected MetadataException(System.Runtime.Serialization.SerializationInfo si, System.Runtime.Serialization.StreamingContext sc) : base(si, sc) {}
    
		/// <summary>Code references for MetadataException.</summary>
    /// <exam>An MetadataException should be implemented as shown below:
    /// <code>if (elem== null)
    /// {
    /// string errString = string.Format(Sage.Business.AOF.Internal.StringTable.NO_PRIMARY_ROOT_ELEMS_FORMAT, StringTable.PackageBindingMetaData, "Entity");
    ///  throw new MetadataException(errString);}</code></exam>
    protected MetadataException() {}

		/// <summary>Code references for MetadataException.</summary>
    /// <exam>An MetadataException should be implemented as shown below:
    /// <code>if (elem== null)
    /// {
    /// string errString = string.Format(Sage.Business.AOF.Internal.StringTable.NO_PRIMARY_ROOT_ELEMS_FORMAT, StringTable.PackageBindingMetaData, "Entity");
    ///  throw new MetadataException(errString);}</code></exam>
    public MetadataException(string errorMessage) : base(_source, errorMessage) {}

		/// <summary>Code references for MetadataException.</summary>
    /// <exam>An MetadataException should be implemented as shown below:
    /// <code>if (elem== null)
    /// {
    /// string errString = string.Format(Sage.Business.AOF.Internal.StringTable.NO_PRIMARY_ROOT_ELEMS_FORMAT, StringTable.PackageBindingMetaData, "Entity");
    ///  throw new MetadataException(errString);}</code></exam>
    public MetadataException(string errorMessage, System.Exception innerException) : base(_source, errorMessage, innerException) {}

    #endregion Methods

    #region Implementation

    #region private variables

    private const string _source = "Sage Entity Service";

    #endregion

    #endregion
  }
}
