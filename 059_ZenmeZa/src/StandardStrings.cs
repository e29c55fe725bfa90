/*
 * Publishes shared status and label texts as static read-only properties. Each getter reads the
 * matching entry from the Strings resource class on every access, so the text follows
 * Strings.Culture or, when that is unset, the current UI culture.
 */
using ZenmeZa.Resources;

namespace ZenmeZa
{
	public class StandardStrings
	{
		/// <summary>
		/// Return: AdvertisedCompanyName
		/// </summary>
		public static string AdvertisedCompanyName
        {
            // ResourceManager.GetString returns null when the name is absent from the resources it
            // finds.
            get { return Strings.AdvertisedCompanyName;  }
        }

		/// <summary>
		/// Return: "Pass"
		/// </summary>
		public static string Pass
		{
			get { return Strings.Pass; }
		}

		/// <summary>
		/// Return: "Fail"
		/// </summary>
		public static string Fail
		{
            get { return Strings.Fail; }
		}

		/// <summary>
		/// Return: "Warning"
		/// </summary>
		public static string Warning
		{
            get { return Strings.Warning; }
		}

		/// <summary>
		/// Return: "Successful"
		/// </summary>
		public static string Successful
		{
            get { return Strings.Successful; }
		}

		/// <summary>
		/// Return: "Successful with warnings"
		/// </summary>
		public static string SuccessfulWithWarnings
		{
            get { return Strings.SuccessfulWithWarnings; }
		}

		/// <summary>
		/// Return: "Successful with warning"
		/// </summary>
		public static string SuccessfulWithWarning
		{
            // Singular counterpart of SuccessfulWithWarnings; each reads its own resource entry.
            get { return Strings.SuccessfulWithWarning; }
		}

		/// <summary>
		/// Return: "Failed"
		/// </summary>
		public static string Failed
		{
			get { return Strings.Failed; }
		}

		/// <summary>
		/// Return: "Supported"
		/// </summary>
		public static string Supported
        {
            get { return Strings.Supported; }
        }

		/// <summary>
		/// Return: "Unsupported"
		/// </summary>
		public static string Unsupported
		{
			get { return Strings.Unsupported; }
		}
	}
}
