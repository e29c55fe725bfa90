using System;

namespace Sage.ActivitySecurity.Migration.MINOVIO
{
	/// <summary>
	/// Event arguments for the progress notification event.
	/// </summary>
	internal class MigrationProgressEventArgs : EventArgs
	{
		/// <summary>
		/// Holds the item name exactly as given. It may be null, and handlers can replace it
		/// through the setter.
		/// </summary>
		private string _currentItem;

		public MigrationProgressEventArgs(string currentItem)
		{
			_currentItem = currentItem;
		}

		/// <summary>
		/// The current item being processed.
		/// </summary>
		public string CurrentItem { get { return _currentItem; } set { _currentItem = value; } }
	}
}
