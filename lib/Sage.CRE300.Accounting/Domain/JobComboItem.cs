namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>A job in a pick list: its number (the value) and "number - description" (what shows).</summary>
    public class JobComboItem
    {
        public JobComboItem(string job, string description)
        {
            Job = job;
            Description = description;
        }

        public string Job { get; private set; }

        public string Description { get; private set; }

        public string JobDisplayMember
        {
            get { return string.IsNullOrEmpty(Description) ? Job : Job + " - " + Description; }
        }
    }
}
