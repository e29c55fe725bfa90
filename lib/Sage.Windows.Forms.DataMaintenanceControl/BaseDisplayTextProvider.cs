namespace Sage.Windows.Forms.DataMaintenanceControl
{
    /// <summary>
    /// Gives a data-maintenance screen a text that is worked out when it is shown (a column's
    /// heading): derived classes return it from <see cref="OnDisplayText"/>.
    /// </summary>
    public abstract class BaseDisplayTextProvider
    {
        /// <summary>The text to show.</summary>
        public string DisplayText
        {
            get { return OnDisplayText(); }
        }

        protected abstract string OnDisplayText();
    }
}
