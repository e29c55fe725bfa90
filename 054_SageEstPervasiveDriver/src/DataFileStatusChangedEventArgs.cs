using System;

namespace Sage.EstPervasiveDriver
{
	/// <summary>
	/// Sent with DataFileStatusChangedHandler when a data file's status changes.
	/// </summary>
	public class DataFileStatusChangedEventArgs : EventArgs
	{
	}

	/// <summary>
	/// Sent with ProgressEventHandler as a long operation moves on.
	/// </summary>
	public class ProgressChangedEventArgs : EventArgs
	{
	}
}
