/*
 * Exception for failures while writing data. It is logged through LoggingBaseException with a
 * fixed source text, and it has protected constructors for serialization and for subclasses.
 */
using Sage.Diagnostics;

namespace Sage.Business.AOF {
  
  /// <summary></summary>
  [System.Serializable]
  public class DataUpdateException : LoggingBaseException {

    #region Methods

    protected DataUpdateException(System.Runtime.Serialization.SerializationInfo si, System.Runtime.Serialization.StreamingContext sc) : base(si, sc) {}
    protected DataUpdateException() {}
    public DataUpdateException(string errorMessage) : base(_source, errorMessage) {}
    public DataUpdateException(string errorMessage, System.Exception innerException) : base(_source, errorMessage, innerException) {}

    #endregion Methods

    #region Implementation

    #region private variables

    /// <summary>
    /// This text is passed as the source by both public constructors.
    /// </summary>
    private const string _source = "Sage Entity Service";

    #endregion

    #endregion
  }
}
