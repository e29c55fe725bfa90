using Sage.Diagnostics;

namespace Sage.Business.AOF {
  /// <summary>An InvalidComponentException occurs when a ComponentId (as specified in the Components metadata) could not be found in the installation.</summary>
	/// <exam>An InvalidComponentException calling situation only occurs internally within Sage. The exception has been encapsulated so that there are currently no external calling situations. </exam>
  [System.Serializable]
  public class InvalidComponentException : LoggingBaseException {

     #region private variables

    /// <summary>
    /// Uses the same fixed source string as the other entity service exceptions.
    /// </summary>
    private const string _source = "Sage Entity Service";

     #endregion
    
    #region Implementation

    /// <summary>An InvalidComponentException occurs when a ComponentId (as specified in the Components metadata) could not be found in the installation.</summary>
		/// <exam>An InvalidComponentException calling situation only occurs internally within Sage. The exception has been encapsulated so that there are currently no external calling situations. </exam>
    protected InvalidComponentException(System.Runtime.Serialization.SerializationInfo si, System.Runtime.Serialization.StreamingContext sc) : base(si, sc) {
    }

    /// <summary>An InvalidComponentException occurs when a ComponentId (as specified in the Components metadata) could not be found in the installation.</summary>
		/// <exam>An InvalidComponentException calling situation only occurs internally within Sage. The exception has been encapsulated so that there are currently no external calling situations. </exam>
    protected InvalidComponentException() {
    }

    /// <summary>
    /// This exception has no constructor that takes an inner exception.
    /// </summary>
    public InvalidComponentException(string errorMessage) : base(_source, errorMessage) {}
    #endregion
  }

}
