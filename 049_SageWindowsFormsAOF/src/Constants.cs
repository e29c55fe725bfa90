namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Contains constants that are used to create the context menu items 
	/// in the gridview.
	/// </summary>
	public static class Constants
	{
		/// <summary>
		/// Constant to hold the text for the Grid Configuration Context 
		/// Menu	
		/// </summary>
		public static string GridConfiguration { get { return Sage.Windows.Forms.AOF.Internal.Constants.GridConfiguration; } }
		
		/// <summary>
		/// Constant to del with the text for the ColumnName GridTooltip 
		/// context menu
		/// </summary>
		public static string ColumnNamesForSuperToolTip { get { return Sage.Windows.Forms.AOF.Internal.Constants.ColumnNamesForSuperToolTips; } }

		/// <summary>
		/// Constant to hold the text for the TotalsRow ContextMenu
		/// </summary>
		public static string TotalsRowInformation { get { return Sage.Windows.Forms.AOF.Internal.Constants.TotalsRowInformation; } }
		
		/// <summary>
		/// Constant to hold the text for setting the default configuratio
		/// </summary>
		public static string SetDefaultConfiguration { get { return Sage.Windows.Forms.AOF.Internal.Constants.SetDefaultConfiguration; } }

		/// <summary>
		/// Constant to hold the text for Export to all Excel
		/// </summary>
		public static string ExportToExcelAll { get { return Sage.Windows.Forms.AOF.Internal.Constants.ExporttoExcelAll; } }

		/// <summary>
		/// Constant to hold the text for Export to only selected rows in Excel
		/// </summary>
		public static string ExportToExcelSelection { get { return Sage.Windows.Forms.AOF.Internal.Constants.ExporttoExcelSelection; } }

		/// <summary>
		/// Constant to hold the text for Export to all Xml
		/// </summary>
		public static string ExportToXmlAll { get { return Sage.Windows.Forms.AOF.Internal.Constants.ExporttoXmlAll; } }

		/// <summary>
		/// Constant to hold the text for Export to only selected rows in Xml
		/// </summary>
		public static string ExportToXmlSelection { get { return Sage.Windows.Forms.AOF.Internal.Constants.ExporttoXmlSelection; } }
	}
}
