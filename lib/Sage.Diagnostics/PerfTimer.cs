using System.Diagnostics;

namespace Sage.Diagnostics
{
    /// <summary>
    /// Times a piece of work and reports the seconds it took to the trace.
    /// </summary>
    public class PerfTimer
    {
        /// <summary>Where <see cref="Total"/> reports.</summary>
        public enum OutputType
        {
            VerboseTrace
        }

        private readonly Stopwatch _watch = new Stopwatch();

        public PerfTimer()
            : this(OutputType.VerboseTrace)
        {
        }

        public PerfTimer(OutputType output)
        {
        }

        public void Start()
        {
            _watch.Start();
        }

        /// <summary>The seconds since <see cref="Start"/>.</summary>
        public double TotalTime
        {
            get { return _watch.Elapsed.TotalSeconds; }
        }

        /// <summary>Reports the seconds since <see cref="Start"/>: the format's {0}.</summary>
        public void Total(string format)
        {
            VerboseTrace.WriteLine(null, format, TotalTime);
        }
    }
}
