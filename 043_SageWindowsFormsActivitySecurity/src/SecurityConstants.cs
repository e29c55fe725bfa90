/*
 * Exposes fixed activity names, limitation field names, enabled and disabled markers and a
 * formatter name as static read-only properties. Each property returns a constant string. Values
 * are matched as exact strings wherever they are used, so editing one changes what it matches.
 */
namespace Sage.Windows.Forms.ActivitySecurity
{
	/// <summary>
	/// Security constants for the SecurityActivities extension.
	/// </summary>
	public static class SecurityConstants
	{
		/// <summary>
		/// The View Security Setup activity.
		/// </summary>
        public static string ViewSecuritySetupActivity
		{
			get { return "View Security Setup"; }
		}

		/// <summary>
		/// The View Security Activity activity.
		/// </summary>
        public static string ViewSecurityActivityActivity
		{
			get { return "View Security Activity"; }
		}

		/// <summary>
		/// The View Log Settings activity.
		/// </summary>
        public static string ViewLogSettings
		{
			get { return "View Log Settings"; }
		}

		/// <summary>
		/// The Edit Log Settings activity.
		/// </summary>
        public static string EditLogSettings
		{
			get { return "Edit Log Settings"; }
		}

		/// <summary>
		/// The name of the LimitationValue No 1.
		/// </summary>
        public static string LimitationValue1
		{
			// Both limitation properties return their own property names as the value.
			get { return "LimitationValue1"; }
		}

		/// <summary>
		/// The name of the LimitationValue No 2.
		/// </summary>
        public static string LimitationValue2
		{
			get { return "LimitationValue2"; }
		}

		/// <summary>
		/// Represents a disabled item.
		/// </summary>
		public static string None
		{
			// None marks a disabled item and All an enabled one.
			get { return "None"; }
		}

		/// <summary>
		/// Represents an enabled item.
		/// </summary>
		public static string All
		{
			get { return "All"; }
		}

		/// <summary>
		/// The name of the text formatter for User Activity
		/// </summary>
		public static string UserActivityTextFormatter
		{
			get { return "UserActivityTextFormatter"; }
		}
	}
}
