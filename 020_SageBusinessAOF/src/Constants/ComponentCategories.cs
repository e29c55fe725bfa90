/*
 * Exposes fixed GUIDs that identify component categories through read-only static properties. Each
 * property returns a private static readonly field that is set once when the class initializes, so
 * every caller sees the same value for a category.
 */
using System;

namespace Sage.Business.AOF.Constants
{
	/// <summary>
	/// ComponentCategory guids
	/// </summary>
	public static class ComponentCategories
	{
		/// <summary>
		/// Guid is a value type, so each getter hands back a copy and callers cannot change the
		/// stored identifier.
		/// </summary>
		public static Guid Services { get { return SERVICES_COMPONENTCATEGORY; } }
		private static readonly Guid SERVICES_COMPONENTCATEGORY = new Guid("082d288c-24f8-4cb3-a19f-ab122d7dd542");

		public static Guid EntityExtensions { get { return ENTITYEXTENSION_COMPONENTCATEGORY; } }
		private static readonly Guid ENTITYEXTENSION_COMPONENTCATEGORY = new Guid("04752f9b-1e63-4fb9-a386-8441461a59ff");

		public static Guid EntityUpdaters { get { return ENTITYUPDATERS_COMPONENTCATEGORY; } }
		private static readonly Guid ENTITYUPDATERS_COMPONENTCATEGORY = new Guid("869498d0-5536-4f0a-9d56-0d496babcc20");

		public static Guid EntityBuilders { get { return ENTITYBUILDERS_COMPONENTCATEGORY; } }
		private static readonly Guid ENTITYBUILDERS_COMPONENTCATEGORY = new Guid("43f7f528-be79-446c-82bb-c8d5b9fd71fb");

		public static Guid BusinessAgents { get { return BUSINESSAGENTS_COMPONENTCATEGORY; } }
		private static readonly Guid BUSINESSAGENTS_COMPONENTCATEGORY = new Guid("27dd574e-6479-409f-b5cf-bc3109ebb0f6");

		public static Guid CalculationHelpers { get { return CALCULATIONHELPERS_COMPONENTCATEGORY; } }
		private static readonly Guid CALCULATIONHELPERS_COMPONENTCATEGORY = new Guid("188ca624-0e25-4111-abb0-48c0c3b45111");

		public static Guid TransactionServiceAddIns { get { return TRANSACTIONSERVICEADDINS_COMPONENTCATEGORY; } }
		private static readonly Guid TRANSACTIONSERVICEADDINS_COMPONENTCATEGORY = new Guid("96b3b49a-a76f-447d-ac27-4d5a595c1c5a");

		public static Guid FieldAvailability { get { return FIELDAVAILABILITY_COMPONENTCATEGORY; } }
		private static readonly Guid FIELDAVAILABILITY_COMPONENTCATEGORY = new Guid("4a87df07-ead8-479f-a9bf-029fade7998d");

		public static Guid TypedEntities { get { return TYPEDENTITIES_COMPONENTCATEGORY; } }
		private static readonly Guid TYPEDENTITIES_COMPONENTCATEGORY = new Guid("ccd9ec52-54e9-4418-97ef-e67b458c22e8");
	}
}
