/*
 * Holds per-activity options that an administrator extension supplies for the activity setup
 * screen: parent category, activity type, whether disabling and everyone-access are allowed, list
 * header text, and help file and topic.
 */
namespace Sage.Windows.Forms.ActivitySecurity
{
    public class ExtendActivitySetup : IActivitySetupExtensions
    {
        #region Fields
        private string _parentCategoryId;
        private string _activityType;
        /// <summary>
        /// Disabling is allowed unless a caller turns it off; everyone-access starts false.
        /// </summary>
        private bool _allowDisabled = true;
        private bool _allowEveryoneAccess;
        private string _listHeaderText;
        public string _helpfile;
        public string _helpTopicPage;
        #endregion

        /// <summary>
        /// Every new instance starts with the same help file and topic page. The two help fields
        /// are public and can be overwritten directly.
        /// </summary>
        public ExtendActivitySetup()
        {
           _helpfile = "securityadm.chm";
            _helpTopicPage = "task_security_setup.htm";
        }
       
        #region Public Properties
        public string ParentCategoryId
        {
            get { return _parentCategoryId; }
            set { _parentCategoryId = value; }
        }

        public string ActivityType
        {
            get { return _activityType; }
            set { _activityType = value; }
        }

        public bool AllowDisabled
        {
            get { return _allowDisabled; }
            set { _allowDisabled = value; }
        }

        public bool AllowEveryoneAccess
        {
            get { return _allowEveryoneAccess; }
            set { _allowEveryoneAccess = value; }
        }

        public string ListHeaderText
        {
            get { return _listHeaderText; }
            set { _listHeaderText = value; }
        }
       
        #endregion
    }
}
