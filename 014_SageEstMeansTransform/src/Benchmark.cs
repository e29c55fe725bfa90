using System;
using System.Runtime.InteropServices;

namespace Sage.EstMeansTransform
{

	public class Benchmark
	{
#region extern

		[ DllImport("kernel32")]
		private static extern bool QueryPerformanceCounter(ref long lpPerformanceCount);

		[ DllImport("kernel32")]
		private static extern bool QueryPerformanceFrequency(ref long lpFrequency);

#endregion

		private long m_elapsedCount;
		private long m_startCount;

		public Benchmark()
		{

		}

        
		public void Start()
		{
			m_startCount = 0;
			QueryPerformanceCounter(ref m_startCount);
		}

		public void Stop()
		{
			long endCount = 0;

			QueryPerformanceCounter(ref endCount);
			//Calculate the difference between the ending count
			//and starting count and add it to our elapsed count
			m_elapsedCount += (endCount - m_startCount);
		}

		public void Clear()
		{
			m_elapsedCount = 0;
			m_startCount = 0;
		}

		private float GetFrequency()
		{
			//Variable for the performance frequency
			long lpFrequency = 0;

			//Retrieve the frequency, the number of times
			//per second the performance counter increases
			QueryPerformanceFrequency(ref lpFrequency);
			// The long frequency is widened to float so the division in GetSeconds is not integer
			// division.
			return lpFrequency;
		}

		public float GetSeconds()
		{
			// Ticks divided by ticks per second; for example, 30,000,000 ticks at 10,000,000 per
			// second gives 3 seconds.
			return ( m_elapsedCount / GetFrequency() );
		}

		public string GetTimeStr()
		{
			return String.Format("{0} seconds", GetSeconds());
		}
	}
}
