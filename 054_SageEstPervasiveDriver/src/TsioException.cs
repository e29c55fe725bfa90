using System;

using Sage.EstPervasiveDriver.PInvoke;

namespace Sage.EstPervasiveDriver
{
	/// <summary>
	/// A failure status of the record-file engine: a TsioStatus or TsioCriticalError code.
	/// </summary>
	[Serializable]
	public class TsioException : Exception
	{
		private readonly short m_status;

		public TsioException(short status)
			: base(describe(status))
		{
			m_status = status;
		}

		public TsioException(TsioStatus status)
			: this((short)status)
		{
		}

		/// <summary>
		/// The engine's status code.
		/// </summary>
		public short Status
		{
			get { return m_status; }
		}

		private static string describe(short status)
		{
			string name = Enum.IsDefined(typeof(TsioStatus), status) ? ((TsioStatus)status).ToString()
				: Enum.IsDefined(typeof(TsioCriticalError), status) ? ((TsioCriticalError)status).ToString()
				: "Unknown";
			return String.Format("Data file error {0} ({1}).", status, name);
		}
	}
}
