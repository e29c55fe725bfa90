using System;
using System.Text;
using System.Runtime.InteropServices;

using Sage.EstPervasiveDriver.PInvoke;

namespace Sage.EstPervasiveDriver.PInvoke
{

	/// <summary>
	/// This delegate type defines the status callback procedure accessible from the Data Driver.
	/// </summary>
	public delegate void StatusCallback (IntPtr data);

	/// <summary>
	/// Raw entry points into the engine configuration DLL; the calls return status codes and never
	/// throw on engine errors.
	/// </summary>
	public static class EngineMethods
	{
        /// <summary>
        /// Only P_OK means success; compare every result against it before using any output value.
        /// </summary>
        public const Int16 P_OK = 0;
        /// <summary>
        /// Returned when the buffer you pass in is too small; query the required size and call
        /// again.
        /// </summary>
        public const Int16 P_E_BUFFER_TOO_SMALL = 7003;
        public const Int16 P_E_FAIL = 7004;
	
		#region P/Invoke

		#region DLL Name
		/// <summary>
		/// Resolved by the Windows loader on the first call, so a missing DLL shows up as
		/// DllNotFoundException only then.
		/// </summary>
		const string W3DBAV78DLL = "W3DBAV78.DLL";
		#endregion DLL Name

		#region Start Engine
		/// <summary>
		/// This function is the first function to be called when using the Pervasive Driver.
		/// Failure to call this function will cause all the other functions to fail.
		/// This function will establish a connection with the database engine.  Future function
		/// calls will use that connection.  Insure that the "PvStop" function is called when
		/// the driver is no longer needed, to free any lingering memory/resources.
		/// </summary>
		/// <param name="reserved">Ignored by the driver; currently set to 0.</param>
		/// <returns>Pervasive status code; 0=Ok, else error.</returns>
		[DllImport(W3DBAV78DLL, EntryPoint="PvStart")]
		public static extern Int16 PvStart (Int32 reserved);
		#endregion

		#region Stop Engine
		/// <summary>
		/// This function closes down the outstanding connection with the database engine; 
		/// call this only when all operations with the database have be completed.
		/// </summary>
		/// <param name="preserved">Currently unused; ignore or set to 0.</param>
		/// <returns>Pervasive status code; 0=Ok, else error.</returns>
		[DllImport(W3DBAV78DLL, EntryPoint="PvStop")]
		public static extern Int16 PvStop (ref Int32 preserved);
		#endregion

		#region Get Category List Count
		/// <summary>
		/// This function counts the number of categories, and returns the number.
		/// </summary>
		/// <param name="hConnection">Connection handle, obtained from the "PvStart" function.</param>
		/// <param name="pListCount">Reference to an unsigned 32 bit integer,
		/// which will receive the number of categories.</param>
		/// <returns>Pervasive status code; 0=Ok, else error.</returns>
		[DllImport(W3DBAV78DLL, EntryPoint="PvGetCategoryListCount")]
		public static extern Int16 PvGetCategoryListCount (UInt32 hConnection, ref UInt32 pListCount);
		#endregion

		#region Get List of Categories
		/// <summary>
		/// This function takes the count as an input parameter, indicating the number of available categories
		/// indicated in the PVCATEGORYINFO structure, and returns an maximum of that number.
		/// This function can be used in conjunction with the "PvGetCategoryListCount" function to find the number of
		/// categories to load.
		/// </summary>
		/// <param name="hConnection">Connection handle, obtained from the "PvStart" function.</param>
		/// <remarks>
		/// pNumCategories:
		/// Reference to an unsigned 32 bit integer, which receives the number of categories that are actually loaded.
		/// This value will set to the number in pCategoriesList structure, or the actual number of categories defined
		/// in the system, whichever is smaller.<br></br>
		/// pCategoriesList:
		/// Reference to an array of PVCATEGORYINFO structures, which is passed in by the calling application.  Any
		/// previous data in this array will be overwritten.  Each structure has an embedded category name and number
		/// tag to indicate what information it contains.<br></br>
		/// The calling application must have memory allocated, and the pCategories parameter references that already
		/// allocated space.
		///
		/// For every setting defined for this category via the PvGetSettingListCount/PvGetSettingList function calls,
		/// there will be a corresponding entry in the embedded array returned from this call.  For each entry in the
		/// PVCATEGORYINFO structure returned, a call to "PvGetSettingList" will create a list of PVSETTINGINFO
		/// structures.
		/// </remarks>
		/// <param name="pCategoriesList">Pointer to buffer structure.</param>
		/// <returns>Pervasive status code; 0=Ok, else error.</returns>
		[DllImport(W3DBAV78DLL, EntryPoint="PvGetCategoryList")]
		public static extern Int16 PvGetCategoryList (UInt32 hConnection, ref UInt32 pNumCategories, IntPtr pCategoriesList);
		#endregion

		#region Get Category Info
		/// <summary>
		/// This function is used to obtain information on a single category, the count of settings,
		/// and the category name.
		/// </summary>
		/// <param name="hConnection">Connection handle, obtained from the "PvStart" function.</param>
		/// <param name="categoryID">The category number of the category we want to get information on.</param>
		/// <param name="pCatInfo">A reference to a Category Information structure we want populated.</param>
		/// <returns>Pervasive status code; 0=Ok, else error.</returns>
		[DllImport(W3DBAV78DLL, EntryPoint="PvGetCategoryInfo")]
		public static extern Int16 PvGetCategoryInfo (UInt32 hConnection, UInt32 categoryID, ref PVCATEGORYINFO pCatInfo);
		#endregion


		#region Get Setting List Count
		/// <summary>
		/// This function is used to obtain the number of settings there are for a given category.
		/// </summary>
		/// <param name="hConnection">Connection handle, obtained from the "PvStart" function.</param>
		/// <param name="categoryID">The category number of the category we want to count the number of settings.</param>
		/// <param name="pListSettings">A reference to an unsigned 32 bit integer to receive the number of settings for the category.</param>
		/// <returns>Pervasive status code; 0=Ok, else error.</returns>
		[DllImport(W3DBAV78DLL, EntryPoint="PvGetSettingListCount")]
		public static extern Int16 PvGetSettingListCount (UInt32 hConnection, UInt32 categoryID, ref UInt32 pListSettings);
		#endregion

		#region Get Setting List
		/// <summary>
		/// This function is used to obtain the settings for a given category.
		/// </summary>
		/// <param name="hConnection">Connection handle, obtained from the "PvStart" function.</param>
		/// <param name="categoryID">The category number of the category we want to count the number of settings.</param>
		/// <param name="pNumSettings">A reference to that will receive the number of settings for this category.</param>
		/// <param name="pSettingList">A pointer to an array of settings information structures.</param>
		/// <returns>Pervasive status code; 0=Ok, else error.</returns>
		[DllImport(W3DBAV78DLL, EntryPoint="PvGetSettingList")]
        public static extern Int16 PvGetSettingList(UInt32 hConnection, UInt32 categoryID, 
													ref UInt32 pNumSettings, IntPtr pSettingList);
		#endregion

		#region Get Setting Info
		/// <summary>
		/// This function is used to obtain detailed information on a single setting.
		/// </summary>
		/// <param name="hConnection">Connection handle, obtained from the "PvStart" function.</param>
		/// <param name="settingID">The number of the setting to retrieve information on.</param>
		/// <param name="pSettingInfo">The structure that will receive the settings information.</param>
		/// <returns>Pervasive status code; 0=Ok, else error.</returns>
		[DllImport(W3DBAV78DLL, EntryPoint="PvGetSettingInfo")]
        public static extern Int16 PvGetSettingInfo(UInt32 hConnection, UInt32 settingID,
													ref PVSETTINGINFO pSettingInfo);
		#endregion


		#region Get Bool
		/// <summary>
		/// This function is used to retrieve a boolean/check box value for a setting.
		/// </summary>
		/// <param name="hConnection">Connection handle, obtained from the "PvStart" function.</param>
		/// <param name="settingID">The setting number for the check box.</param>
		/// <param name="pValue">A reference to a variable, which receives a zero if the check box is not checked,
		///                      and non-zero (possibly one) if the value is checked.</param>
		/// <param name="whichData">PVDATA_SAVED to obtain the value saved to disk, or PVDATA_CURRENT for the
		///                         data currently in memory.</param>
		/// <returns>Pervasive status code; 0=Ok, else error.</returns>
		[DllImport(W3DBAV78DLL, EntryPoint="PvGetBooleanValue")]
        public static extern Int16 PvGetBooleanValue(UInt32 hConnection, UInt32 settingID,
													ref Int16 pValue,
													Int16 whichData);
		#endregion

		#region Set Bool
		/// <summary>
		/// This function is used to set a value of true or false (check or not check a box in the UI) for a
		/// boolean setting.
		/// </summary>
		/// <param name="hConnection">Connection handle, obtained from the "PvStart" function.</param>
		/// <param name="settingID">The setting number for the check box.</param>
		/// <param name="newValue">A zero, if the setting is not checked, greater than one if it is check.</param>
		/// <param name="whichData">PVDATA_SAVED to write to the to disk, or PVDATA_CURRENT for the memory, but also
		///                        * automatically set the saved value(see example code).</param>
		/// <returns>Pervasive status code; 0=Ok, else error.</returns>
        [DllImport(W3DBAV78DLL, EntryPoint = "PvSetBooleanValue")]
        public static extern Int16 PvSetBooleanValue(UInt32 hConnection, UInt32 settingID, Int16 newValue, Int16 whichData);
		#endregion



		#region Get Long

        /// <summary>
        /// Use this only for settings of type PVSETTING_LONG; the value comes back through pValue.
        /// </summary>
        [DllImport(W3DBAV78DLL, EntryPoint = "PvGetLongValue")]
        public static extern Int16 PvGetLongValue(UInt32 hConnection, UInt32 settingID,
													ref Int32 pValue,
													Int16 whichData);
		#endregion

		#region Set Long
        /// <summary>
        /// Writes a long setting; whichData chooses saved or current data as with the boolean
        /// calls.
        /// </summary>
        [DllImport(W3DBAV78DLL, EntryPoint = "PvSetLongValue")]
        public static extern Int16 PvSetLongValue(UInt32 hConnection, UInt32 settingID, Int32 newValue, Int16 whichData);
		#endregion


        /// <summary>
        /// Call this before PvGetStringValue to learn the buffer size to allocate.
        /// </summary>
        [DllImport(W3DBAV78DLL, EntryPoint = "PvGetStringValueSize")]
        public static extern Int16 PvGetStringValueSize(UInt32 hConnection,
													UInt32 settingID,
													ref UInt32 pBufSize,
													Int16 whichData);

        /// <summary>
        /// The StringBuilder capacity must be at least pBufSize, because the native side writes
        /// into that buffer.
        /// </summary>
        [DllImport(W3DBAV78DLL, EntryPoint = "PvGetStringValue")]
        public static extern Int16 PvGetStringValue(UInt32 hConnection,
													UInt32 settingID,
													ref UInt32 pBufSize,
													StringBuilder value,
													Int16 whichData);

		#region Set String
        /// <summary>
        /// The string is marshalled in as a copy; the engine keeps no reference to the managed
        /// value.
        /// </summary>
        [DllImport(W3DBAV78DLL, EntryPoint = "PvSetStringValue")]
        public static extern Int16 PvSetStringValue(UInt32 hConnection, UInt32 settingID, string newValue, Int16 whichData);
		#endregion


        /// <summary>
        /// Gives the item count used to size the list buffer for PvGetAllPossibleSelections.
        /// </summary>
        [DllImport(W3DBAV78DLL, EntryPoint = "PvCountSelectionItems")]
        public static extern Int16 PvCountSelectionItems(UInt32 hConnection, UInt32 settingID, ref UInt32 pNumItems);

        /// <summary>
        /// pSelectionList must point to unmanaged memory large enough for pNumItems entries; on
        /// return pNumItems holds the number filled in.
        /// </summary>
        [DllImport(W3DBAV78DLL, EntryPoint = "PvGetAllPossibleSelections")]
        public static extern Int16 PvGetAllPossibleSelections(UInt32 hConnection, UInt32 settingID,
													ref UInt32 pNumItems,
													IntPtr pSelectionList);

        /// <summary>
        /// pValue is a caller-allocated unmanaged buffer; pNumItems gives its capacity going in and
        /// the number of selected items coming out.
        /// </summary>
        [DllImport(W3DBAV78DLL, EntryPoint = "PvGetSelectionValue")]
        public static extern Int16 PvGetSelectionValue(UInt32 hConnection, UInt32 settingID, ref UInt32 pNumItems,
													IntPtr pValue, Int16 whichData);

		#region Set Selection Value
        /// <summary>
        /// numItems must equal the number of entries at pValue, since the native side reads exactly
        /// that many.
        /// </summary>
        [DllImport(W3DBAV78DLL, EntryPoint = "PvSetSelectionValue")]
        public static extern Int16 PvSetSelectionValue(UInt32 hConnection, UInt32 settingID, UInt32 numItems, IntPtr pValue, Int16 whichData);
		#endregion


        /// <summary>
        /// Returns the buffer size needed to read a single selection's text.
        /// </summary>
        [DllImport(W3DBAV78DLL, EntryPoint = "PvGetSelectionStringSize")]
        public static extern Int16 PvGetSelectionStringSize(UInt32 hConnection,
													UInt32 settingID, UInt32 selection,
													ref UInt32 pBufSize);

        /// <summary>
        /// As with the string value, the StringBuilder capacity must cover pBufSize.
        /// </summary>
        [DllImport(W3DBAV78DLL, EntryPoint = "PvGetSelectionString")]
        public static extern Int16 PvGetSelectionString(UInt32 hConnection,
													UInt32 settingID, UInt32 selection,
													ref UInt32 pBufSize,
													StringBuilder value);
	
		#endregion P/Invoke
	}
}
