namespace Sage.Business.AOF
{
	/// <summary>
	/// Offers common constant values for use with AOF
	/// </summary>
	public static class EntityConstants
	{
		/// <summary>
		/// The string value 'Configuration'
		/// </summary>
		public const string Configuration = "Configuration";

        /// <summary>
        /// MetaDataLoadInstructions key
        /// </summary>
        public const string MetaDataLoadInstructions = "MetaDataLoadInstructions";
	}
}
