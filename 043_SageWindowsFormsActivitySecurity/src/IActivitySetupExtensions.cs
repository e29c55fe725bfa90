namespace Sage.Windows.Forms.ActivitySecurity
{
    /// <summary>
    /// Class that allows someone to add activities that are available through the ActivitySetup form
    /// </summary>
    public interface IActivitySetupExtensions
    {
        /// <summary>
        /// The category ID was passed in.
        /// </summary>
        string ParentCategoryId { get; set; }

        /// <summary>
        /// Who the activity applies to -- ie Desktop activities
        /// </summary>
        string ActivityType { get; set; }

        /// <summary>
        /// Allow identification that this specific activity can be disabled, if applies
        /// </summary>
        bool AllowDisabled { get; set; }

        /// <summary>
        /// Allow identification that this specific activity will allows access to everyone on the system
        /// </summary>
        bool AllowEveryoneAccess { get; set; }
    }
}
