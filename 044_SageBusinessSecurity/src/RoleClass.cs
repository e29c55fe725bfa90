using System;
using System.Data;
using System.Collections;
using Sage.Diagnostics;
using Sage.Business.AOF;
using Sage.Business.Security.Properties;

namespace Sage.Business.Security
{
    /// <summary>
    /// Helper methods for Roles
    /// </summary>
    [Serializable]
    public class RoleClass : IEntityUpdater
    {
        private const string defRoleId = "SRRLID";
        private const string defRoleName = "SRRLNAM";
        private const string defDescription = "SRDESC";
        private const string defDisabled = "SRDSBL";
        private const string defSystemRole = "SRSYSRL";
        private const string defDisplayed = "SRDISPL";
        private const string defRoleGUID = "SRRGUID";

        private string sSecurityRoleId;
        private string sRoleName;
        private string sDescription;
        private bool bDisabled;
        private bool bSystemRole;
        private bool bDisplayed;
        private string sRoleGUID;

        private bool bLoading;

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public RoleClass()
        {
            this.bDisplayed = true;
        }
        #endregion

        #region Public Static Methods and Properties

        /// <summary>
        /// Returns the name of the Role Entity
        /// </summary>
        public static string EntityName
        {
            get
            {
                return "SecurityRole";
            }
        }


        /// <summary>
        /// Saved query for all roles.
        /// </summary>
        public static string RetrieveAllRoles
        {
            get
            {
                return "GetRoles";
            }
        }


        /// <summary>
        /// Saved query for all non-hidden roles.
        /// </summary>
        public static string RetrieveAllDisplayedRoles
        {
            get
            {
                return "GetDisplayedRoles";
            }
        }


        /// <summary>
        /// Saved Query: Retrieve all displayed roles except the system roles
        /// </summary>
        public static string RetrieveAllDisplayedNonSystemRoles
        {
            get
            {
                return "GetDisplayedNonSystemRoles";
            }
        }


        /// <summary>
        /// Returns a string of the Role Entity's role id identifier
        /// </summary>
        public static string RetrieveRoleByRoleId
        {
            get
            {
                return "GetRoleForRoleId";
            }
        }


        /// <summary>
        /// Returns the Role Entity's Role Identifier.
        /// </summary>
        public static string RoleIdentifier
        {
            get
            {
                return defRoleId;
            }
        }


        /// <summary>
        /// Returns a string of the Role Entity's role name identifier
        /// </summary>
        public static string RetrieveRoleByRoleName
        {
            get
            {
                return "GetRoleForRoleName";
            }
        }


        /// <summary>
        /// Returns the Role Entity's Role Name Identifier
        /// </summary>
        public static string RoleIdentifierName
        {
            get
            {
                return defRoleName;
            }
        }


        /// <summary>
        /// Returns a string of the Role Entity's role guid identifier
        /// </summary>
        public static string RetrieveRoleByRoleGuid
        {
            get
            {
                return "GetRoleForRoleGuid";
            }
        }


        /// <summary>
        /// Returns the Role Entity's Role Guid Identifier
        /// </summary>
        public static string RoleGuidName
        {
            get
            {
                return defRoleGUID;
            }
        }


        /// <summary>
        /// Returns the Role Entity's Role Description Identifier
        /// </summary>
        public static string RoleDescriptionName
        {
            get
            {
                return defDescription;
            }
        }


        /// <summary>
        /// Returns the special system wide role that all users are associated with; 
        /// this is also known as the "All Users" role.
        /// </summary>
        public static string AllUsersRole
        {
            get
            {
                return "All Users System Role";
            }
        }


        /// <summary>
        /// Returns the RoleName as a string
        /// </summary>
        public static string RoleNameColumn
        {
            get
            {
                return defRoleName;
            }
        }


        /// <summary>
        /// Returns the RoleName from a Role's Id
        /// </summary>
        /// <param name="ies">The entity service to use.</param>
        /// <param name="sId">The Role Id</param>
        /// <returns>string</returns>
        public static string GetNameFromId(IEntityService ies, string sId)
        {
            // An unknown id returns an empty string, never null.
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(RoleClass).Name);
            object objRetVal = DataAccessor.GetRoleNameFromId(ies, sId);
            if (objRetVal != null)
            {
                return objRetVal.ToString();
            }
            return "";
        }


        /// <summary>
        /// Returns the Role Id for the given Role Name.
        /// </summary>
		/// <param name="ies">The entity service to use.</param>
        /// <param name="sName">The Role Name.</param>
        /// <returns>The Role Id; an empty string is returned when the Name is not found.</returns>
        public static string GetIdFromName(IEntityService ies, string sName)
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(RoleClass).Name);
            object objRetVal = DataAccessor.GetRoleIdFromName(ies, sName);
            if (objRetVal != null)
            {
                return objRetVal.ToString();
            }
            return "";
        }


        /// <summary>
        /// Returns the Role Name for the given Role GUID.
        /// </summary>
        /// <param name="ies">The entity service to use.</param>
        /// <param name="sGUID">The GUID of the Role to retrieve the name for.</param>
        /// <returns>The Role Name for the given Role GUID; an empty string is returned when the GUID is not found.</returns>
        public static string GetNameFromGUID(IEntityService ies, string sGUID)
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(RoleClass).Name);
            System.Collections.Hashtable arParams = new System.Collections.Hashtable();
            arParams["@SecurityRoleGUID"] = sGUID;
            object objRetVal = ies.GetScalarInfo(RoleClass.EntityName, "GetRoleNameFromGUID", arParams);
            if (objRetVal != null)
            {
                return objRetVal.ToString();

            }
            return "";
        }


        /// <summary>
        /// Returns the Role GUID for the given Role Name.
        /// </summary>
        /// <param name="ies">The entity service to use.</param>
        /// <param name="sName">The Name of the Role to retrieve the GUID for.</param>
        /// <returns>The Role GUID for the given Role Name; an empty string is returned when the Name is not found.</returns>
        public static string GetGUIDFromName(IEntityService ies, string sName)
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(RoleClass).Name);
            object objRetVal = DataAccessor.GetRoleGUIDFromName(ies, sName);
            if (objRetVal != null)
            {
                return objRetVal.ToString();
            }
            return "";
        }

        
        /// <summary>
        /// Retrieve a DataTable containing all roles.
        /// </summary>
		/// <param name="ies">The entity service to use.</param>
        /// <returns>A DataTable containing all roles.</returns>
        public static DataTable GetRoles(IEntityService ies)
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(RoleClass).Name);
            DataTable tblRoles = ies.GetEntity(RoleClass.EntityName, RoleClass.RetrieveAllRoles).Tables[RoleClass.EntityName];
            // The id column is set as primary key so callers can use Rows.Find by role id.
            tblRoles.PrimaryKey = new DataColumn[]{tblRoles.Columns[RoleClass.defRoleId]};
            return tblRoles;
        }


        /// <summary>
        /// Retrieve a DataTable containing all roles that are not hidden.
        /// </summary>
		/// <param name="ies">The entity service to use.</param>
        /// <returns>A DataTable containing all non-hidden roles.</returns>
        public static DataTable GetDisplayedRoles(IEntityService ies)
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(RoleClass).Name);
            DataTable tblRoles = ies.GetEntity(RoleClass.EntityName, RoleClass.RetrieveAllDisplayedRoles).Tables[RoleClass.EntityName];
            tblRoles.PrimaryKey = new DataColumn[]{tblRoles.Columns[RoleClass.defRoleId]};
            return tblRoles;
        }

        /// <summary>
        /// Retrieve a DataTable containing all roles that are not hidden, disabled or system roles
        /// </summary>
		/// <param name="ies">The entity service to use.</param>
        /// <returns>A DataTable containing all non-hidden roles.</returns>
        public static DataTable GetDisplayedNonSystemRoles(IEntityService ies)
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(RoleClass).Name);
            DataTable tblRoles = ies.GetEntity(RoleClass.EntityName, RoleClass.RetrieveAllDisplayedNonSystemRoles).Tables[RoleClass.EntityName];
            tblRoles.PrimaryKey = new DataColumn[] { tblRoles.Columns[RoleClass.defRoleId] };
            return tblRoles;
        }

        #endregion Public Static Methods and Properties

        #region Public Methods

        /// <summary>
        /// Load values
        /// </summary>
        /// <param name="drRole">The role DataRow on which to base values.</param>
        /// <param name="drv">Whether to load the original or current values from the DataRow.</param>
        /// <returns>True if successful.</returns>
        public bool LoadValues(DataRow drRole, DataRowVersion drv)
        {
            ArgumentValidator.ValidateNonNullReference(drRole, "Security Role DataRow", typeof(RoleClass).Name);
            try
            {
                // The flag suppresses RoleNameChangingRaised while the setters run; the finally
                // block clears it even if a column is missing or a conversion throws.
                bLoading = true;
                SecurityRoleId = drRole[defRoleId, drv].ToString();
                RoleName = drRole[defRoleName, drv].ToString();
                Description = drRole[defDescription, drv].ToString();
                Disabled = DBConvertClass.ToBoolean(drRole[defDisabled, drv]);
                SystemRole = DBConvertClass.ToBoolean(drRole[defSystemRole, drv]);
                Displayed = DBConvertClass.ToBoolean(drRole[defDisplayed, drv]);
                // An empty GUID here is replaced by a new one on the next read of RoleGUID, so a
                // row without a GUID gets a fresh one on save.
                RoleGUID = drRole[defRoleGUID, drv].ToString();
            }
            finally
            {
                bLoading = false;
            }
            return true;
        }


        /// <summary>
        /// Load values from the given DataRow using its current values.
        /// </summary>
        /// <param name="drRole">The role DataRow on which to base values.</param>
        /// <returns>True if successful.</returns>
        public bool LoadValues(DataRow drRole)
        {
            // DataRowVersion.Default reads the proposed value during an edit and the current value
            // otherwise.
            return this.LoadValues(drRole, DataRowVersion.Default);
        }


        /// <summary>
        /// Save the current properties to the given DataRow.
        /// </summary>
        /// <param name="drRole">The DataRow in which to store the values.</param>
        /// <returns>True if successful.</returns>
        public bool SaveValues(DataRow drRole)
        {
            ArgumentValidator.ValidateNonNullReference(drRole, "Security Role DataRow", typeof(RoleClass).Name);
			// A role without an id gets a new upper-case GUID string, and the object keeps it so
			// repeated saves write the same id.
			if (string.IsNullOrEmpty(this.SecurityRoleId))
			{
				this.SecurityRoleId = System.Guid.NewGuid().ToString().ToUpper();
			}
			drRole[defRoleId] = SecurityRoleId;
            drRole[defRoleName] = RoleName;
            drRole[defDescription] = Description;
            drRole[defDisabled] = Disabled;
            drRole[defSystemRole] = SystemRole;
            drRole[defDisplayed] = Displayed;
            drRole[defRoleGUID] = RoleGUID;

            return true;
        }


        /// <summary>
        /// Determine if the current properties have been modified since the
        /// given persisted DataRow was updated.
        /// </summary>
        /// <param name="drPersistedRole">The DataRow holding persisted Entity DataRow.</param>
        /// <returns>True if modified, false otherwise.</returns>
        public bool ValuesModified(DataRow drPersistedRole)
        {
            // A missing row or any pending change in it counts as modified, so the field-by-field
            // comparison only runs for unchanged rows.
            if (drPersistedRole == null || drPersistedRole.RowState != DataRowState.Unchanged)
            {
                return true;
            }

            RoleClass rc = new RoleClass();
            rc.LoadValues(drPersistedRole);

            // RoleGUID is not compared, so a GUID-only difference is not reported as a change.
            return ((rc.Description != this.Description) ||
                (rc.Disabled != this.Disabled) ||
                (rc.RoleName != this.RoleName) ||
                (rc.SecurityRoleId != this.SecurityRoleId) ||
                (rc.SystemRole != this.SystemRole) ||
				(rc.Displayed != this.Displayed));
        }


        #endregion Public Methods

        #region Public Properties


        /// <summary>
        /// Role Id
        /// </summary>
        public string SecurityRoleId
        {
            get
            {
                return sSecurityRoleId;
            }

            set
            {
                sSecurityRoleId = value;
            }
        }


        /// <summary>
        /// An event raised when the role name is about to change (not while values are
        /// being loaded from a DataRow).
        /// </summary>
        public event EventHandler<RoleNameChangingEventArgs> RoleNameChangingRaised;

        /// <summary>
        /// Role Name
        /// </summary>
        public string RoleName
        {
            get
            {
                return sRoleName;
            }

            set
            {
                // The handler is copied to a local first so it cannot become null between the
                // check and the call.
                EventHandler<RoleNameChangingEventArgs> RoleNameChanging = RoleNameChangingRaised;
                if (!this.bLoading && RoleNameChanging != null)
                {
                    // Listeners see the trimmed proposed name before it is stored, so they can
                    // still read the old name from RoleName.
                    RoleNameChanging(this, new RoleNameChangingEventArgs(this.SecurityRoleId, value.Trim()));
                }
                // A null value throws on Trim; callers must pass a non-null name.
                sRoleName = value.Trim();
            }
        }


        /// <summary>
        /// Role Description
        /// </summary>
        public string Description
        {
            get
            {
                return sDescription;
            }

            set
            {
                sDescription = value;
            }
        }


        /// <summary>
        /// Disabled
        /// </summary>
        public bool Disabled
        {
            get
            {
                return bDisabled;
            }

            set
            {
                bDisabled = value;
            }
        }


        /// <summary>
        /// System Role
        /// </summary>
        public bool SystemRole
        {
            get
            {
                return bSystemRole;
            }

            set
            {
                bSystemRole = value;
            }
        }


        /// <summary>
        /// Displayed
        /// </summary>
        public bool Displayed
        {
            get
            {
                return bDisplayed;
            }

            set
            {
                bDisplayed = value;
            }
        }

        /// <summary>
        /// Role GUID
        /// </summary>
        public string RoleGUID
        {
            get
            {
				// Reading the GUID assigns one if it is empty, so even a plain get changes the
				// object and every later read returns the same value.
				if (string.IsNullOrEmpty(this.sRoleGUID))
				{
					this.sRoleGUID = System.Guid.NewGuid().ToString().ToUpper();
				}
                return sRoleGUID;
            }

            set
            {
                sRoleGUID = value;
            }
        }


        ///<summary>
        ///Send a notification to update the cache based on the DataRowState
        /// </summary>
        ///<param name="drs">The DataRowState the valuse being saved to the cache have</param>
        ///<param name="rcOriginal">The Original (if neccessary)  RoleClass representing the unaltered cached DataTable</param>
        ///<version>CH6001507</version>
        public void SendUpdaterNotification(DataRowState drs, RoleClass rcOriginal)
        {
            // A shallow copy is sent so later edits to this object's fields do not reach the
            // notification, and the event handlers are dropped so listeners are not carried along.
            RoleClass rcModified = this.MemberwiseClone() as RoleClass;
            rcModified.RoleNameChangingRaised = null;
            switch (drs)
            {
                case DataRowState.Added:
                    ThreadedEntityUpdateNotifier.SendUpdaterMessage(drs, EntityName, rcModified);
                    // Only displayed roles are written to the event log; hidden roles are still
                    // announced to the updater.
                    if (rcModified.Displayed)
                        LogWrapper.LogEvent(string.Format(Resources.RoleAddedEvent, rcModified.RoleName));
                    break;
                case DataRowState.Modified:
                    Hashtable h = new Hashtable();
                    // Modified needs both versions, so rcOriginal must not be null in this case or
                    // the clone call throws.
                    RoleClass rcRealOriginal = rcOriginal.MemberwiseClone() as RoleClass;
                    rcRealOriginal.RoleNameChangingRaised = null;
                    h[SecurityServices.EntityOriginalRetrievalKey] = rcRealOriginal;
                    h[SecurityServices.EntityModifiedRetrievalKey] = rcModified;
                    ThreadedEntityUpdateNotifier.SendUpdaterMessage(drs, EntityName, h);
                    break;
                case DataRowState.Deleted:
                    ThreadedEntityUpdateNotifier.SendUpdaterMessage(drs, EntityName, rcModified);
                    if (rcModified.Displayed)
                        LogWrapper.LogEvent(string.Format(Resources.RoleDeletedEvent, rcModified.RoleName));
                    break;
                // Other row states, such as Unchanged and Detached, send nothing.
                default:
                    break;
            }
        }

        /// <summary>
        /// Method to do the persistance of the entity.
        /// </summary>
        /// <param name="entityService"></param>
        /// <param name="entity"></param>
        /// <param name="parameters"></param>
        public void UpdateEntity(IEntityService entityService, DataSet entity, Hashtable parameters)
        {
            try
            {
            }
            finally
            {
                // The update runs from a finally block, so it executes whenever this method is
                // entered.
                entityService.UpdateEntity(entity, parameters, null, true);
            }
        }
        #endregion Public Properties


		/// <summary>
		/// Allows other parts of the EVVATEC system to be notified when a role name is about
		/// to change.
		/// </summary>
        public class RoleNameChangingEventArgs : EventArgs
        {
			private string _sRoleId;
			private string _sProposedRoleName;

            /// <summary>
            /// Create an instance of the class.
            /// </summary>
			/// <param name="sRoleId">The id of the role that is about to change..</param>
			/// <param name="sProposedRoleName">The new name of the role.</param>
			public RoleNameChangingEventArgs(string sRoleId, string sProposedRoleName)
            {
				_sRoleId = sRoleId;
				_sProposedRoleName = sProposedRoleName;
            }


			/// <summary>
			/// Returns the id of the role that is about to change.
			/// </summary>
			public string RoleId
            {
				get { return _sRoleId; }
            }

            
			/// <summary>
			/// Returns the new name of the role.
			/// </summary>
			public string ProposedRoleName
            {
				get { return _sProposedRoleName; }
            }
        }
    }
}
