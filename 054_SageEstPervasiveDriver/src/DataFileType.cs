namespace Sage.EstPervasiveDriver
{
	/// <summary>
	/// This file contains all of the Pervasive Definitions
	/// needed by this data driver.
	/// </summary>

	#region Enums
	/// <summary>
    /// This enum type indicates which data files may
    /// be operated upon.
	/// </summary>
	public enum  DataFileType 
	{
		/// <summary>
		/// The numeric values may be stored or passed to the engine, so keep existing numbers when
		/// adding entries.
		/// </summary>
		Unknown						= 0,
		PeWinItem					= 1,
		PeWinStandards				= 2,
		PeWinAssembly				= 3,
		PeWinCrew					= 4,
		PeWinRateTable				= 5,
		BoWinStandards				= 6,
		BoWinWorkfile				= 7,
		MiWinMeansData				= 8,
		PeWinOptions				= 9,
		BoWinOptions				= 10,
		PeWinEstimate				= 11,
		AddressBookMaster			= 12,
		AccountsPayableMaster		= 13,
		SubscriptionBookMaster		= 14,
		JobCostMaster				= 15,
		JobCostTransaction			= 16,
		ControlFile					= 17,
		/// <summary>
		/// Generic and the two security types come after the named application files; new types
		/// must take numbers above 20.
		/// </summary>
		Generic						= 18,
		SecurityQXM					= 19,
		SecurityQYM					= 20
	}
	#endregion Enums

}
