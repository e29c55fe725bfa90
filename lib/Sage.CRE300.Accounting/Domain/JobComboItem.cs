namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>A job in a pick list: its number (the value) and "number - description" (what shows).</summary>
    public interface IJobComboItem
    {
        string Job { get; }
        string Description { get; }
        string JobDisplayMember { get; }
        short Status { get; }
    }

    public class JobComboItem : IJobComboItem
    {
        public JobComboItem(string job, string description)
        {
            Job = job;
            Description = description;
        }

        public string Job { get; private set; }

        public string Description { get; private set; }

        /// <summary>The job's status (JCM_MASTER_JOB.JSTATUS; 3 closed).</summary>
        public short Status { get; set; }

        public string JobDisplayMember
        {
            get { return string.IsNullOrEmpty(Description) ? Job : Job + " - " + Description; }
        }
    }
}
