/*
 * Looks up the display texts of the cost categories from the assembly's embedded Strings
 * resources. Each property fetches its text again on every read, in the current UI culture, so a
 * change of culture shows in the next read. A name that is absent from the resources reads as
 * null.
 */
using System.Globalization;
using System.Resources;

namespace Sage.EstBusinessObjects
{
	/// <summary>
	/// The category names of CategoryType, from Strings.resx.
	/// </summary>
	internal static class Strings
	{
		/// <summary>
		/// The base name must match the namespace-qualified name of the embedded resources. The
		/// manager is built once and shared by every property.
		/// </summary>
		private static readonly ResourceManager s_resources = new ResourceManager("Sage.EstBusinessObjects.Strings", typeof(Strings).Assembly);

		private static string get(string name)
		{
			// CurrentUICulture is read at each call, so the lookup follows the thread's UI culture
			// and falls back to the neutral resources when that culture has no text.
			return s_resources.GetString(name, CultureInfo.CurrentUICulture);
		}

		/// <summary>
		/// Each key is the property's own name, so renaming a property means renaming its resource
		/// too. Each Description has a ShortDescription partner.
		/// </summary>
		internal static string EquipmentDescription { get { return get("EquipmentDescription"); } }
		internal static string LaborDescription { get { return get("LaborDescription"); } }
		internal static string MaterialDescription { get { return get("MaterialDescription"); } }
		internal static string OtherDescription { get { return get("OtherDescription"); } }
		internal static string SubCategoryDescription { get { return get("SubCategoryDescription"); } }
		internal static string TotalDescription { get { return get("TotalDescription"); } }
		internal static string EquipmentShortDescription { get { return get("EquipmentShortDescription"); } }
		internal static string LaborShortDescription { get { return get("LaborShortDescription"); } }
		internal static string MaterialShortDescription { get { return get("MaterialShortDescription"); } }
		internal static string OtherShortDescription { get { return get("OtherShortDescription"); } }
		internal static string SubCategoryShortDescription { get { return get("SubCategoryShortDescription"); } }
		internal static string TotalShortDescription { get { return get("TotalShortDescription"); } }
	}
}
