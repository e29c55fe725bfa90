namespace Sage.ActivitySecurity.Migration.MINOVIO
{
	/// <summary>
	/// Indicates which permission level of security mimicks the runtime copy system triggers.
	/// </summary>
	public enum PermissionLevel
	{
		/// <summary>
		/// Copy with unlimited SageLogin permission level.
		/// </summary>
		Unlimited = 1,
		/// <summary>
		/// Copy with Role SageLogin permission level.
		/// </summary>
		Role = 2,
		/// <summary>
		/// Copy with User SageLogin permission level.
		/// </summary>
		User = 3,
	}
}
