using System.Threading;

namespace Sage.EstMeansTransform
{
	/// <summary>
	/// StopProcessObj.
	/// </summary>
	public class StopProcessObj
	{
		public StopProcessObj()
		{
		}

		/// <summary>
		/// The stop state enums.  The 3 state are:  Running, StopPending, and Stopped.
		/// </summary>
		public enum StopState
		{
			/// <summary>
			/// The process is still running.
			/// </summary>
			Running,

			/// <summary>
			/// The user has posted a STOP message.
			/// </summary>
			StopPending, 

			/// <summary>
			/// The processing has stopped.
			/// </summary>
			Stopped
		}
		/// <summary>
		/// A new object starts as stopped, so TestStop reports true until Reset is called.
		/// </summary>
		private StopState m_stopState = StopState.Stopped;

		/// <summary>
		/// Check the stop state state
		/// </summary>
		public StopState State
		{
			get 
			{
				// Locking on the instance keeps reads and writes consistent across the UI thread
				// and the worker thread.
				lock(this)
				{
					return m_stopState;
				}
			}
		}

		/// <summary>
		/// Reset the stop state flag.
		/// </summary>
		public void Reset()
		{
			SetStopState(StopState.Running);
		}

		/// <summary>
		/// Set the stop state.
		/// </summary>
		/// <param name="state"></param>
		public void SetStopState(StopState state)
		{
			lock(this)
			{
				m_stopState = state;
			}
		}

		/// <summary>
		/// Test if the job is stopped.
		/// </summary>
		/// <returns>True if the job is stopped, false if the job is not.</returns>
		public bool TestStop()
		{
			if (StopState.Running == State)
				return false;

			if (StopState.Stopped == State)
				return true;

			// While a stop is pending, this blocks in half-second steps until another thread sets
			// the state to running or stopped, and returns false only if it goes back to running.
			do
			{
				Thread.Sleep(500);
			}
			while (StopState.StopPending == State);
			

			if (StopState.Running == State)
				return false;

			return true;
		}

	}
}
