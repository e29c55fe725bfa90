using System;
using System.Data;
using System.Resources;

using Sage.Business.AOF;
using Sage.Data.AOF;
using Sage.Logging;
using Sage.Business.Security;
using Sage.AOF;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal
{
    /// <summary>
    /// Runs one upgrade step chosen by UpgradeTaskId against the security tables. All three service
    /// objects share one entity service, and each holds a single cached record that later steps
    /// read and save, so the order of calls matters.
    /// </summary>
    internal class SecurableTask
    {
        #region declarations
        //Entity Service and supporting services declarations
        private IEntityService _ies;
        /// <summary>
        /// The role service only resolves the administrator role's id, which the activity and
        /// category relation steps then link to.
        /// </summary>
        private RoleServices _rServices;
        private ActivityServices _saServices;
        private ActivityCategoryServices _acServices;

        // The following 2 Private Strings are the only values that are useful throughout the class
        //Whatever RoleID for APP_ADMIN that is returned once
        private string _AppAdminRoleID;
        //Abbreviation for new task
        private string _AppAbbr;
        
        //Internal private properties that need to be maintained throughout the use of the class
        // Task ID for new task
        private string _NewTaskID;
        // Activity Name for newly created activity (if it does not exist)
        private string _NewActName;
        // Activity Display name as it will appear throughout the program
        private string _NewActDisplayName;
        //Description on activity
        private string _NewActDescription;
        //Newly created / newly assigned Activity ID for use in later method call
        private string _NewActID;

        //The Activity Category Name that the system will use when searching for the id to create an new ActCatID.
        //    NOTE:  This ALWAYS exists when the system reaches these methods becasue the scripts ensure this exists.
        private string _AppActCatName;

        //Activity Category Name for new securable Activity Category; Used as we don't know if the ID exists yet
        private string _NewActCatName;
        //Activity Category Display Name for new Activity Category
        private string _NewActCatDisplayName;
        //Activity Category Description for new Activity Category
        private string _NewActCatDescription;
        //New relative ordering in which we want to see Activity Category for new items (ex: Add Sec Activity to Proj Mgt, then
        //short value should be 9 (or 1 + the last ordering number)
        private short _NewActCatRelativeOrdering;
        //Name of the Parent of the new Activity Category
        private string _ParentActivityCategoryName;
        //Newly created / newly assigned ActCat ID for use in later method calls
        private string _NewActCatID;
        // Update Task ID 
        private int _UpgradeTaskId;

        //Description of AppAdmin Role
        private static string _AppAdminDescription = "Application Administrator";

        //Number of steps
        private static int _NumSteps = 7;
        #endregion  // declarations

        #region events
        /// <summary>
        /// Used to communicate that the progress has progressed since the last event and needs to be reported back as such
        /// </summary>
        public event EventHandler<EventArgs> ProgressUpdate;
        /// <summary>
        /// Used to communicate to the main portion of the WinForms app that the 1033 Activity Security has failed!
        /// </summary>
        public event EventHandler<EventArgs> FailureOccurred;
        #endregion // events
        
        #region properties
        /// <summary>
        /// Descriptive String on Role Name
        /// </summary>
        private static String AppAdminDescription
        {
            get
            {
                return _AppAdminDescription;
            }
        }
        /// <summary>
        /// This Role ID is the Standard Role ID pulled from database
        /// </summary>
        /// <remarks>
        /// Current the Role.SecurityRoleId is what is used as the AppAdminRoleID, but this information might not always be
        /// true; therefore in the future, there is a need to ensure the data is correct before using.
        /// </remarks>
        private string AppAdminRoleID
        {
            get
            {
                return _AppAdminRoleID;
            }
            set
            {
                _AppAdminRoleID = value;
            }
        }

        /// <summary>
        /// Activity Id used by 3rd party customizations, so this needs to be kept signgle.  Table used: ASONET.Activities; Table ID: ActivityId
        /// (uniquestring but required for Abbreviation + Task ID + some security iorder ID); Note the unqiue string is required exactly 
        /// like this: UN_ASONET_ALTERNATE_ACTIVITYID UNIQUE NONCLUSTERED ([AlternateActivityId]).
        /// </summary>
        private string NewActivityAlternateActivityId
        {
            get
            {
                // Abbreviation followed by task number, for example "PM" and "185" give "PM185".
                // Nothing separates the two parts, so different pairs can produce the same string.
                string sValue = String.Format("{0}{1}", this.ApplicationAbbreviation, this.NewTaskID);
                return sValue;
            }
        }


        /// <summary>
        /// Contains a string representation of the newly created or identified ActivityId
        /// </summary>
        private string NewActivityID
        {
            get
            {
                return _NewActID;
            }
            set
            {
                _NewActID = value;
            }
        }
        /// <summary>
        /// Contains a string representation of the newly created or identified ActivityCategoryId
        /// </summary>
        private string NewActivityCategoryID
        {
            get
            {
                return _NewActCatID;
            }
            set
            {
                _NewActCatID = value;
            }
        }
        /// <summary>
        /// Selects the upgrade task to run (1 = data fix, 2 = removal, 3 = log type update, otherwise secure the new activity)
        /// </summary>
        public int UpgradeTaskId
        {
            get
            {
                return _UpgradeTaskId;
            }
            set
            {
                _UpgradeTaskId = value;
            }
        }
        /// <summary>
        /// Number assigned for task in listing of tasks (ex 185 for PMF, 203 for PMC)
        /// </summary>
        public string NewTaskID
        {
            get
            {
                return _NewTaskID;
            }
            set
            {
                _NewTaskID = value;
            }
        }
        /// <summary>
        /// String representation of the 2 letter abbreviation of the application (ex PM for Project Management)
        /// </summary>
        public string ApplicationAbbreviation
        {
            get
            {
                return _AppAbbr;
            }
            set
            {
                _AppAbbr = value;
            }
        }
        /// <summary>
        /// String specifically for single Activity for security (Proj Mgt - Create Single activity - will specify return value of or newly created Activity)
        /// </summary>
        public string NewActivityName
        {
            get
            {
                return _NewActName;
            }
            set
            {
                _NewActName = value;
            }
        }
        /// <summary>
        /// For new Activity I am creating - the Display Name
        /// </summary>
        public string NewActivityDisplayName
        {
            get
            {
                return _NewActDisplayName;
            }
            set
            {
                _NewActDisplayName = value;
            }
        }
        /// <summary>
        /// For new Activity I am creating - the Description
        /// </summary>
        public string NewActivityDescription
        {
            get
            {
                return _NewActDescription;
            }
            set
            {
                _NewActDescription = value;
            }
        }

        /// <summary>
        /// Actually have 2 ACTs - need to be able to differentiate in methods (ex Project Mgt User ActCat - this is the NEW Activity Category)
        /// </summary>
        public string NewActivityCategoryName
        {
            get
            {
                return _NewActCatName;
            }
            set
            {
                _NewActCatName = value;
            }
        }
        /// <summary>
        /// Currently contains the Activity Category for Project Management (Project Mgt User) which should never change!
        /// </summary>
        public string ApplicationActivityCategoryName
        {
            get
            {
                return _AppActCatName;
            }
            set
            {
                _AppActCatName = value;
            }
        }

        /// <summary>
        /// Always like the ActivityCategory Name above with changed identifier
        /// </summary>
        public string NewActivityCategoryDisplayName
        {
            get
            {
                return _NewActCatDisplayName;
            }
            set
            {
                _NewActCatDisplayName = value;
            }
        }
        /// <summary>
        /// Always like the ActivityCategory Name above with changed identifier
        /// </summary>
        public string NewActivityCategoryDescription
        {
            get
            {
                return _NewActCatDescription;
            }
            set
            {
                _NewActCatDescription = value;
            }
        }
        /// <summary>
        ///  The category whose catrelativeordering we are changing - everything after moves down
        /// </summary>
        public short NewActivityCategoryRelativeOrdering
        {
            get
            {
                return _NewActCatRelativeOrdering;
            }
            set
            {
                _NewActCatRelativeOrdering = value;
            }
        }
        /// <summary>
        /// Name of the parent of the new Activity Category
        /// </summary>
        public string ParentActivityCategoryName
        {
            get
            {
                return _ParentActivityCategoryName;
            }
            set
            {
                _ParentActivityCategoryName = value;
            }
        }

        /// <summary>
        /// How many steps are handled?  This is used for the progress bar in the main code.
        /// </summary>
        public static int NumberOfSteps
        {
            get
            {
                return _NumSteps;
            }
        }
        
        #endregion // properties
        #region ctor
        /// <summary>
        /// Constructor that handles the creation of the Entity Service and all subsequent other services used.
        /// </summary>
        public SecurableTask()
        {
            //set up the Entity Service used to access the database itself
            _ies = EntityServiceFactory.Create(SessionHelper.RetrieveSession());

            //Set up the services used throughout
            _rServices = new RoleServices();
            // Every service is given the same entity service instance, so lookups and saves across
            // roles, activities and categories all go through one session.
            _rServices.EntityService = _ies;
            _saServices = new ActivityServices();
            _saServices.EntityService = _ies;
            _acServices = new ActivityCategoryServices();
            _acServices.EntityService = _ies;
        }
        #endregion // ctor
        #region methods

        /// <summary>
        /// This method handles the bulk of the logic of all methods to secure new activity and provide all the needed information to tsSecurity_92 to secure the activity!
        /// </summary>
        public void SecureIt()
        {
            try
            {
                // Tasks 1, 2 and 3 each report exactly one progress step. Any other value runs the
                // full sequence, which reports seven steps to match NumberOfSteps.
                if (UpgradeTaskId == 1)
                {
                    //handle data fix
                    UpdateSecuredTask();

                    //Update the progress bar by one
                    this.FireProgressUpdateEvent();
                }
                else if (UpgradeTaskId == 2)
                {
                    //remove outdated item
                    RemoveSecuredTask();

                    //Update the progress bar by one
                    this.FireProgressUpdateEvent();
                }
                else if (UpgradeTaskId == 3)
                {
                    //handle log type updates for 9.6 P.B until Help file is updated with thee information.
                    UpdateLogTypeFilter();

                    //Update the progress bar by one
                    this.FireProgressUpdateEvent();
                }
                else
                {
                    //Update the progress bar by one
                    this.FireProgressUpdateEvent();

                    //Gets the AppADmin Role ID to be used from this point on
                    RetrieveAppAdminRole();
                    //Update the progress bar by one
                    this.FireProgressUpdateEvent();

                    //Opens or creates the new securable activity
                    UpdateSecurityActivity();
                    //Update the progress bar by one
                    this.FireProgressUpdateEvent();

                    //Updates the Activity - Role relation to NOT have the APP ADMIN take precedence
                    UpdateActivityRoleRelation();
                    //Update the progress bar by one
                    this.FireProgressUpdateEvent();

                    //Opens or creates the new securable activity category
                    UpdateSecurityActivityCategory();
                    //Update the progress bar by one
                    this.FireProgressUpdateEvent();

                    //Updates the Category - Activity relation to NOT have the APP ADMIN take precedence
                    UpdateCategoryActivityRelation();
                    //Update the progress bar by one
                    this.FireProgressUpdateEvent();

                    //Updates the Category - Roles relation to NOT have the APP ADMIN take precedence
                    UpdateCategoryRoleRelation();
                    //Update the progress bar by one
                    this.FireProgressUpdateEvent();
                }
            }
            catch
            {
                //Fire the failure event as we've detected some form of failure in the process....
                if (FailureOccurred != null)
                {
                    // Listeners hear about the failure before it is logged. The exception is
                    // swallowed here, so SecureIt never throws to its caller.
                    FailureOccurred(this, new EventArgs());
                }
                // log the failure
                Sage.Logging.Log.CreateEntry("Upgrading security to 9.6.0 failed", LogType.ErrorLog, LogSeverity.Fatal);
            }
        }

        /// <summary>
        /// Intentionally remove data, as necessary (created in upgrade)
        /// </summary>
        private void RemoveSecuredTask()
        {
            // ActivityCategoryExists looks up the category by this property, so it must be set
            // before the check. Setting it also overwrites any category name the caller supplied.
            NewActivityCategoryName = "Fin Stmt Designer Settings";
            if (ActivityCategoryExists())
            {
                // Deletes whichever category ActivityCategoryExists just loaded into the cache.
                _acServices.DeleteActivityCategory();
            }

            // The delete below acts on whatever activity this lookup leaves cached. It runs
            // whether or not the category above was found.
            _saServices.GetActivityByName("FS > Settings");

            _saServices.DeleteActivity();
        }

        /// <summary>
        /// Handles updating the log type table and the query filters
        /// </summary>
        protected virtual void UpdateLogTypeFilter()
        {
            // Each log type gets its own table update, and the query filters are refreshed only
            // after all four have been done.
            Sage.Logging.Log.UpdateLogTypeTable(Sage.Logging.LogType.AlertLog);
            Sage.Logging.Log.UpdateLogTypeTable(Sage.Logging.LogType.AuditingLog);
            Sage.Logging.Log.UpdateLogTypeTable(Sage.Logging.LogType.WarningLog);
            Sage.Logging.Log.UpdateLogTypeTable(Sage.Logging.LogType.ErrorLog);
            Sage.LS1.QueryBuilder.UpdateFilter96.UpdateFilters();
        }
        /// <summary>
        /// MINOVIO7043 - Data must be changed as the Aceess Rights are different from thee Installer setup'
        /// </summary>
        /// <remarks>The other issue is over in the csv file.......419,257,"Project Management Finalize Field Report",281,"Change","1","1","3","0"
        /// because all other security built on top of PM Field are made with specific Access Rights that the installer inserts
        /// incorrectly.
        /// </remarks>
        private void UpdateSecuredTask()
        {

            // Overwrites NewActivityCategoryName with a fixed name, as RemoveSecuredTask does.
            NewActivityCategoryName = "Project Management Finalize Field Reports";
            string actCatId = Sage.Business.Security.ActivityCategoryClass.GetIdFromName(_acServices.EntityService, NewActivityCategoryName);
            _acServices.GetActivityCategory(actCatId);

            // Checking the name as well as null stops the change from touching a different cached
            // category when the id lookup finds no match.
            if (_acServices.CachedActivityCategory != null && _acServices.CachedActivityCategory.ActivityCategoryName.Equals(NewActivityCategoryName))
            {
                // Only the Tracked flag changes here. Every other field of the cached category is
                // saved unchanged.
                _acServices.CachedActivityCategory.Tracked =  false;
                _acServices.SaveActivityCategory();

            }

        }
        /// <summary>
        /// Event handler for ProgressUpdate Event
        /// </summary>
        private void FireProgressUpdateEvent()
        {
            //Update the progress bar by one
            if (ProgressUpdate != null)
            {
                ProgressUpdate(this, new EventArgs());
            }
        }
        /// <summary>
        /// Retrieves the roleid which the current business logic deems as having future changes
        /// </summary>
        private void RetrieveAppAdminRole()
        {
            //Retrieve the RoleID of the App ADMIN
            _rServices.GetRoleByName(AppAdminDescription);
            // Both relation steps use this id later, so this must run before them. If no role has
            // this name, CachedRole is dereferenced and the failure path in SecureIt handles it.
            AppAdminRoleID = _rServices.CachedRole.SecurityRoleId;
        }
        /// <summary>
        /// This method tells us if the activity exists, and therefore needs to only be referenced, or if it does not exist, and then calls a method to then
        /// create the activity
        /// </summary>
        private void UpdateSecurityActivity()
        {
            //Get the Activity
            _saServices.GetActivityByTask(Convert.ToInt16(this.NewTaskID), this.ApplicationAbbreviation);

            // Any activity found for this task and abbreviation counts as existing, whatever its name.
            // A new activity is created only when none was found.
            if (_saServices.CachedActivity != null)
            {
                //Activity Exists that the user wantsm so simply retrieve ID
                NewActivityID = _saServices.CachedActivity.ActivityId;
            }
            else
            {
                //if it was not found by the name before, then just grab a new activity here!
                CreateNewSecurityActivity();
            }
        }
        /// <summary>
        /// This method handles the creation and subsequent population of the activity security that will be referenced throughout life of securing!
        /// </summary>
        private void CreateNewSecurityActivity()
        {
            // NewActivity replaces the cached activity, and the fields below are filled in on that
            // new object before the first save.
            _saServices.NewActivity();

            _saServices.CachedActivity.ActivityName = NewActivityName;
            _saServices.CachedActivity.DisplayName = NewActivityDisplayName;
            _saServices.CachedActivity.Disabled = false;
            _saServices.CachedActivity.Description = NewActivityDescription;
            _saServices.CachedActivity.AlternateActivityId = NewActivityAlternateActivityId;
            _saServices.SaveActivity();
            // The id is read after saving, since the activity only receives it when it is saved.
            NewActivityID = _saServices.CachedActivity.ActivityId;
        }
        /// <summary>
        /// This method handles the WIRING with the _NewActID just Created or Retrieved.
        /// </summary>
        private void UpdateActivityRoleRelation()
        {
            //see if ther is a relation or not
            bool bRelationExists = _saServices.ActivityRolesRelations.AssociationExistsById(AppAdminRoleID);

            // The association is added only when missing, so running this step again adds no
            // duplicate for the administrator role.
            if (bRelationExists == false)
            {
                //there is no association with the APPADMIN role, so we need ot add it so the precedence works properly!
                _saServices.ActivityRolesRelations.AddAssociationById(AppAdminRoleID);
                //Save final change!!
                _saServices.SaveActivity();
                
            }
            //Else nothing to do,
        }
        /// <summary>
        /// Handles the need to possibly create the activity category as well.
        /// </summary>
        private void UpdateSecurityActivityCategory()
        {
            //this will force the characteristics into place for us
            if (ActivityCategoryExists())
            {
                // When the category already exists, the sibling orderings are left alone and only
                // its id is recorded.
                NewActivityCategoryID = _acServices.CachedActivityCategory.ActivityCategoryId;
            }
            else
            {
                //Create secure act cat and add above it's point of creation!
                string sAppActCatID = ActivityCategoryClass.GetIdFromName(_acServices.EntityService, ApplicationActivityCategoryName);
                // Siblings are found through the parent, so the ParentActivityCategoryName must
                // resolve before any ordering is changed.
                string sParentActivityCategoryID = ActivityCategoryClass.GetIdFromName(_acServices.EntityService, ParentActivityCategoryName);

                // Grab all the children of our parent
                DataTable dtChildACs = _acServices.GetAllSubCategories(sParentActivityCategoryID);

                // Siblings at or after the requested slot move down by one to free it. For
                // example, with slot 9, orderings 9 and 10 become 10 and 11, while 8 stays put.
                // Every bump is saved before the new category is created.
                foreach (DataRow drChild in dtChildACs.Rows)
                {
                    // Grab the name from the collection
                    string sChildName = drChild[ActivityCategoryClass.ActivityCategoryNameColumn].ToString();
                    // Lookup the activity category
                    _acServices.GetActivityCategory(ActivityCategoryClass.GetIdFromName(_acServices.EntityService, sChildName));

                    // Verify the relative ordering
                    if (_acServices.CachedActivityCategory.RelativeOrdering >= NewActivityCategoryRelativeOrdering)
                    {
                        // Bump its ordering by one
                        _acServices.CachedActivityCategory.RelativeOrdering += 1;

                        // Save the new child category
                        _acServices.SaveActivityCategory();
                    }
                }
                // Create new subcategory underneath proper parent
                CreateNewSecurityActivityCategory(sParentActivityCategoryID, sAppActCatID);
            }
        }
        /// <summary>
        /// simple/private method that details that the activity category exists
        /// based on the NewActCatName
        /// </summary>
        private bool ActivityCategoryExists()
        {
            // Side effect: the category looked up stays cached in _acServices, and later calls
            // rely on that cache.
            bool bResult = false;
            _acServices.GetActivityCategory(ActivityCategoryClass.GetIdFromName(_acServices.EntityService, NewActivityCategoryName));

            // A null cache, or a record whose name does not match, both count as not existing.
            if (_acServices.CachedActivityCategory != null &&
                _acServices.CachedActivityCategory.ActivityCategoryName.Equals(NewActivityCategoryName))
            {
                bResult = true;
            }

            return bResult;
        }
        /// <summary>
        /// This method handles the creation of the new Security Activity Category and the associated fields required to make the work flow properly.
        /// </summary>
        /// <param name="sParentActivityCategoryID">
        /// The ID of the Parent Activity Category that this new entry must be added to!
        /// </param>
        /// <param name="sAppActCatID">
        /// The ID of the application activity category used when saving the new activity category.
        /// </param>
        private void CreateNewSecurityActivityCategory(String sParentActivityCategoryID, String sAppActCatID)
        {
            _acServices.NewActivityCategory();

            _acServices.CachedActivityCategory.ActivityCategoryName = NewActivityCategoryName;
            _acServices.CachedActivityCategory.DisplayName = NewActivityCategoryDisplayName;
            _acServices.CachedActivityCategory.Description = NewActivityCategoryDescription;
            // This takes the slot that UpdateSecurityActivityCategory freed up by shifting the
            // siblings.
            _acServices.CachedActivityCategory.RelativeOrdering = NewActivityCategoryRelativeOrdering;
            _acServices.CachedActivityCategory.ParentActivityCategoryId = sParentActivityCategoryID;
            _acServices.CachedActivityCategory.Displayed = true;
            _acServices.CachedActivityCategory.Tracked = true;

            // This save overload receives the application category id. The id is read back
            // afterwards because it is only set on save.
            _acServices.SaveActivityCategory(sAppActCatID);
            NewActivityCategoryID = _acServices.CachedActivityCategory.ActivityCategoryId;
        }
        /// <summary>
        /// This method handles the WIRING of the Category that was just Created from the UpdateSecurityActivityCategory method and the Activity created in the UpdateSecurityActivity method
        /// </summary>
        private void UpdateCategoryActivityRelation()
        {
            //see if ther is a relation or not
            bool bRelationExists = _acServices.CategoryActivitiesRelations.AssociationExistsById(NewActivityID);

            // Links the activity to whichever category is currently cached, which is the one found
            // or created in the step before.
            if (bRelationExists == false)
            {
                //there is no association with the new activity, so we need to add it
                _acServices.CategoryActivitiesRelations.AddAssociationById(NewActivityID);
                //Save final change!!
                _acServices.SaveActivityCategory();
            }
        }
        /// <summary>
        /// This method handles the WIRING of the Category that was just created and the APP_ADMIN that will be constant for all Hotfixes
        /// </summary>
        private void UpdateCategoryRoleRelation()
        {
            //see if ther is a relation or not
            bool bRelationExists = _acServices.CategoryRolesRelations.AssociationExistsById(AppAdminRoleID);

            if (bRelationExists == false)
            {
                //there is no association with the APPADMIN role, so we need ot add it so the precedence works properly!
                _acServices.CategoryRolesRelations.AddAssociationById(AppAdminRoleID);
                // Saves the cached category, so it relies on the category from the earlier step
                // still being cached.
                _acServices.SaveActivityCategory();

            }
            //Else nothing to do,
        }

        #endregion // methods

    }
}
