/*
 * Maps security user records between DataRow columns and UserClass properties, answers user
 * lookups and activity-access checks through IEntityService and DataAccessor, and maps password
 * history rows. LoadValues reads a row with a loading flag set, which keeps the UserName, Disabled
 * and LinkedWindowsUser setters from raising their change events. SaveValues writes the properties
 * back, lower-casing linked user names, and reports whether any column changed.
 * SendUpdaterNotification then clones the user, strips its event subscribers and sends Added,
 * Modified or Deleted messages and log entries, with a change summary for modifications. Passwords
 * are hashed with UserGUID, which is created on first read, so whatever GUID is in place when a
 * password is assigned is the one the hash depends on.
 */
using System;
using System.Data;
using System.Collections;
using System.Security;
using Sage.Business.AOF;
using Sage.Diagnostics;
using Sage.Network;


namespace Sage.Business.Security
{
	///<summary>
	///UserClass manages a authorized user to log onto the system.
	///</summary>
	[Serializable()]
	public class UserClass : IEntityUpdater
	{
		#region Public Methods

		/// <summary>
		/// Passed to UserNameChangingRaised before the new name is stored, so a handler can compare
		/// OriginalUserName with the already trimmed ProposedUserName while the sender still
		/// reports the old name.
		/// </summary>
		public class UserNameChangingEventArgs : EventArgs
		{
			#region Constructor
			public UserNameChangingEventArgs( string sUserId, string sProposedUserName, string sOriginalUserName )
			{
				_sUserId = sUserId;
				_sProposedUserName = sProposedUserName;
				_sOriginalUserName = sOriginalUserName;
			}
			#endregion

			#region ReadOnly Properties
			public string UserId
			{
				get { return _sUserId; }
			}
			public string ProposedUserName
			{
				get { return _sProposedUserName ; }
			}
			public string OriginalUserName
			{
				get { return _sOriginalUserName; }
			}
			#endregion

			#region Private Class Members
			private string _sUserId;
			private string _sProposedUserName;
			private string _sOriginalUserName;
			#endregion
		}

		/// <summary>
		/// Passed to UserDisabled; carries only the user name that was current when Disabled was
		/// set to true.
		/// </summary>
		public class DisablingEventArgs : EventArgs
		{
			#region Constructor
			public DisablingEventArgs( string sUserName )
			{
				_sUserName = sUserName;
			}
			#endregion

			#region ReadOnly Properties
			public string UserName
			{
				get { return _sUserName; }
			}
			#endregion

			#region Private Class Members
			private string _sUserName;
			#endregion
		}

		/// <summary>
		/// Passed to WindowsUserNameChangingRaised before the linked Windows user is stored; unlike
		/// the user name, the proposed value is not trimmed or lower-cased.
		/// </summary>
		public class WindowsUserNameChangingEventArgs : EventArgs
		{
			#region Constructor
			public WindowsUserNameChangingEventArgs( string sUserId,
													 string sProposedWindowsUserName,
													 string sOriginalWindowsUserName )
			{
				_sUserId = sUserId;
				_sProposedWindowsUserName = sProposedWindowsUserName;
				_sOriginalWindowsUserName = sOriginalWindowsUserName;
			}
			#endregion

			#region ReadOnly Properties
			public string UserId
			{
				get { return _sUserId; }
			}
			public string ProposedWindowsUserName
			{
				get { return _sProposedWindowsUserName ; }
			}
			public string OriginalWindowsUserName
			{
				get { return _sOriginalWindowsUserName; }
			}
			#endregion

			#region Private Class Members
			private string _sUserId;
			private string _sProposedWindowsUserName;
			private string _sOriginalWindowsUserName;
			#endregion
		}
		
		#endregion

        #region Static Constructors & Data

        /// <summary>
        /// Builds a space-separated summary of changed fields in a fixed order: description,
        /// disabled state, initials, linked Windows user, password hash, user name. It returns an
        /// empty string when none differ, and SendUpdaterNotification skips the log entry in that
        /// case. For example, a changed description and user name give the UserDescriptionUpdated
        /// text, a space, then UserNameUpdated formatted with the old and new names.
        /// </summary>
        private static string UserModificationDetails( UserClass ucOriginal, UserClass ucModified )
        {
            string sModifiedDetails = "";

            if( ucOriginal.Description != ucModified.Description )
            {
                // The separator is added only once something has already been appended, so the
                // result never starts with a space.
                if( !String.IsNullOrEmpty(sModifiedDetails) )
                    sModifiedDetails += " ";
                sModifiedDetails += Properties.Resources.UserDescriptionUpdated;
            }

            if( ucOriginal.Disabled != ucModified.Disabled )
            {
                if( !String.IsNullOrEmpty( sModifiedDetails ) )
                    sModifiedDetails += " ";
                
                // The disabled change is reported by its new state, enabled or disabled, rather
                // than as a generic update.
                if( ucModified.Disabled )
                    sModifiedDetails += Properties.Resources.UserDisabled;
                else
                    sModifiedDetails += Properties.Resources.UserEnabled;
            }

            if( ucOriginal.Initials != ucModified.Initials )
            {
                if( !String.IsNullOrEmpty( sModifiedDetails ) )
                    sModifiedDetails += " ";
                sModifiedDetails += Properties.Resources.UserInitialsUpdated;
            }

            // This uses ordinal string inequality, so a change in letter case alone is reported
            // here, unlike ValuesModified, which ignores case for linked users.
            if ( ucOriginal.LinkedWindowsUser != ucModified.LinkedWindowsUser )
            {
                if ( !String.IsNullOrEmpty(sModifiedDetails) )
                    sModifiedDetails += " ";
                sModifiedDetails += String.Format(Properties.Resources.LinkedWindowsUpdated, ucOriginal.LinkedWindowsUser, ucModified.LinkedWindowsUser);
            }

            if( ucOriginal.PasswordHash != ucModified.PasswordHash )
            {
                if( !String.IsNullOrEmpty(sModifiedDetails))
                    sModifiedDetails+= " ";

                // Only the fact that the hash changed is logged, formatted with the new user name;
                // the hash values themselves are not included.
                sModifiedDetails += string.Format( Properties.Resources.PasswordChangeSuccessEvent, ucModified.UserName );
            }
            
            if( ucOriginal.UserName != ucModified.UserName )
            {
                if( !String.IsNullOrEmpty(sModifiedDetails) )
                    sModifiedDetails += " ";

                sModifiedDetails += String.Format( Properties.Resources.UserNameUpdated, ucOriginal.UserName, ucModified.UserName );
            }

            return sModifiedDetails;
        }
        #endregion

        #region Static Members & Function Calls
        ///<summary> name for this entity as in the SIF </summary>
        ///<remarks> use this instead of a magic string try and stay out of the database code</remarks>
		public static string EntityName 
        {
			get { return "SecurityUser"; }
		}
		
		///<summary> column name for the User ID as defined in the SIF </summary>
        ///<remarks> use this instead of a magic string try and stay out of the database code</remarks>
		public static string UniqueRowIdentifierColumnName 
        {
			// Several of these static properties return the private column constants, so callers
			// can name columns and parameters without repeating the literal strings.
			get { return defUserId; }
		}

        public static string RetrieveSageUserOperation
        {
            get { return "GetSageUser"; }
        }

        public static string RetrieveSageUserParameter
        {
            // The parameter for the Sage-user lookup is the user-name column name, not a separate
            // parameter string.
            get { return defUserName; }
        }

        public static string RetrieveWindowsUserOperation
        {
            get { return "GetWindowsUser"; }
        }

        public static string RetrieveWindowsUserParameter
        {
            get { return defLinkedWindowsUser; }
        }

        public static string RetrieveUserOperation
        {
            get { return "GetUserForUserId"; }
        }

        public static string RetrieveUserParameter
        {
            get { return defUserId; }
        }

        public static string RetrieveAllSecurityUserOperation
        {
            get { return "GetUsers"; }
        }

        public static string RetrieveUsersByActivity
        {
            get { return "GetUsersForActivity"; }
        }

        public static string UserNameColumnName
        {
            get { return defUserName; }
        }

        public static string UserDescriptionColumnName
        {
            get { return defDescription; }
        }

        public static string LinkedWindowsUserColumnName
        {
            get { return defLinkedWindowsUser; }
        }

        public static string PasswordHashColumnName
        {
            get { return defPasswordHash; }
        }

        public static string DisabledColumnName
        {
            get { return defDisabled; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns an empty string instead of null when DataAccessor finds no name, so callers can
        /// test the result with String.IsNullOrEmpty.
        /// </summary>
        public static string GetNameFromId( IEntityService ies, string sId )
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(UserClass).Name);

            object oName = DataAccessor.GetUserNameFromId( ies, sId );
            return (oName != null) ? oName.ToString() : "";
        }

        public static string GetUserDescriptionFromId( string sId )
        {
            // This lookup takes no entity service, so nothing is validated before the DataAccessor
            // call.
            object oName = DataAccessor.GetUserDescriptionFromId( sId );
            return (oName != null) ? oName.ToString() : "";
        }
        
        public static string GetNameFromLinkedWindowsUser( IEntityService ies, string sLinkedWindowsUser )
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(UserClass).Name);
            
            Hashtable htParams = new Hashtable();
            // SaveValues stores linked Windows users in lower case, so the lookup value is
            // lower-cased to match the stored form. A null or empty value is passed through
            // unchanged because calling ToLower on null would throw.
            htParams[ "@LinkedWindowsUser" ] = ( !String.IsNullOrEmpty( sLinkedWindowsUser ) ) ? sLinkedWindowsUser.ToLower() : sLinkedWindowsUser;

            object oName = ies.GetScalarInfo( EntityName, "GetUserNameFromLinkedWindowsUser", htParams );
            return (oName != null) ? oName.ToString() : "";
        }
        
        /// <summary>
        /// Reverse of GetNameFromId; an unknown name yields an empty string.
        /// </summary>
        public static string GetIdFromName( IEntityService ies, string sName )
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(UserClass).Name);

            object oId = DataAccessor.GetUserIdFromName( ies, sName );
            return (oId != null) ? oId.ToString() : "";
        }
        
        public static string GetNameFromGUID( IEntityService ies, string sGUID )
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(UserClass).Name);
            
            Hashtable htParams = new Hashtable();
            // The GUID string is passed as given, with no change of case.
            htParams[ "@SecurityUserGUID" ] = sGUID;

            object oName = ies.GetScalarInfo( EntityName, "GetUserNameFromGUID", htParams );
            return (oName != null) ? oName.ToString() : "";
        }
        
        public static string GetGUIDFromName( IEntityService ies, string sName )
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(UserClass).Name);
            
            Hashtable htParams = new Hashtable();
            htParams[ "@SecurityUserName" ] = sName;

            object oGUID = ies.GetScalarInfo( EntityName, "GetUserGUIDFromName", htParams );
            return (oGUID != null) ? oGUID.ToString() : "";
        }
        
        /// <summary>
        /// Checks access by activity ID. An empty user name or activity ID always grants access.
        /// Otherwise access is granted when the user has at least one reference to the activity, or
        /// when no activity with that ID is known at all.
        /// </summary>
        public static bool UserAccessAllowedById( IEntityService ies, string sUserName, string sActivityId )
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(UserClass).Name);

            if( String.IsNullOrEmpty(sUserName) || String.IsNullOrEmpty(sActivityId) )
                return true;

            Hashtable htParams = new Hashtable();
            htParams[ "@SecurityUserName" ] = sUserName;
            htParams[ "@SecurityActivityId" ] = sActivityId;

            // The scalar count is converted to Int64, and any count above zero allows access
            // without a second query.
            bool bReturn = DBConvertClass.ToInt64( ies.GetScalarInfo( UserClass.EntityName, "GetUserActivityReferenceCount", htParams ) ) > 0;

            if( !bReturn )
            {
                // if there are no SecurityActivities with a matching ID then allow the access
                ActivityDecoder adActivityDecoder = new ActivityDecoder( ies );
                // Access is refused only when the activity exists (the decoder returns a name) and
                // the user has no reference to it. For example, a count of 0 for an ID the decoder
                // names gives false, while a count of 0 for an ID it cannot name gives true.
                bReturn = (String.IsNullOrEmpty(adActivityDecoder.GetNameFromId( sActivityId )));
            }
            return bReturn;
        }
        
        public static bool UserAccessAllowedByName( IEntityService ies, string sUserName, string sActivityName )
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(UserClass).Name);

            // As with the other access checks, empty input short-circuits to true before any data
            // access.
            if( String.IsNullOrEmpty(sUserName) || String.IsNullOrEmpty(sActivityName) )
                return true;

            return DataAccessor.UserAccessAllowedByActivityName( ies, sUserName, sActivityName );
        }

        public static bool UserAccessAllowedByAlternateId(IEntityService ies, string sUserName, string sAlternateActivityId)
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(UserClass).Name);

            if (String.IsNullOrEmpty(sUserName)|| String.IsNullOrEmpty(sAlternateActivityId))
                return true;

            return DataAccessor.UserAccessAllowedByAlternateActivityId(ies, sUserName, sAlternateActivityId);
        }

        public static bool UserAccessAllowedByAlternateIdPrefix( IEntityService ies , string sUserName , string sAlternateActivityIdPrefix )
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(UserClass).Name);

            // Same empty-input rule; the prefix match itself is left to DataAccessor.
            if ( String.IsNullOrEmpty( sUserName ) || String.IsNullOrEmpty( sAlternateActivityIdPrefix ) )
                return true;
            return DataAccessor.UserAccessAllowedByAlternateActivityPrefix(ies, sUserName, sAlternateActivityIdPrefix);
        }

        /// <summary>
        /// Unlike the access checks, empty names are not short-circuited here and go straight to
        /// DataAccessor.
        /// </summary>
        public static DataTable UserRoleLimitationByActivityName(IEntityService ies, string sUserName, string sActivityName)
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(UserClass).Name);

            DataSet dsResponse = DataAccessor.GetUserActivityLimitationBySecurityActivityName(ies, sUserName, sActivityName);
            // Returns null both when no DataSet comes back and when it lacks a table named after
            // EntityName, so callers must handle null.
            if (dsResponse != null && dsResponse.Tables.Contains(UserClass.EntityName))
            {
                return dsResponse.Tables[UserClass.EntityName];
            }
            return null;

        }

        /// <summary>
        /// The drv argument selects which row version is read, for example Original to rebuild the
        /// pre-edit user. Every column read must exist in the row, or the indexer throws.
        /// </summary>
        public bool LoadValues( DataRow drUser, System.Data.DataRowVersion drv )
        {
            ArgumentValidator.ValidateNonNullReference(drUser, "User DataRow", typeof(UserClass).Name);

	        try
	        {
		        // While bLoading is true, the UserName, Disabled and LinkedWindowsUser setters do
		        // not raise their events, so loading from storage is not reported as a user edit.
		        bLoading = true;

                UserId = drUser[defUserId, drv].ToString();
                // UserName is set through its property, so the stored value is trimmed. A DBNull
                // column becomes an empty string through ToString rather than a null.
                UserName = drUser[defUserName, drv].ToString();
                PasswordHash = drUser[defPasswordHash, drv].ToString();
                Description = drUser[defDescription, drv].ToString();
                Initials = drUser[defInitials, drv].ToString();
                Disabled = DBConvertClass.ToBoolean(drUser[defDisabled, drv]);
                Locked = DBConvertClass.ToBoolean(drUser[defLocked, drv]);
                SystemUser = DBConvertClass.ToBoolean(drUser[defSystemUser, drv]);
                LinkedWindowsUser = drUser[defLinkedWindowsUser, drv].ToString();
                LinkedDatabaseUser = drUser[defLinkedDatabaseUser, drv].ToString();
                // If the stored GUID is empty, the UserGUID getter will later create a new one
                // instead of returning empty.
                UserGUID = drUser[defUserGUID, drv].ToString();
	        }
	        finally
	        {
		        // Resetting in finally keeps change events working even when reading a column
		        // throws partway through.
		        bLoading = false;
	        }
            return true;
        }

        public bool LoadValues( DataRow drUser )
        {
            // Reads the Default row version.
            return LoadValues(drUser, System.Data.DataRowVersion.Default);
        }

        /// <summary>
        /// Copies every property into the row and returns true if any column value differed or
        /// could not be compared. A user without an ID is given a new upper-case GUID string first,
        /// which always counts as a change.
        /// </summary>
        public bool SaveValues( DataRow drUser )
        {
            bool bModified = false;
            ArgumentValidator.ValidateNonNullReference( drUser, "User DataRow", typeof(UserClass).Name );

			if(String.IsNullOrEmpty(UserId))
			{
                UserId = System.Guid.NewGuid().ToString().ToUpper();
                bModified = true;
			}
			
			// Each comparison casts the stored value. A DBNull value makes the cast throw, which
			// is caught and treated as a change, so a freshly created row reports modified. Once
			// bModified is true, the || skips later comparisons, but every column is still
			// written.
			try { bModified = bModified || (String)drUser[defUserId] != UserId; }
			catch (Exception) {bModified = true;}
			drUser[defUserId] = UserId;
            
            try { bModified = bModified || (String)drUser[defUserName] != UserName; }
			catch (Exception) {bModified = true;}
			drUser[defUserName] = UserName;
            
            try { bModified = bModified || (String)drUser[defPasswordHash] != PasswordHash; }
			catch (Exception) {bModified = true;}
			drUser[defPasswordHash] = PasswordHash;
            
            try { bModified = bModified || (String)drUser[defDescription] != Description; }
			catch (Exception) {bModified = true;}
			drUser[defDescription] = Description;
            
            try { bModified = bModified || (String)drUser[defInitials] != Initials; }
			catch (Exception) {bModified = true;}
			drUser[defInitials] = Initials;

            try { bModified = bModified || (bool)drUser[defDisabled] != Disabled; }
			catch (Exception) {bModified = true;}
			drUser[defDisabled] = Disabled;
            
            try { bModified = bModified || (bool)drUser[defLocked] != Locked; }
			catch (Exception) {bModified = true;}
			drUser[defLocked] = Locked;
            
            try { bModified = bModified || (bool)drUser[defSystemUser] != SystemUser; }
			catch (Exception) {bModified = true;}
			drUser[defSystemUser] = SystemUser;

            // Linked Windows and database users are stored in lower case. Comparing the lowered
            // value keeps a case-only difference in memory from being counted once the row already
            // holds the lowered form.
            string sLinkedWindowsUser = (!String.IsNullOrEmpty(LinkedWindowsUser)) ? LinkedWindowsUser.ToLower() : LinkedWindowsUser;
            try { bModified = bModified || (String)drUser[defLinkedWindowsUser] != sLinkedWindowsUser; }
			catch (Exception) {bModified = true;}
			drUser[defLinkedWindowsUser] = sLinkedWindowsUser;

            string sLinkedDatabaseUser = (!String.IsNullOrEmpty(LinkedDatabaseUser)) ? LinkedDatabaseUser.ToLower() : LinkedDatabaseUser;
            try { bModified = bModified || (String)drUser[defLinkedDatabaseUser] != sLinkedDatabaseUser; }
			catch (Exception) {bModified = true;}
			drUser[defLinkedDatabaseUser] = sLinkedDatabaseUser;
            
            // Reading UserGUID here creates one if it is empty, so the row always receives a
            // non-empty GUID.
            try { bModified = bModified || (String)drUser[defUserGUID] != UserGUID; }
			catch (Exception) {bModified = true;}
			drUser[defUserGUID] = UserGUID;

			return bModified;
        }

        /// <summary>
        /// Reports whether this user differs from a persisted row. A null row, or any row state
        /// other than Unchanged (added, modified, deleted or detached), counts as modified at once;
        /// this also keeps LoadValues from reading current values of a deleted row, which DataRow
        /// does not allow.
        /// </summary>
        public bool ValuesModified( DataRow drPersistedUser )
        {
            if( drPersistedUser == null || drPersistedUser.RowState != DataRowState.Unchanged )
                return true;

            UserClass ucPersisted = new UserClass();
            ucPersisted.LoadValues( drPersistedUser );

            return ucPersisted.Description != Description ||
                   ucPersisted.Disabled != Disabled ||
                   ucPersisted.Initials != Initials ||
                   !String.Equals( ucPersisted.LinkedDatabaseUser, LinkedDatabaseUser, StringComparison.OrdinalIgnoreCase ) ||
                   !String.Equals( ucPersisted.LinkedWindowsUser, LinkedWindowsUser, StringComparison.OrdinalIgnoreCase ) ||
                   ucPersisted.Locked != Locked ||
                   ucPersisted.PasswordHash != PasswordHash ||    
                   ucPersisted.SystemUser != SystemUser ||
                   ucPersisted.UserId != UserId ||
                   ucPersisted.UserName != UserName;
        }

        #endregion

        #region Public Class Properties
		
		///<summary> The user ID </summary>
		public string UserId
		{
			get { return sUserId; }
			set 
			{ 
				sUserId = value; 				
			}
		}

        /// <summary>
        /// Raised from the UserName setter outside of LoadValues.
        /// </summary>
        public event EventHandler< UserNameChangingEventArgs > UserNameChangingRaised;

		///<summary> Trim Server Login Name </summary>
		public string UserName
		{
			get { return sUserName; }
			set 
			{ 
				// The handler is copied to a local before the null check, so the invoked delegate
				// cannot change between the test and the call.
				EventHandler< UserNameChangingEventArgs > ehHandler = UserNameChangingRaised;

				// The event fires before the field is updated, even if the new name equals the old
				// one. The value must not be null, because it is trimmed both here and when
				// stored.
				if( !bLoading && ehHandler != null )
				    ehHandler(this, new UserNameChangingEventArgs( UserId, value.Trim(), sUserName ));

				sUserName = value.Trim(); 
			}
		}

        ///<summary> The hashed and GUID-salted password from the PasswordEncryptor. </summary>
        public string PasswordHash
        {
            get { return sPasswordHash; }
            set
            {
                // Stored as given; the setter does no hashing. The unhashed password properties
                // below compute the hash.
                sPasswordHash = value;
            }
        }

        /// <summary>
        /// Hashes the given password with the user GUID and sets it as this user's PasswordHash.
        /// </summary>
        public string UnhashedClearTextPassword
        {
            set
            {
                // A null or empty password is ignored and leaves the current hash unchanged.
                if (!string.IsNullOrEmpty(value))
                {
                    char[] cPassword = value.ToCharArray();
                    SecureString secPassword = new SecureString();
                    foreach (char c in cPassword)
                    {
                        secPassword.AppendChar(c);
                    }
                    // The hash uses the UserGUID current at this moment. On an existing user,
                    // UserGUID must be loaded or set before assigning a password, or the getter
                    // will create a fresh GUID and the hash will depend on it.
                    this.PasswordHash = PasswordEncryptor.EncryptPassword(this.UserGUID, secPassword);
                }
            }
        }

        /// <summary>
        /// Hashes the given password with the user GUID and sets it as this user's PasswordHash.
        /// </summary>
        public SecureString UnhashedSecurePassword
        {
            set
            {
                // Unlike the clear-text setter, this setter has no empty check and passes the
                // value straight to PasswordEncryptor.
                this.PasswordHash = PasswordEncryptor.EncryptPassword(this.UserGUID, value);
            }
        }
        
        ///<summary> The user description </summary>
		public string Description
		{
			get { return sDescription; }
			set 
			{ 
				sDescription = value; 				
			}
		}

        ///<summary> The users initials </summary>
        public string Initials
        {
            get { return sInitials; }
            set
            {
                sInitials = value;
            }
        }

        /// <summary>
        /// Raised only when Disabled is set to true outside of LoadValues.
        /// </summary>
        public event EventHandler< DisablingEventArgs > UserDisabled;

		///<summary> The users status Disabled </summary>
		public bool Disabled
		{
			get { return bDisabled; }
			set 
			{ 
				// The event fires on every assignment of true, even if the user is already
				// disabled, and before the field changes. Setting false never raises an event.
				if( value )
				{
					EventHandler< DisablingEventArgs > ehHandler = UserDisabled;

					if( !bLoading && ehHandler != null )
						ehHandler( this, new DisablingEventArgs( UserName )  );
				}

				bDisabled = value; 
			}
		}
        
        ///<summary> The users status Locked </summary>
        public bool Locked
		{
			get { return bLocked; }
			set 
			{ 
				bLocked = value; 				
			}
		}
        
        ///<summary> The users status System </summary>
		public bool SystemUser
		{
			get { return bSystemUser; }
			set 
			{ 
				bSystemUser = value; 				
			}
		}

        public event EventHandler< WindowsUserNameChangingEventArgs > WindowsUserNameChangingRaised;

        ///<summary> The linked Windows user </summary>
        public string LinkedWindowsUser
        {
            get { return sLinkedWindowsUser; }
            set
            {
                EventHandler< WindowsUserNameChangingEventArgs > ehHandler = WindowsUserNameChangingRaised;

				// Raised on every assignment outside of loading, even when the value is unchanged.
				// The original value passed is the field's value before this assignment.
				if( !bLoading && ehHandler != null )
				    ehHandler(this, new WindowsUserNameChangingEventArgs( UserId, value, sLinkedWindowsUser ));

				sLinkedWindowsUser = value; 
            }
        }

        /// <summary>
        /// The linked Username portion of LinkedWindowsUser
        /// </summary>
        public string LinkedWindowsUserPart
        {
            // Both part properties split the current LinkedWindowsUser through DomainUserUtility
            // on each read; nothing is cached.
            get { return DomainUserUtility.UserNameFromFullUserName(this.LinkedWindowsUser); }
        }
        
        /// <summary>
        /// The linked domain portion of LinkedWindowsUser
        /// </summary>
        public string LinkedWindowsDomainPart
        {
            get { return DomainUserUtility.DomainNameFromFullUserName(this.LinkedWindowsUser); }
        }

        ///<summary> The linked database user </summary>
        public string LinkedDatabaseUser
		{
			get { return sLinkedDatabaseUser; }
			set 
			{ 
				sLinkedDatabaseUser = value;
			}
		}

        ///<summary> The GUID for this user; helps break the cycle with hashing. </summary>
        public string UserGUID
		{
            // this needs to be lazy loading
            // because we need a GUID in the password encryption,
            // and it needs to be set first so that it can be used on the new user record...
			get 
            { 
                // Reading the GUID has a side effect: the first read on an empty value generates
                // and keeps an upper-case GUID string. Later reads return that same value until it
                // is set again.
                if (string.IsNullOrEmpty(sUserGUID))
                {
                    sUserGUID = System.Guid.NewGuid().ToString().ToUpper();
                }
                return sUserGUID; 
            }
            set
            {
                sUserGUID = value;
            }
		}
        #endregion

        #region Private Class Methods

        /// <summary>
        /// Clears all three event fields. It is applied to MemberwiseClone copies, so the objects
        /// handed to the notifier carry no references to this user's subscribers.
        /// </summary>
        public void PurgeEventHooks()
        {
            UserDisabled = null;
            UserNameChangingRaised = null;
            WindowsUserNameChangingRaised = null;
        }

        #endregion

        #region IEntityUpdater Methods

        /// <summary>
        /// Sends an update message and log entry for the given row state. The clone is shallow, but
        /// its fields are strings and booleans, so it holds a snapshot of the current values.
        /// States other than Added, Modified and Deleted send nothing.
        /// </summary>
        public void SendUpdaterNotification( DataRowState drs, UserClass ucOriginal )
        {
            UserClass ucClone = MemberwiseClone() as UserClass;
            ucClone.PurgeEventHooks();

            switch ( drs )
            {
                case DataRowState.Added:
					ThreadedEntityUpdateNotifier.SendUpdaterMessage( drs, EntityName, ucClone );
                    LogWrapper.LogEvent( string.Format( Properties.Resources.UserAddedEvent, ucClone.UserName ));
                    break;

                case DataRowState.Modified:

                    Hashtable htEntities = new Hashtable();
                    // ucOriginal is used only in the Modified case and must not be null there.
                    // Both the before and after snapshots are purged and sent together under the
                    // SecurityServices keys.
                    UserClass ucOriginalClone = ucOriginal.MemberwiseClone() as UserClass;
                    ucOriginalClone.PurgeEventHooks();
                    htEntities[ SecurityServices.EntityOriginalRetrievalKey ] = ucOriginalClone;
                    htEntities[ SecurityServices.EntityModifiedRetrievalKey ] = ucClone;

                    ThreadedEntityUpdateNotifier.SendUpdaterMessage( drs, EntityName, htEntities );
                    // The summary is computed from ucOriginal itself rather than its clone; the
                    // two hold the same field values.
                    string sModifiedDetails = UserModificationDetails( ucOriginal, ucClone );
                    if (!String.IsNullOrEmpty(sModifiedDetails))
                        LogWrapper.LogEvent(string.Format(Properties.Resources.UserModifiedEvent, ucClone.UserName), sModifiedDetails);
                    break;

                case DataRowState.Deleted:
                    ThreadedEntityUpdateNotifier.SendUpdaterMessage( drs, EntityName, ucClone );
                    LogWrapper.LogEvent( string.Format( Properties.Resources.UserDeletedEvent, ucClone.UserName ));
                    break;
            }
        }

        /// <summary>
        /// The update call sits in the finally block of an empty try, in the same way as
        /// UserPasswordHistoryClass.UpdateEntity, and passes null as the working set.
        /// </summary>
        public void UpdateEntity( IEntityService entityService, DataSet entity, Hashtable parameters )
        {
            try
            {}
            finally
            {
                entityService.UpdateEntity( entity, parameters, null /*working set*/, true );            
            }
        }
        #endregion

        #region Private Instance Variables

        ///<summary> Instance variable for UserId.<summary>
		private string sUserId;
        
        ///<summary> Instance variable for User Name.<summary>
		private string sUserName;

        ///<summary> Instance variables for PasswordHash </summary>
        private string sPasswordHash;

        ///<summary> Instance variable for Description.<summary>
		private string sDescription;
        
        ///<summary> Instance variable for Initials.<summary>
        private string sInitials;
        
        ///<summary> Instance variable for Disabled.<summary>
		private bool bDisabled;
        
        ///<summary> Instance variable for Locked.<summary>
        private bool bLocked;

        ///<summary> Instance variable for SystemUser.<summary>
        private bool bSystemUser;

        ///<summary> Instance variable for LinkedWindowsUser. </summary>
        private string sLinkedWindowsUser;

		///<summary> Instance variable for LinkedDatabaseUser.<summary>
		private string sLinkedDatabaseUser;
		
        ///<summary> Instance variable for UserGUID (stored in database) </summary>
        private string sUserGUID;

        ///<summary> Column name for the fields </summary>
		private const string defUserId = "SUUSRID";
		/// <summary>
		/// These column names are used by LoadValues and SaveValues, and several are exposed
		/// through the static column-name properties; the row must contain all of them.
		/// </summary>
		private const string defUserName = "SUUSRNM";
        private const string defPasswordHash = "SUPWHSH";
        private const string defDescription = "SUDESC";
        private const string defInitials = "SUINIT";
		private const string defDisabled = "SUDSBL";
		private const string defLocked = "SULCKD";
		private const string defSystemUser = "SUSYSUR";
        private const string defLinkedWindowsUser = "SULWUSR";
		private const string defLinkedDatabaseUser = "SULDUSR";
		private const string defUserGUID = "SUGUID";
        #endregion

        #region Loading

        ///<summary> Instance variable to indicate we're loading.  If we're loading we don't trigger the change events.<summary>
        bool bLoading;

        #endregion
    }

    #region Class UserPasswordHistoryClass

    /// <summary>
    /// Class UserPasswordHistoryClass manages entites defining a user's password history.
    /// </summary>
    [Serializable()]
    public class UserPasswordHistoryClass : IEntityUpdater
    {
        #region Static Constants & Data
        ///<summary> name for this entity as in the SIF </summary>
        ///<remarks> use this instead of a magic string try and stay out of the database code</remarks>
        public static string EntityName
        {
            // Entity and operation names for password history, used in the same way as those of
            // UserClass.
            get { return "SecurityUserPasswordHistory"; }
        }

        ///<summary> column name for the User ID as defined in the SIF </summary>
        ///<remarks> use this instead of a magic string try and stay out of the database code</remarks>
        public static string UserIdentifier
        {
            get { return defUserId; }
        }

        public static string RetrieveUserSpecificPasswordHistoryOperation
        {
            get { return "GetUserPasswordHistoryForUser"; }
        }

        ///<summary> return last password history row </summary>
        public static DataRow LastPasswordHistoryRow(DataTable dtPasswordHistories)
        {
            // Selects the row or rows whose version equals the table's maximum version. A row is
            // returned only when exactly one row matches. An empty table or a tie returns null, so
            // versions 1, 2, 3 give the version-3 row, while 2, 3, 3 give null.
            ArgumentValidator.ValidateNonNullReference(dtPasswordHistories, "password history datatable", typeof(UserPasswordHistoryClass).Name);

            DataRow[] rowMaxVersion = dtPasswordHistories.Select(defVersion + "=Max(" + defVersion + ")");
            if (rowMaxVersion.Length == 1)
            {
                return rowMaxVersion[0];
            }
            return null;
        }

        ///<summary> determine if a given password is found in the password history table within a specified limit of search</summary>
        public static bool PasswordFound(string sHashedPassword, DataTable dtPasswordHistories, int iSearchLimit)
        {
            // Searches from the newest version downward. Sorting changes the DefaultView of the
            // caller's table, and that sort remains after the call.
            ArgumentValidator.ValidateNonNullReference(dtPasswordHistories, "password history datatable", typeof(UserPasswordHistoryClass).Name);

            int iIndex = 0;
            dtPasswordHistories.DefaultView.Sort = defVersion + " DESC";
            IEnumerator viewEnumerator = dtPasswordHistories.DefaultView.GetEnumerator();
            while (viewEnumerator.MoveNext())
            {
                // The limit is tested before the index is incremented, so iSearchLimit + 1 rows
                // are compared. Tracing a limit of 2: rows at index 0, 1 and 2 are checked, and
                // the fourth row returns false. A limit of 0 checks only the newest row; a
                // negative limit checks none.
                if (iIndex > iSearchLimit)
                {
                    return false;
                }
                else
                {
                    iIndex++;
                }
                DataRowView rowView = viewEnumerator.Current as DataRowView;
                // Compares the stored hash with Equals, so a DBNull hash never matches a password.
                if (rowView.Row != null && rowView.Row[UserPasswordHistoryClass.defPasswordHash].Equals(sHashedPassword))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion
        #region Public Methods

        public bool LoadValues(DataRow drUserHistory, System.Data.DataRowVersion drv)
        {
            ArgumentValidator.ValidateNonNullReference(drUserHistory, "User History DataRow", typeof(UserPasswordHistoryClass).Name);
            
            UserId = drUserHistory[defUserId, drv].ToString();
            // The version is read through ToInt16 and then widened into the int property.
            Version = DBConvertClass.ToInt16(drUserHistory[defVersion, drv]);
            PasswordHash = drUserHistory[defPasswordHash, drv].ToString();
            PasswordCreationDate = DBConvertClass.ToDateTime(drUserHistory[defPasswordCreationDate, drv]);

            return true;
        }

        public bool LoadValues(DataRow drUserHistory)
        {
            return LoadValues(drUserHistory, DataRowVersion.Default);
        }

        public bool SaveValues(DataRow drUserHistory)
        {
            ArgumentValidator.ValidateNonNullReference(drUserHistory, "User History DataRow", typeof(UserPasswordHistoryClass).Name);

            // A history entry with no user ID is not written, and false tells the caller nothing
            // was saved.
            if (String.IsNullOrEmpty(UserId))
            {
                return false;
            }

            drUserHistory[defUserId] = UserId;
            drUserHistory[defVersion] = Version;
            drUserHistory[defPasswordHash] = PasswordHash;
            drUserHistory[defPasswordCreationDate] = PasswordCreationDate;
            
            return true;
        }

        #endregion

        #region Public Class Properties

        ///<summary> The user ID </summary>
        public string UserId
        {
            get { return sUserId; }
            set { sUserId = value; }
        }
        
        ///<summary> The version of the password history .</summary>
        public int Version
        {
            get { return iVersion; }
            set{ iVersion = value; }
        }

        ///<summary> The user's password hash </summary>
        public string PasswordHash
        {
            get { return sPasswordHash; }
            set
            {
                sPasswordHash = value;
            }
        }

        ///<summary> The user password creation date</summary>
        public DateTime PasswordCreationDate
        {
            get { return dtPasswordCreationDate; }
            set
            {
                dtPasswordCreationDate = value;
            }
        }
        #endregion

        #region IEntityUpdater Methods

        public void UpdateEntity(IEntityService entityService, DataSet entity, Hashtable parameters)
        {
            // use finally here to guarantee that we are going to save the password history
            // this is critical to our Password Check feature.
            try
            { }
            finally
            {
                // Passes null as the working set, as UserClass.UpdateEntity does.
                entityService.UpdateEntity(entity, parameters, null, true);
            }
        }
        #endregion

        #region Private Instance Variables

        ///<summary> Instance variable for UserId.<summary>
        private string sUserId;

        ///<summary> Instance variable for Version.<summary>
        private int iVersion;

        ///<summary> Instance variable for user's password hash.<summary>
        private string sPasswordHash;

        ///<summary> Instance variable for password creation date.<summary>
        private DateTime dtPasswordCreationDate;

        ///<summary> Column name for the fields </summary>
        private const string defUserId = "UPHUID";
        private const string defVersion = "UPHVER";
        private const string defPasswordHash = "UPHPWH";
        private const string defPasswordCreationDate = "UPHPCD";

        #endregion
    }
    #endregion Class UserPasswordHistoryClass
}
