using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.Security.Principal;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Sage.AOF;
using Sage.Diagnostics;
using Sage.Data;
using Sage.Data.AOF;
using Sage.Business.AOF;
using Sage.Business.Security.Properties;
using Sage.Messaging;
using Sage.Network;

namespace Sage.Business.Security
{
    /// <summary>
    /// Summary description for UserEntityInteractions.
    /// </summary>
    internal class UserEntityInteractions
    {
        // cached user query results

        // typed object data sets
        //  0 user
        //  1 user authenticationrules
        //  2 password history list
        DataSet dsCachedUserEntity = null;
        DataSet dsCachedUserAuthenticationEntity = null;
        DataSet dsCachedUserPasswordHistoryEntity = null;
        
        // related generic object data sets
        //  0 user role
        DataTable dtCachedUserRoles = null;
        RelationsServices rsUserRoleServices = null;

        IEntityService ies = null;

        [DllImport("tsCommon.dll", CallingConvention = CallingConvention.Cdecl, 
            CharSet = CharSet.Unicode, EntryPoint = "xs_update_login")]
        static extern void xs_update_login();

        protected void RetrieveUserRoles(string sUserId)
        {
            UserRoleRelationClass urrc = new UserRoleRelationClass();
            urrc.SetEntityService(EntityService);

            // get *all* associations
            dtCachedUserRoles = urrc.GetAssociations(sUserId);
            rsUserRoleServices = new RelationsServices(urrc, sUserId, CachedUserRolesDataTable);
            rsUserRoleServices.CachedChildLookup = null;
            // RetrieveUserRoles replaces both the role table and the relations facade. Anything
            // held from an earlier call is stale once this runs.
            rsUserRoleServices.ChildDescriptionDecoder =  new RoleDecoder(EntityService);
            rsUserRoleServices.ChildIdentifierColumn = RoleClass.RoleIdentifier;
            rsUserRoleServices.ChildDescriptionColumn = RoleClass.RoleIdentifierName;
            rsUserRoleServices.RelationsTableChildNameColumnIdentifier = RoleClass.RoleIdentifierName;
            rsUserRoleServices.RelationsTableChildDescriptionColumnIdentifier = RoleClass.RoleDescriptionName;

            // Ensure the All Users is always there. We don't allow the user to remove it
            // because they can't touch it. There may be a better way to force this
            // by using rules on how remove/elete works, but for now we force it here.
            if(false == rsUserRoleServices.AssociationExistsByName(RoleClass.AllUsersRole))
            {
                rsUserRoleServices.AddAssociationByName(RoleClass.AllUsersRole);
            }
        }

        protected void RetrieveUserAuthentication(string sUserId, UserAggregateClass uac)
        {
            if(null == EntityService)
            {
                throw new InvalidOperationException("The entity service is not available.");
            }

            Hashtable htParameters = new Hashtable();
            htParameters["@SecurityUserId"] = sUserId;
            dsCachedUserAuthenticationEntity = EntityService.GetEntity(UserAuthenticationClass.EntityName, UserAuthenticationClass.RetrieveUserSpecificAuthenticationOperation, htParameters);

            if(null == CachedUserAuthenticationDataTable)
            {
                throw new InvalidOperationException("Unable to retrieve user authentication data table.");
            }
            if(String.IsNullOrEmpty(sUserId))
            {
                // Only allow the 'partial' objects. we need extra logic on the full loads/row count tests
                return;
            }

            if(1 != CachedUserAuthenticationDataTable.Rows.Count)
            {
                throw new InvalidOperationException("User authentication retrieval is in an inconsistent state.");
            }
            uac.CachedUserAuthenticationClass.LoadValues(CachedUserAuthenticationDataTable.Rows[0]);
        }

        protected void RetrieveUserPasswordHistory(string sUserId)
        {
            if(null == EntityService)
            {
                throw new InvalidOperationException("The entity service is not available.");
            }

            Hashtable htParameters = new Hashtable();
            htParameters["@SecurityUserId"] = sUserId;
            dsCachedUserPasswordHistoryEntity = EntityService.GetEntity(UserPasswordHistoryClass.EntityName, UserPasswordHistoryClass.RetrieveUserSpecificPasswordHistoryOperation, htParameters);

            if(null == CachedUserPasswordHistoryDataTable)
            {
                throw new InvalidOperationException("Unable to retrieve user password history data table.");
            }
        }

        protected bool PersistUserEntity(UserAggregateClass uac)
        {
            if(null == EntityService)
            {
                throw new InvalidOperationException("Entity service is undefined.");
            }
            if(null == dsCachedUserEntity || null == dsCachedUserAuthenticationEntity || null == dsCachedUserPasswordHistoryEntity)
            {
                throw new InvalidOperationException("User entity was not previously retrieved.");
            }
            if(null == CachedUserDataTable || null == CachedUserAuthenticationDataTable || null == CachedUserPasswordHistoryDataTable)
            {
                throw new InvalidOperationException("User tables are not accessible.");
            }

            // test that we are allowed to persist changes to any security roles associated with the user
            if(UserRoleServices.AssociationsModified())
            {
                SecurityServices.AccessAllowedWithException(RoleServices.AddRemoveUserAssociationActivityName);
            }

            // Must encompass everything that could possibly update or delete or otherwise affect
            // the user, their user authentication or even that io has benn modified in some way
            // Also use a Transaction to roll back the database operation in cses the domain setting goes wrong
            ((ITransaction)EntityService).BeginTransaction();
            try
            {
                // variable storage for change notification
                DataRowState modificationType = DataRowState.Unchanged;
                UserClass uco = null;
                UserAuthenticationClass uao = null;

                // test or set additional states
                if(1 == CachedUserDataTable.Rows.Count)
                {
                    // test for user modification
                    if(DataRowState.Added == CachedUserDataTable.Rows[0].RowState || String.IsNullOrEmpty(uac.UserId))
                    {
                        modificationType = DataRowState.Added;
                    }
                    else if(UserModified(uac))
                    {
                        modificationType = DataRowState.Modified;
                        uco = new UserClass();
                        uco.LoadValues(CachedUserDataTable.Rows[0], DataRowVersion.Original);
                        uco.PurgeEventHooks();
                    }
                    uac.CachedUserClass.SaveValues(CachedUserDataTable.Rows[0]);
                }

                // The user row is written first and then re-read so that a newly created user gets
                // its stored identifier before the authentication and history rows, which depend
                // on it, are filled in.
                EntityService.UpdateEntity(dsCachedUserEntity);
                Hashtable htParameters = new Hashtable();
                htParameters["@SecurityUserId"] = uac.UserId;
                dsCachedUserEntity = EntityService.GetEntity(UserClass.EntityName, UserClass.RetrieveUserOperation, htParameters);
                if(1 == CachedUserDataTable.Rows.Count)
                {
                    uac.CachedUserClass.LoadValues(CachedUserDataTable.Rows[0]);
                }

                if(1 == CachedUserAuthenticationDataTable.Rows.Count)
                {
                    // initialize userid on the authentication row.
                    if(String.IsNullOrEmpty(uac.CachedUserAuthenticationClass.UserId))
                    {
                        uac.CachedUserAuthenticationClass.UserId = uac.CachedUserClass.UserId;
                    }

                    DataRow authenticationRow = CachedUserAuthenticationDataTable.Rows[0];
                    if(null != authenticationRow)
                    {
                        uac.CachedUserAuthenticationClass.SaveValues(authenticationRow);

                        // test for user authentication modification, will always be modified if
                        // user is newly created
                        if(DataRowState.Modified == authenticationRow.RowState)
                        {
                            uao = new UserAuthenticationClass();
                            uao.LoadValues(authenticationRow, DataRowVersion.Original);
                        }
                    }
                }

                EntityService.UpdateEntity(dsCachedUserAuthenticationEntity);

                // must do this here instead of afterwards because the password history upate routine
                // depends on the user and user authentication identifier being set
                RetrieveUserAuthentication(uac.CachedUserClass.UserId, uac);

                if(PasswordUpdated(uac.PasswordHash))
                {
                    AddPasswordHistory(uac.CachedUserClass.UserId, uac.PasswordHash);
                }

                // Any history row with no user identifier was added during this edit, for example
                // by AddPasswordHistory on a new user. It gets the identifier assigned above
                // before the history is written.
                UserPasswordHistoryClass uphc = new UserPasswordHistoryClass();
                foreach(DataRow passwordRow in CachedUserPasswordHistoryDataTable.Rows)
                {
                    uphc.LoadValues(passwordRow);

                    // set the user ID on all newly created entity values
                    if(String.IsNullOrEmpty(uphc.UserId))
                    {
                        uphc.UserId = uac.CachedUserClass.UserId;
                        uphc.SaveValues(passwordRow);
                    }
                }

                EntityService.UpdateEntity(dsCachedUserPasswordHistoryEntity);
                // must do this here instead of afterwards because the password history upate routine
                // depends on the user and user authentication identifier being set
                RetrieveUserPasswordHistory(uac.CachedUserClass.UserId);

                UserRoleRelationClass urrc = new UserRoleRelationClass();
                urrc.SetEntityService(EntityService);
                // don't catch just let the exception propagate back

                urrc.AddAssociations(uphc.UserId, CachedUserRolesDataTable);
                RetrieveUserRoles(uphc.UserId);

                ((ITransaction)EntityService).CommitTransaction();

                // test for user change impacting the current user and reinstantiate the user
                // credentials as necessary
                if(null != uco && SecurityServices.CurrentUserIdentifier().Equals(uco.UserName))
                {
                    // if domain checks are enforced we have to refresh the current user credentials because
                    // user name or windows user might have changed
                    SecurityServices.InstantiateUserCredentials(uac, false);
                }

                // Set the reload cache flag to true.
                DataAccessor.ReloadCache = true;

                // send the updater notifcation
                uac.CachedUserClass.SendUpdaterNotification(modificationType, uco);
                uac.CachedUserAuthenticationClass.LogModificationDetails(modificationType, uao, (null == uco) ? "" : uco.UserName);
            }
            catch
            {
                LogWrapper.LogError(String.Format(Resources.EntitySaveFailureError, "User"));
                ((ITransaction)EntityService).RollbackTransaction();
                throw;
            }
            return true;
        }

        /// <summary>
        /// Traverse the specified table searching for the specified user identifier for specified rows, avoiding rows
        /// that are marked as deleted, or whose identifier appears in a collection of row identifiers
        /// </summary>
        /// <param name="sIdentifierColumnName">name of the column where the user identifier is stored</param>
        /// <param name="sIdentifierToFind">value to look for in the specified column</param>
        /// <param name="dtTableToSearch">table to search</param>
        /// <param name="sRowIdColumnName">column containing row identifier</param>
        /// <param name="scRowIdsToSkip">row identifiers to skip</param>
        /// <returns>true if the identifier is found in a non-skipped row unreferenced by a row that has a row identifier in the collection of ids to skip, false otherwise</returns>
        internal static bool _FindIdentifier(String sIdentifierColumnName, 
            String sIdentifierToFind, 
            DataTable dtTableToSearch, 
            String sRowIdColumnName, 
            ref StringCollection scRowIdsToSkip)
        {
            ArgumentValidator.ValidateNonNullReference(dtTableToSearch, "table to search", typeof(UserEntityInteractions).Name);
            ArgumentValidator.ValidateNonNullReference(scRowIdsToSkip, "identifiers to skip", typeof(UserEntityInteractions).Name);

            if(String.IsNullOrEmpty(sIdentifierToFind))
            {
                return false;
            }

            // Every row that is examined and not matched has its identifier added to the skip
            // list, which is passed by reference. The database pass that follows therefore ignores
            // rows already seen in the cached table, and the cached row with the user's own
            // identifier is not reported as a duplicate.
            foreach(DataRow rowToCheck in dtTableToSearch.Rows)
            {
                String sRowIdentifier = rowToCheck[sRowIdColumnName].ToString();
                if(!scRowIdsToSkip.Contains(sRowIdentifier)
                    && rowToCheck.RowState != DataRowState.Deleted
                    && sIdentifierToFind.Equals(rowToCheck[sIdentifierColumnName].ToString(), StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
                // Deleted rows are skipped here as well, so a name that sits only on a row pending
                // deletion is treated as free.
                scRowIdsToSkip.Add(sRowIdentifier);
            }

            return false;
        }

        /// <summary>
        /// Verify that no other user has the same sage identifier.
        /// </summary>
        /// <param name="sUserName">proposed sage identifier</param>
        /// <returns>true if no other user has the same sage identifier, false otherwise</returns>
        protected bool VerifyUniqueIdentifier(String sUserId, String sUserName, String sIdentifierColumn)
        {
            if(String.IsNullOrEmpty(sUserName))
            {
                return true;
            }
            ArgumentValidator.ValidateNonEmptyString(sIdentifierColumn, "identifier column", typeof(UserEntityInteractions).Name);

            StringCollection scRowIdsToSkip = new StringCollection();
            scRowIdsToSkip.Add(sUserId);

            // check if same name in cached row collections first
            if(null != CachedUserDataTable
                && _FindIdentifier(sIdentifierColumn, sUserName, CachedUserDataTable, UserClass.UniqueRowIdentifierColumnName, ref scRowIdsToSkip))
            {
                return false;
            }

            // query database table
            DataTable dtSysResult = UserEntityInteractions.GetUsers(ies);
            if(null != dtSysResult && _FindIdentifier(sIdentifierColumn, sUserName, dtSysResult, UserClass.UniqueRowIdentifierColumnName, ref scRowIdsToSkip))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Verify that all required fields are set.
        /// </summary>
        protected static bool VerifyRequiredFields(UserAggregateClass uac)
        {
            ArgumentValidator.ValidateNonNullReference(uac, "user aggregate class", typeof(UserEntityInteractions).Name);
            if(String.IsNullOrEmpty(uac.UserName))
            {
                _SendErrorMessage(UserClass.UserNameColumnName, Resources.UserNameRequiredError);
                return false;
            }

            if(String.IsNullOrEmpty(uac.PasswordHash))
            {
                _SendErrorMessage(UserClass.PasswordHashColumnName, Resources.PasswordRequiredError);
                return false;
            }
            return true;
        }

        protected static bool VerifyValidDateRanges(UserAggregateClass uac)
        {
            // Equal enable and disable dates are allowed. Only an enable date later than the
            // disable date is rejected.
            if(uac.EnableDate > uac.DisableDate)
            {
                return false;
            }
            return true;
        }

        protected static bool VerifyValidOnlyAdministratorDateRanges(UserAggregateClass uac)
        {
            if((uac.EnableDate <= PasswordAuthenticationPolicyAttributes.SecuredServerCurrentDateTime().Date) && (uac.DisableDate.Date == DateTime.MaxValue.Date))
            {
                return true;
            }
            return false;
        }
        
        protected static bool VerifyValidWindowsUserName(String sFullWindowsUserName)
        {
            if(String.IsNullOrEmpty(sFullWindowsUserName))
            {
                return true;
            }
            UserValidation uv = new UserValidation();
            return uv.Validate(DomainUserUtility.DomainNameFromFullUserName(sFullWindowsUserName), DomainUserUtility.UserNameFromFullUserName(sFullWindowsUserName));
        }

        // throws a RowColumnException as shown
        internal static void _SendErrorMessage(String sColumn, String sMessage)
        {
            // refactor this if you have time, but will have to deal with the RowColumnException everywhere else anyway
            RowColumnException rce = new RowColumnException(null, sColumn, sMessage,
                DataRowAction.Nothing, RowColumnException.MessageType.Error, RowColumnException.MessageHint.Unspecified);

            WorkingSet ws = new WorkingSet();
            IMessageBoard mb = ((WorkingSetV1)ws).MessageBoard(WorkingSetScope.Local);
            mb.SendMessage(new MessageTypeDescriptor("Validator").Xml, rce);

            throw rce;
        }
        #region Public Interface
        ///<summary>
        ///  Constructor - accepts entity service to override default entity service.
        ///</summary>
        public UserEntityInteractions(IEntityService iService)
        {
            EntityService = iService;
        }

        /// <summary>
        /// Get an entity service
        /// </summary>
        public IEntityService EntityService
        {
            get
            {
                return ies;
            }
            set
            {
                ies = value;
            }
        }

        /// <summary>
        /// Get all the users in the system.
        /// </summary>
        public static DataTable GetUsers(IEntityService ies)
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(UserEntityInteractions).Name);

            return ies.GetEntity(UserClass.EntityName, UserClass.RetrieveAllSecurityUserOperation).Tables[UserClass.EntityName];
        }

        ///<summary>
        ///  get data table containing users that are specifically linked to the activity by ActivityName beyond
        ///  including users that have role memberships that overlap with role memberships attached to
        ///  the specified activity; useful when updating activity to role associations that would
        ///  update security for users; a single instance of a user can be present in the result but
        ///  the result from this AOF operation should already have filtered out duplicates
        ///</summary>
        ///<remarks>1/06/2004</remarks>
        public static DataTable GetActivityUsers(IEntityService ies, string sActivityName)
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(UserEntityInteractions).Name);
            ArgumentValidator.ValidateNonEmptyString(sActivityName, "activity name", typeof(UserEntityInteractions).Name);

            Hashtable htParameters = new Hashtable();
            htParameters["@SecurityActivityName"] = sActivityName;
            return ies.GetEntity(
                UserClass.EntityName, 
                UserClass.RetrieveUsersByActivity, 
                htParameters).Tables[UserClass.EntityName];
        }

        ///<summary>
        ///  get an entity representing a new user
        ///</summary>
        public UserAggregateClass NewUser()
        {
            ClearCachedEntities();

            // the user roles facade has to be allocated before we allocate the cached user entity
            // because the all users role will be added to the collection at that time
            RetrieveUserRoles("");

            UserAggregateClass uac = new UserAggregateClass();
            uac.CachedUserClass.UserNameChangingRaised += new EventHandler<UserClass.UserNameChangingEventArgs>(CachedUserClass_UserNameChangingRaised);
            uac.CachedUserClass.WindowsUserNameChangingRaised += new EventHandler<UserClass.WindowsUserNameChangingEventArgs>(CachedUserClass_WindowsUserNameChangingRaised);
            uac.CachedUserClass.UserDisabled += new EventHandler<UserClass.DisablingEventArgs>(CachedUserClass_UserDisabled);
            uac.EnableDateChanging += new EventHandler<UserAggregateClass.DateChangingEventArgs>(uac_EnableDateChanging);
            return uac;
        }

        /// <summary>
        /// Copy user roles from a source user.
        /// </summary>
        /// <param name="sSrcUserId">identifier of the user whose roles are copied</param>
        public void CopyUserRoles(string sSrcUserId)
        {
            // test that we are allowed to persist changes to any security roles associated with the user
            if(SecurityServices.AccessAllowed(RoleServices.AddRemoveUserAssociationActivityName))
            {
                UserRoleRelationClass urrc = new UserRoleRelationClass();
                urrc.SetEntityService(EntityService);

                DataTable dtAllUserRoles = urrc.GetAssociations(sSrcUserId);
                foreach(DataRow drSrcUserRole in dtAllUserRoles.Rows)
                {
                    String sUserIdentifier = drSrcUserRole[urrc.ChildColumnName()].ToString();
                    if(false == UserRoleServices.AssociationExistsById(sUserIdentifier))
                    {
                        UserRoleServices.AddAssociationById(sUserIdentifier);
                    }
                }
            }
        }

        protected void CachedUserClass_UserNameChangingRaised(object sender, UserClass.UserNameChangingEventArgs e)
        {
            // Each handler throws through _SendErrorMessage, which rejects the proposed value
            // before it is stored.
            if(false == VerifyUniqueIdentifier(e.UserId, e.ProposedUserName, UserClass.RetrieveSageUserParameter))
            {
                _SendErrorMessage(UserClass.UserNameColumnName, String.Format(Resources.UserNameUniqueError, e.ProposedUserName));
            }
        }

        private void CachedUserClass_WindowsUserNameChangingRaised(object sender, UserClass.WindowsUserNameChangingEventArgs e)
        {
            if(false == VerifyUniqueIdentifier(e.UserId, e.ProposedWindowsUserName, UserClass.RetrieveWindowsUserParameter))
            {
                String sFullUserName = UserClass.GetNameFromLinkedWindowsUser(ies, e.ProposedWindowsUserName);
                _SendErrorMessage(UserClass.LinkedWindowsUserColumnName, String.Format(Resources.WindowsUserNameUniqueError, sFullUserName));
            }
                        
            // This check runs only when the name is unique, because the uniqueness failure above
            // throws first.
            if(false == VerifyValidWindowsUserName(e.ProposedWindowsUserName))
            {
                String sWindowsDomain = DomainUserUtility.DomainNameFromFullUserName(WindowsIdentity.GetCurrent().Name);
                _SendErrorMessage(UserClass.LinkedWindowsUserColumnName, String.Format(Resources.InvalidWindowsNameError, sWindowsDomain));
            }

			UserClass uc = sender as UserClass;
			if (uc!=null)
			{
				// The linked database user is kept upper-cased. An empty or null name is passed
				// through unchanged so that null does not throw in ToUpper.
				uc.LinkedDatabaseUser= (String.IsNullOrEmpty(e.ProposedWindowsUserName))?e.ProposedWindowsUserName:e.ProposedWindowsUserName.ToUpper();
			}
        }

        private void CachedUserClass_UserDisabled(object sender, UserClass.DisablingEventArgs e)
        {
            // don't allow administrators to disable themselves
            if(SecurityServices.EnforceSecurityRestrictions() && SecurityServices.CurrentUserIdentifier().Equals(e.UserName))
            {                
                _SendErrorMessage(UserClass.DisabledColumnName, Resources.CannotDisableYourself);
            }
        }

        private void uac_EnableDateChanging(object sender, UserAggregateClass.DateChangingEventArgs e)
        {
            if(SecurityServices.EnforceSecurityRestrictions() && SecurityServices.CurrentUserIdentifier().Equals(e.UserName))
            {
                // don't allow user's to disable themselves
                if(e.Date > PasswordAuthenticationPolicyAttributes.SecuredServerCurrentDateTime().Date)
                {
                    _SendErrorMessage(UserAuthenticationClass.EnableDateColumnName, string.Format(CultureInfo.CurrentCulture, Resources.CannotDisableYourself, e.UserName));
                }
            }
        }

        ///<summary>
        ///  Create a new user based on the aggregate class which represents new user entity
        ///</summary>
        public bool CreateUser(UserAggregateClass uac)
        {
            ArgumentValidator.ValidateNonNullReference(uac, "User Aggregate Class", typeof(UserServices).Name);
            if(null == EntityService)
            {
                throw new InvalidOperationException("The entity service is not available.");
            }

            //verify unique
            Hashtable htParameters = new Hashtable();
            htParameters["@SecurityUserName"] = uac.UserName;
            dsCachedUserEntity = EntityService.GetEntity(UserClass.EntityName, UserClass.RetrieveSageUserOperation, htParameters);
            if(null != CachedUserDataTable && CachedUserDataTable.Rows.Count > 0)
            {
                throw new InvalidOperationException("The specified user already exists.");
            }
            // The primary key is set only after the uniqueness check confirms the table is empty,
            // so no existing rows can violate it.
            CachedUserDataTable.PrimaryKey = new DataColumn[] {CachedUserDataTable.Columns[UserClass.RetrieveSageUserParameter]};

            // add associated cached entity set values
            RetrieveUserAuthentication(String.Empty, uac);
            RetrieveUserPasswordHistory(String.Empty);
            if(null != CachedUserDataTable && null != CachedUserAuthenticationDataTable && null != CachedUserPasswordHistoryDataTable)
            {
                DataRow drUser = CachedUserDataTable.NewRow();
                DataRow drAuthentication = CachedUserAuthenticationDataTable.NewRow();
                uac.SaveValues(drUser, drAuthentication);

                CachedUserDataTable.Rows.Add(drUser);
                CachedUserAuthenticationDataTable.Rows.Add(drAuthentication);
                return PersistUserEntity(uac);
            }
            return false;
        }

        ///<summary>
        ///  Retrieve the user compound from the provided entity service
        ///</summary>
        public UserAggregateClass RetrieveUserEntities(string sOperationSet, Hashtable htParameters)
        {
            String sCallDescription = "validating parameter";
			try
            {
				if(null == EntityService)
				{
					throw new InvalidOperationException("The entity service is not available");
				}

                sCallDescription = "calling EntityService.GetEntity()";
                dsCachedUserEntity = EntityService.GetEntity(UserClass.EntityName, sOperationSet, htParameters);
                if(null == CachedUserDataTable)
                {
                    throw new InvalidOperationException("Unable to retrieve user data tables.");
                }

                sCallDescription = "checking row count";
				// Zero rows or more than one row means the user was not found unambiguously. In
				// that case null is returned rather than an exception, and the cached user dataset
				// stays assigned.
				if (CachedUserDataTable.Rows.Count!=1)
				{
					return null;
				}

                sCallDescription = "loading values";
                CachedUserDataTable.PrimaryKey = new DataColumn[] {CachedUserDataTable.Columns[UserClass.RetrieveSageUserParameter]};
                UserAggregateClass uac = new UserAggregateClass();
                if(uac.CachedUserClass.LoadValues(CachedUserDataTable.Rows[0]))
                {
                    sCallDescription = "calling RetrieveUserAuthentication()";
                    RetrieveUserAuthentication(uac.UserId, uac);

                    sCallDescription = "calling RetrieveUserPasswordHistory()";
                    RetrieveUserPasswordHistory(uac.UserId);

                    sCallDescription = "calling RetrieveUserRoles()";
                    RetrieveUserRoles(uac.UserId);

                    sCallDescription = "setting event handlers";
                    uac.CachedUserClass.UserNameChangingRaised += new EventHandler<UserClass.UserNameChangingEventArgs>(CachedUserClass_UserNameChangingRaised);
                    uac.CachedUserClass.WindowsUserNameChangingRaised += new EventHandler<UserClass.WindowsUserNameChangingEventArgs>(CachedUserClass_WindowsUserNameChangingRaised);
                    uac.CachedUserClass.UserDisabled += new EventHandler<UserClass.DisablingEventArgs>(CachedUserClass_UserDisabled);
                    uac.EnableDateChanging += new EventHandler<UserAggregateClass.DateChangingEventArgs>(uac_EnableDateChanging);
                    return uac;
                }
            }
            catch(Exception ex)
            {
                LogWrapper.LogError("RetrieveUserEntities() caught exception " + sCallDescription + ":  " + ex.Message);
                throw;
            }
            return null;
        }

        public UserAggregateClass RetrieveUser(string sSageIdentifier)
        {
            Hashtable htParameters = new Hashtable();
            htParameters["@SecurityUserName"] = sSageIdentifier;
            return RetrieveUserEntities(UserClass.RetrieveSageUserOperation, htParameters);
        }

        public bool UserModified(UserAggregateClass uac)
        {
            // missing entity --> new instance --> user is modified
            if(null == dsCachedUserEntity)
            {
                return true;
            }

            // not missing entity, but not same copy as stored in database
            if(1 == CachedUserDataTable.Rows.Count && 1 == CachedUserAuthenticationDataTable.Rows.Count)
            {
                DataRow drUser = CachedUserDataTable.Rows[0];
                DataRow drAuth = CachedUserAuthenticationDataTable.Rows[0];

                // check if any changes made to underlying tables
                if(DataRowState.Modified == drUser.RowState || DataRowState.Modified == drAuth.RowState)
                {
                    return true;
                }
                if(uac.CachedUserClass.ValuesModified(drUser) ||
                    uac.CachedUserAuthenticationClass.ValuesModified(drAuth))
                {
                    return true;
                }
            }
            // Any added, deleted or modified history row counts as a change. This includes a
            // history entry added by a password change even when nothing else changed.
            foreach(DataRow drUphc in CachedUserPasswordHistoryDataTable.Rows)
            {
                DataRowState drsUphc = drUphc.RowState;
                switch(drsUphc)
                {
                    case DataRowState.Added:
                    case DataRowState.Deleted:
                    case DataRowState.Modified:
                        return true;
                }
            }

            // check if the user role relations changed
            if(null != UserRoleServices)
            {
                return UserRoleServices.AssociationsModified();
            }
            return false;
        }

        ///<summary>
        ///  Save the user compound to its entity service
        ///</summary>
        public bool SaveUser(UserAggregateClass uac)
        {
            // A cached user dataset means an earlier retrieve or create happened, so the user is
            // saved as an update. Otherwise the user is created and CreateUser checks that the
            // name is unique.
            if(null != dsCachedUserEntity)
            {
                return PersistUserEntity(uac);
            }
            return CreateUser(uac);
        }

        ///<summary>
        ///  Perform optimized save of login information only to avoid detection of system changes during login process
        ///</summary>
        public bool SaveUserLogInfo(UserAggregateClass uac)
        {
            if(null == EntityService)
            {
                throw new InvalidOperationException("Entity service is undefined.");
            }
            ((ITransaction)EntityService).BeginTransaction();
            try
            {
                // update user if found
                if(1 == CachedUserDataTable.Rows.Count)
                {
                    // The user row is written only when SaveValues reports a change, so a login
                    // save with nothing new does not touch the user table.
                    if(uac.CachedUserClass.SaveValues(CachedUserDataTable.Rows[0]))
                    {
                        EntityService.UpdateEntity(dsCachedUserEntity);
                    }
                }
                else
                {
                    EntityService.UpdateEntity(dsCachedUserEntity);
                }

                // update user authentication if found
                if(1 == CachedUserAuthenticationDataTable.Rows.Count)
                {
                    // initialize userid on the authentication row.
                    if(String.IsNullOrEmpty(uac.CachedUserAuthenticationClass.UserId))
                    {
                        uac.CachedUserAuthenticationClass.UserId = uac.CachedUserClass.UserId;
                    }
                    uac.CachedUserAuthenticationClass.SaveValues(CachedUserAuthenticationDataTable.Rows[0]);
                }

                EntityService.UpdateEntity(dsCachedUserAuthenticationEntity);

                ((ITransaction)EntityService).CommitTransaction();
            }
            catch
            {
                LogWrapper.LogError(String.Format(Resources.EntitySaveFailureError, "User Authentication"));
                ((ITransaction)EntityService).RollbackTransaction();
                throw;
            }
            return true;
        }

        ///<summary>
        ///  Perform optimized save of login information only to avoid detection of system changes during login process
        ///</summary>
        public void SaveUserForLogin()
        {
            xs_update_login();
        }

        ///<summary>
        ///  Delete a user a based on the aggregate class provided
        ///</summary>
        public bool DeleteUserEntity(UserAggregateClass uac)
        {
            if(null == EntityService)
            {
                throw new InvalidOperationException("Entity service is undefined.");
            }

            if(null == dsCachedUserEntity || null == dsCachedUserAuthenticationEntity || null == dsCachedUserPasswordHistoryEntity)
            {
                return false;
            }

            if(null == CachedUserDataTable || null == CachedUserAuthenticationDataTable || null == CachedUserPasswordHistoryDataTable)
            {
                throw new InvalidOperationException("User tables are not accessible.");
            }
            ((ITransaction)EntityService).BeginTransaction();
            try
            {
                UserClass uc = new UserClass();
                UserRoleRelationClass urrc = new UserRoleRelationClass();
                urrc.SetEntityService(EntityService);
                // Children are removed before parents: roles, then password history, then
                // authentication, then the user row. Each dataset is nulled after its update so a
                // failed later step cannot reuse it.
                urrc.RemoveAssociations(uac.UserId, CachedUserRolesDataTable);

                UserPasswordHistoryClass uphc = new UserPasswordHistoryClass();

                foreach(DataRow drUphc in CachedUserPasswordHistoryDataTable.Rows)
                {
                    uphc.LoadValues(drUphc);
                    if(uac.UserId == uphc.UserId)
                    {
                        drUphc.Delete();
                    }
                }
                EntityService.UpdateEntity(dsCachedUserPasswordHistoryEntity);
                // These fields are cleared inside the transaction. If a later step throws, the
                // rollback does not restore them, so this instance cannot save the user again
                // until it is retrieved anew.
                dsCachedUserPasswordHistoryEntity = null;

                UserAuthenticationClass uach = new UserAuthenticationClass();
                foreach(DataRow drUach in CachedUserAuthenticationDataTable.Rows)
                {
                    uach.LoadValues(drUach);
                    if(uac.UserId == uach.UserId)
                    {
                        drUach.Delete();
                    }
                }
                EntityService.UpdateEntity(dsCachedUserAuthenticationEntity);
                dsCachedUserAuthenticationEntity = null;

                foreach(DataRow drUc in CachedUserDataTable.Rows)
                {
                    uc.LoadValues(drUc);
                    if(uac.UserId == uc.UserId)
                    {
                        drUc.Delete();
                    }
                }
                EntityService.UpdateEntity(dsCachedUserEntity);
                ((ITransaction)EntityService).CommitTransaction();

                // Set the reload cache flag to true.
                DataAccessor.ReloadCache = true;

                // send the updater notifcation
                // null is sent when the entry is deleted
                uac.CachedUserClass.SendUpdaterNotification(DataRowState.Deleted, null);

                // The caches are cleared only after notification. The deleted user can then no
                // longer be saved through this instance.
                ClearCachedEntities();
            }
            catch
            {
                LogWrapper.LogError(String.Format(Resources.EntityDeletionFailureError, "User"));
                ((ITransaction)EntityService).RollbackTransaction();
                throw;
            }
            return true;
        }

        ///<summary>
        ///  Validate a user compound object for user and linked windows user identifier uniqueness
        ///  as well as for required fields and other data integrity issues.
        ///</summary>
        public bool ValidateUserEntity(UserAggregateClass uac)
        {
            // Each failed check throws through _SendErrorMessage, so only the first failure is
            // reported. Required fields are checked last.
            if(false == VerifyUniqueIdentifier(uac.UserId, uac.UserName, UserClass.RetrieveSageUserParameter))
            {
                _SendErrorMessage(UserClass.UserNameColumnName, String.Format(Resources.UserNameUniqueError, uac.UserName));
            }
            if(false == VerifyUniqueIdentifier(uac.UserId, uac.LinkedWindowsUser, UserClass.RetrieveWindowsUserParameter))
            {
                String sFullUserName = UserClass.GetNameFromLinkedWindowsUser(ies, uac.LinkedWindowsUser);
                _SendErrorMessage(UserClass.LinkedWindowsUserColumnName, String.Format(Resources.WindowsUserNameUniqueError, sFullUserName));
            }
            if(false == VerifyValidWindowsUserName(uac.LinkedWindowsUser))
            {
                String sWindowsDomain = DomainUserUtility.DomainNameFromFullUserName(WindowsIdentity.GetCurrent().Name);
                _SendErrorMessage(UserClass.LinkedWindowsUserColumnName, String.Format(Resources.InvalidWindowsNameError, sWindowsDomain));
            }
            if(false == VerifyValidDateRanges(uac))
            {
                _SendErrorMessage(UserAuthenticationClass.EnableDateColumnName, Resources.InvalidUserDateRangeError);
            }

            if(SecurityServices.EnforceSecurityRestrictions())
            {
                bool bIsOnlyAdministrator = SecurityServices.IsOnlyAdministrator(uac.UserName);
                if(bIsOnlyAdministrator && false == VerifyValidOnlyAdministratorDateRanges(uac))
                {
                    _SendErrorMessage(UserAuthenticationClass.EnableDateColumnName, String.Format(CultureInfo.CurrentCulture, Resources.InvalidUserAdministratorDateRangeError, uac.UserName));
                }

                // the user cannot modify himself to deactivate
                if(uac.Disabled)
                {
                    // if disabling the last member of the administrators group then an exception is raised
                    if(bIsOnlyAdministrator)
                    {
                        _SendErrorMessage(UserClass.DisabledColumnName, String.Format(CultureInfo.CurrentCulture, Resources.CannotDisableLastAdministratorError, uac.UserName));
                    }
                    if(SecurityServices.CurrentUserIdentifier().Equals(uac.UserName))
                    {
                        _SendErrorMessage(UserClass.DisabledColumnName, String.Format(CultureInfo.CurrentCulture, Resources.CannotDisableYourself, uac.UserName));
                    }
                }
            }

            return VerifyRequiredFields(uac);
        }

        public void ForceUserPasswordUpdate()
        {
            ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(UserEntityInteractions).Name);
            DataSet ds = EntityService.GetEntity(UserAuthenticationClass.EntityName, UserAuthenticationClass.ForceUserPasswordUpdate);
            // Every row returned by this operation is flagged, forcing those users to change their
            // password at next login. All of them are saved in one update.
            foreach(DataRow dr in ds.Tables[0].Rows)
            {
                dr[UserAuthenticationClass.ForcePasswordUpdateAtNextLoginColumnName] = true;
            }
            EntityService.UpdateEntity(ds);
        }

        public void BatchEnableDisableUsers(StringCollection scUserIdentifiers, bool bDisable)
        {
            ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(UserEntityInteractions).Name);

            if(SecurityServices.AccessAllowed(UserServices.UpdateActivityName))
            {
                UserClass uc = new UserClass();
                DataTable dt = GetUsers(EntityService);
                foreach(DataRow dr in dt.Rows)
                {
                    uc.LoadValues(dr);

                    // do not allow administrator nor current user to remove administrator status
                    if(scUserIdentifiers.Contains(uc.UserName) && 
                        false == SecurityServices.IsOnlyAdministrator(uc.UserName) &&
                        false == SecurityServices.CurrentUserIdentifier().Equals(uc.UserName))
                    {
                        uc.Disabled = bDisable;
                        uc.SaveValues(dr);
                    }
                }
                EntityService.UpdateEntity(dt.DataSet);
            }
        }

        protected bool PasswordUpdated(string sCurrentHashedPassword)
        {
            ArgumentValidator.ValidateNonNullReference(CachedUserPasswordHistoryDataTable, "user password history data table", typeof(UserServices).Name);
            DataRow drLastUph = UserPasswordHistoryClass.LastPasswordHistoryRow(CachedUserPasswordHistoryDataTable);
            if(null != drLastUph)
            {
                UserPasswordHistoryClass uphc = new UserPasswordHistoryClass();
                uphc.LoadValues(drLastUph);
                // A history row is added only when the hash differs from the latest entry. An
                // empty history counts as changed, so a new user always gets version 1.
                return (false == uphc.PasswordHash.Equals(sCurrentHashedPassword));
            }
            return true;
        }

        public bool AddPasswordHistory(String sUserId, String sHashedPassword)
        {
            // user password history version numbering is current latest version + 1 which we test utilizing a sort
            // on the version column of the existing history values
            ArgumentValidator.ValidateNonNullReference(CachedUserPasswordHistoryDataTable, "user password history data table", typeof(UserServices).Name);
            // The next version is the latest version plus one, starting at 1. For example, if the
            // latest version is 3, the new row is version 4.
            int iNextVersion = 1;
            DataRow drLastUph = UserPasswordHistoryClass.LastPasswordHistoryRow(CachedUserPasswordHistoryDataTable);
            if(null != drLastUph)
            {
                UserPasswordHistoryClass uphc = new UserPasswordHistoryClass();
                uphc.LoadValues(drLastUph);
                iNextVersion = uphc.Version + 1;
            }

            // set the values
            UserPasswordHistoryClass uphcNew = new UserPasswordHistoryClass();
            uphcNew.UserId = sUserId;
            uphcNew.Version = iNextVersion;
            uphcNew.PasswordHash = sHashedPassword;
            // The creation date comes from the server clock, not the local one, so password ages
            // stay consistent across clients.
            uphcNew.PasswordCreationDate = PasswordAuthenticationPolicyAttributes.SecuredServerCurrentDateTime();

            // add it to the history collection
            DataRow drUphc = CachedUserPasswordHistoryDataTable.NewRow();
            uphcNew.SaveValues(drUphc);
            CachedUserPasswordHistoryDataTable.Rows.Add(drUphc);
            return true;
        }

        /// <summary>
        /// Get the cached user data table
        /// </summary>
        public DataTable CachedUserDataTable
        {
            get 
            {
                if(null == dsCachedUserEntity)
                {
                    return null;
                }
                return dsCachedUserEntity.Tables[UserClass.EntityName];
            }
        }

        /// <summary>
        /// Get the cached user authentication data table.
        /// </summary>
        public DataTable CachedUserAuthenticationDataTable
        {
            get 
            {
                if(null == dsCachedUserAuthenticationEntity)
                {
                    return null;
                }
                return dsCachedUserAuthenticationEntity.Tables[UserAuthenticationClass.EntityName];
            }
        }

        /// <summary>
        /// Get the cached user password data table.
        /// </summary>
        public DataTable CachedUserPasswordHistoryDataTable
        {
            get 
            {
                if(null == dsCachedUserPasswordHistoryEntity)
                {
                    return null;
                }
                return dsCachedUserPasswordHistoryEntity.Tables[UserPasswordHistoryClass.EntityName];
            }
        }

        /// <summary>
        /// Get the cached user roles data table.
        /// </summary>
        public DataTable CachedUserRolesDataTable
        {
            get
            {
                return dtCachedUserRoles;
            }
        }

        public IRelationsServices UserRoleServices
        {
            get
            {
                return rsUserRoleServices;
            }
        }

        /// <summary>
        /// The relations facade is dropped as well. UserModified and PersistUserEntity need a
        /// retrieve or NewUser before they are used again.
        /// </summary>
        public void ClearCachedEntities()
        {
            dsCachedUserEntity = null;
            dsCachedUserAuthenticationEntity = null;
            dsCachedUserPasswordHistoryEntity = null;

            dtCachedUserRoles = null;
            rsUserRoleServices = null;
        }
        #endregion
    }
}
