namespace Sage.EstPervasiveDriver.Cursor
{
	#region Enums

	/// <summary>
	/// This enum indicates the record lock option.
	/// </summary>
	public enum RecordLockOption   //  ENUM (P5) __XResp.enumWait
	{
		/// <summary>
		/// Do not lock the record.
		/// </summary>
		DoNotLockRecord = 0,

		/// <summary>
		/// Lock the record.
		/// </summary>
		LockRecord
	}

	#endregion
}
