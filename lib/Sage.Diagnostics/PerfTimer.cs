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
            VerboseTrace,
            Trace
        }

        private readonly Stopwatch _watch = new Stopwatch();
        private double _lastInterval;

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

        /// <summary>The seconds since the last reading of this value (the first time: since <see cref="Start"/>).</summary>
        public double IntervalTime
        {
            get
            {
                double now = TotalTime;
                double interval = now - _lastInterval;
                _lastInterval = now;
                return interval;
            }
        }

        /// <summary>Reports the seconds since <see cref="Start"/>: the format's {0}.</summary>
        public void Total(string format)
        {
            VerboseTrace.WriteLine(null, format, TotalTime);
        }
    }
}
