namespace Sage.Extensibility.Extensions
{
    /// <summary>Where a long task reports its progress (a progress window of the extension).</summary>
    public interface IProgressContext
    {
        void UpdateProgress(double progress);

        void UpdateStatus(string status);

        /// <summary>The task is done: the progress window closes.</summary>
        void Finish();
    }
}
