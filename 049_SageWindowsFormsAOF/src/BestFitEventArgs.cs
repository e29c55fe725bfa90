using System;
using System.Windows.Forms;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>What a best-fit event asks for.</summary>
	public enum BestFitEventType
	{
		/// <summary>A key was pressed in the adapted control (KeyPressArgs).</summary>
		KeyPressed,
		/// <summary>Find the row that best fits FindString (answered in FindIndex).</summary>
		TestString
	}

	/// <summary>
	/// Carries a best-fit request from an adapter to the best-fit agent and its answer back.
	/// </summary>
	public class BestFitEventArgs : EventArgs
	{
		private readonly BestFitEventType _eventType;
		private readonly KeyPressEventArgs _keyPressArgs;
		private int _findIndex = -1;
		private string _findString = string.Empty;
		private bool _ignoreCase = true;

		/// <summary>A key press in the adapted control.</summary>
		public BestFitEventArgs(KeyPressEventArgs keyPressArgs)
		{
			_eventType = BestFitEventType.KeyPressed;
			_keyPressArgs = keyPressArgs;
		}

		public BestFitEventType EventType
		{
			get { return _eventType; }
		}

		public KeyPressEventArgs KeyPressArgs
		{
			get { return _keyPressArgs; }
		}

		/// <summary>The row that fits best, -1 for none.</summary>
		public int FindIndex
		{
			get { return _findIndex; }
			set { _findIndex = value; }
		}

		public string FindString
		{
			get { return _findString; }
			set { _findString = value; }
		}

		public bool IgnoreCase
		{
			get { return _ignoreCase; }
			set { _ignoreCase = value; }
		}
	}
}
