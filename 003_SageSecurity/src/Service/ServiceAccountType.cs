namespace Sage.Security.Service
{
  /// <summary>
  /// Used for messages sent between the service and standin tool.  It signifies what type of
  /// account will be used to replace the current account information.
  /// </summary>
  public enum ServiceAccountType
  {
    /// <summary>
    /// Signifies the account will be replaced with the LocalSystem account.  Username 
    /// and Password parameters will not be passed.
    /// </summary>
    LocalSystemAccount = 0,

    /// <summary>
    /// Signifies the account will be replaced with the LocalService account.  Username
    /// and Password parameters will not be passed.
    /// </summary>
    LocalServiceAccount = 1,

    /// <summary>
    /// Signifies the account will be replaced with the NetworkService account.  Username 
    /// and Password parameters will not be passed.
    /// </summary>
    NetworkServiceAccount = 2,

    /// <summary>
    /// Signifies the account will be replaced with a User Domain account.  Username and 
    /// Password parameters will need to be passed.
    /// </summary>
    UserDomainAccount = 3,
  }
}
