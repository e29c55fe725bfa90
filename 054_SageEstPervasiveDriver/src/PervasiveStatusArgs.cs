namespace Sage.EstPervasiveDriver
{
	#region Delegates
	/// <summary>
	/// This delegate references the event method fired after status has changed.
	/// </summary>
	public delegate void ProgressEventHandler (object sender, ProgressChangedEventArgs e);

	/// <summary>
	/// This delegate references the event method fired after a data file status has changed.
	/// </summary>
	public delegate void DataFileStatusChangedHandler(object sender, DataFileStatusChangedEventArgs e);

	/// <summary>
	/// This delegate references the event method fired when a password is requested.
	/// </summary>
	public delegate void PasswordRequestedEventHandler(object sender, PasswordRequestedEventArgs e);

	#endregion Delegates
}
