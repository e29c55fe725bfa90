/*
 * Keeps one security role in memory at a time. A role can be loaded by id, name or GUID, or
 * started empty, and this fills a cached DataSet, a RoleClass object and three relation caches for
 * the role: users, activities and activity categories. Callers edit through the RoleClass and the
 * RelationsServices wrappers. SaveRole writes the role row, re-reads it by id, then writes the
 * relation tables, all inside one entity-service transaction, and afterwards reloads the relation
 * caches. DeleteRole removes the relations before deleting the role row. An entity service must be
 * set through SessionInfo or EntityService before any data call, and SecurityServices permission
 * checks guard role creation, deletion and association changes.
 */
using System;
using System.Data;
using System.Security;
using System.Collections;
using System.Collections.Specialized;
using Sage.Business.AOF;
using Sage.AOF;
using Sage.Diagnostics;
using Sage.Security.Cryptography;
using Sage.Business.Security.Properties;

namespace Sage.Business.Security {

	public class RoleServices {

		#region Member variables

		/// <summary>
		/// Every database call goes through this service; it is null until SessionInfo or
		/// EntityService is assigned.
		/// </summary>
		IEntityService iesEntityService;
		/// <summary>
		/// The editable role object, null after ClearCachedEntities; when it is non-null while
		/// dsCachedRole is null, the role is new and unsaved (see CachedRoleIsNew).
		/// </summary>
		RoleClass rcCachedRole;
		/// <summary>
		/// The DataSet from the last role query; its RoleClass.EntityName table holds the row that
		/// SaveRole updates and DeleteRole deletes.
		/// </summary>
		DataSet dsCachedRole;
		/// <summary>
		/// The three relation tables belong to the currently cached role; GetAssociatedRelations
		/// fills them and SaveAssociatedRelations writes them back.
		/// </summary>
		DataTable dtCachedRoleUsers;
		DataTable dtCachedRoleActivities;
		DataTable dtCachedRoleActivityCategories;
		/// <summary>
		/// These wrap the matching cached tables, and are set and cleared together with them.
		/// </summary>
		RelationsServices rsRoleUsers;
		RelationsServices rsRoleActivities;
		RelationsServices rsRoleActivityCategories;

		#endregion

		#region Properties

		/// <summary>
		/// Write-only: the value is checked for null and then replaced by a new entity service
		/// built from it; cached role data is left as it is.
		/// </summary>
		public ISession SessionInfo { set { ArgumentValidator.ValidateNonNullReference(value, "session", typeof(RoleServices).Name); EntityService = EntityServiceFactory.Create(value); } }

		public IEntityService EntityService { get { return iesEntityService; } set { iesEntityService = value; } }

		public RoleClass CachedRole { get { return rcCachedRole; } }

		/// <summary>
		/// Null when nothing is loaded or the role is new, which is the case CachedRoleIsNew and
		/// RoleModified test for.
		/// </summary>
		public DataTable CachedRoles { get { return dsCachedRole != null ? dsCachedRole.Tables[RoleClass.EntityName] : null; } }

		public DataTable CachedRoleUsers { get { return dtCachedRoleUsers; } }

		public IRelationsServices RoleUsersRelations { get { return rsRoleUsers; } }

		public DataTable CachedRoleActivities { get { return dtCachedRoleActivities; } }

		public IRelationsServices RoleActivitiesRelations { get { return rsRoleActivities; } }

		public DataTable CachedRoleActivityCategories { get { return dtCachedRoleActivityCategories; } }

		public IRelationsServices RoleActivityCategoriesRelations { get { return rsRoleActivityCategories; } }

		#endregion

		#region Private/internal methods

		/// <summary>
		/// For each relation kind, loads the association table for sRoleId and wraps it in a
		/// RelationsServices with a description decoder and the column names it reads. NewRole
		/// passes "", so a new role still gets wrappers to add associations to.
		/// </summary>
		private void GetAssociatedRelations(string sRoleId) {
			RoleUserRelationClass rurc = new RoleUserRelationClass();
			rurc.SetEntityService(EntityService);
			dtCachedRoleUsers = rurc.GetAssociations(sRoleId);
			rsRoleUsers = new RelationsServices(rurc, sRoleId, CachedRoleUsers);
			rsRoleUsers.ChildDescriptionDecoder = new UserDecoder(EntityService);
			rsRoleUsers.CachedChildLookup = null;
			rsRoleUsers.ChildIdentifierColumn = UserClass.UniqueRowIdentifierColumnName;
			rsRoleUsers.ChildDescriptionColumn = UserClass.RetrieveSageUserParameter;
			rsRoleUsers.RelationsTableChildNameColumnIdentifier = UserClass.RetrieveSageUserParameter;
			rsRoleUsers.RelationsTableChildDescriptionColumnIdentifier = UserClass.UserDescriptionColumnName;

			RoleActivityRelationClass rarc = new RoleActivityRelationClass();
			rarc.SetEntityService(EntityService);
			dtCachedRoleActivities = rarc.GetAssociations(sRoleId);
			rsRoleActivities = new RelationsServices(rarc, sRoleId, CachedRoleActivities);
			rsRoleActivities.ChildDescriptionDecoder = new ActivityDecoder(EntityService);
			rsRoleActivities.CachedChildLookup = null;
			rsRoleActivities.ChildIdentifierColumn = ActivityClass.ActivityIdentifier;
			rsRoleActivities.ChildDescriptionColumn = ActivityClass.ActivityDisplayNameColumn;
			rsRoleActivities.RelationsTableChildNameColumnIdentifier = ActivityClass.ActivityColumnName;
			rsRoleActivities.RelationsTableChildDescriptionColumnIdentifier = ActivityClass.ActivityDescription;

			RoleCategoryRelationClass rcrc = new RoleCategoryRelationClass();
			rcrc.SetEntityService(EntityService);
			dtCachedRoleActivityCategories = rcrc.GetAssociations(sRoleId);
			rsRoleActivityCategories = new RelationsServices(rcrc, sRoleId, CachedRoleActivityCategories);
			rsRoleActivityCategories.ChildDescriptionDecoder = new ActivityCategoryDecoder(EntityService);
			rsRoleActivityCategories.CachedChildLookup = null;
			rsRoleActivityCategories.ChildIdentifierColumn = ActivityCategoryClass.ActivityCategoryIdentifier;
			rsRoleActivityCategories.ChildDescriptionColumn = ActivityCategoryClass.ActivityCategoryDisplayNameColumn;
			rsRoleActivityCategories.RelationsTableChildNameColumnIdentifier = ActivityCategoryClass.ActivityCategoryNameColumn;
			rsRoleActivityCategories.RelationsTableChildDescriptionColumnIdentifier = ActivityCategoryClass.ActivityCategoryDescription;
			// The category relation object already held by rsRoleActivityCategories is linked to
			// the activity relations, the same link CopyRole sets before adding categories.
			rcrc.RoleActivitiesAssociations = rsRoleActivities;
		}

		/// <summary>
		/// Throws through AccessAllowedWithException when user or activity associations changed and
		/// the caller lacks the matching activity; category changes are not checked here. It
		/// dereferences both wrappers, so a role must be loaded or started first.
		/// </summary>
		private void AssociationModificationsAllowed() {
			if(RoleUsersRelations.AssociationsModified())
				SecurityServices.AccessAllowedWithException(AddRemoveUserAssociationActivityName);
			if(RoleActivitiesRelations.AssociationsModified())
				SecurityServices.AccessAllowedWithException(AddRemoveActivityAssociationActivityName);
		}

		/// <summary>
		/// Called inside SaveRole's transaction after the role has been re-read, so sRoleId is the
		/// stored id.
		/// </summary>
		private void SaveAssociatedRelations(string sRoleId) {
			RoleUserRelationClass rurc = new RoleUserRelationClass();
			rurc.SetEntityService(EntityService);
			rurc.AddAssociations(sRoleId, CachedRoleUsers);

			RoleActivityRelationClass rarc = new RoleActivityRelationClass();
			rarc.SetEntityService(EntityService);
			rarc.AddAssociations(sRoleId, CachedRoleActivities);

			RoleCategoryRelationClass rcrc = new RoleCategoryRelationClass();
			rcrc.SetEntityService(EntityService);
			rcrc.AddAssociations(sRoleId, CachedRoleActivityCategories);
		}

		/// <summary>
		/// Removes the associations listed in each cached table, then reloads the caches for the
		/// same role, all before DeleteRole deletes the role row.
		/// </summary>
		private void DeleteAssociatedRelations(string sRoleId) {
			RoleUserRelationClass rurc = new RoleUserRelationClass();
			rurc.SetEntityService(EntityService);
			rurc.RemoveAssociations(sRoleId, CachedRoleUsers);

			RoleActivityRelationClass rarc = new RoleActivityRelationClass();
			rarc.SetEntityService(EntityService);
			rarc.RemoveAssociations(sRoleId, CachedRoleActivities);

			RoleCategoryRelationClass rcrc = new RoleCategoryRelationClass();
			rcrc.SetEntityService(EntityService);
			rcrc.RemoveAssociations(sRoleId, CachedRoleActivityCategories);

			GetAssociatedRelations(sRoleId);
		}

		/// <summary>
		/// After this the relation properties return null and RelationsModified reports false.
		/// </summary>
		private void ClearAssociatedRelations() {
			dtCachedRoleUsers = null;
			rsRoleUsers = null;
			dtCachedRoleActivities = null;
			rsRoleActivities = null;
			dtCachedRoleActivityCategories = null;
			rsRoleActivityCategories = null;
		}

		/// <summary>
		/// A missing wrapper counts as unmodified, and the checks stop at the first modified
		/// relation kind.
		/// </summary>
		private bool RelationsModified() {
			if(RoleUsersRelations != null && RoleUsersRelations.AssociationsModified()) return true;
			if(RoleActivitiesRelations != null && RoleActivitiesRelations.AssociationsModified()) return true;
			if(RoleActivityCategoriesRelations != null && RoleActivityCategoriesRelations.AssociationsModified()) return true;
			return false;
		}

		/// <summary>
		/// Converts the secure string to plain text and compares it with a fixed value using
		/// case-sensitive string equality.
		/// </summary>
		static private bool ValidModificationLicense(SecureString ssModificationLicense) {
			return SecureStringHelper.ConvertSecureString(ssModificationLicense).Equals("<modification-license-key>");
		}

		/// <summary>
		/// True only when the activity is one of the three activity names in the static members and
		/// a non-null license matches; any other name, including null or empty, gives false.
		/// </summary>
		internal static bool ValidModificationLicense(SecureString ssModificationLicense, string sActivityName) {
			if(string.IsNullOrEmpty(sActivityName)) return false;
			if(sActivityName.Equals(AddDeleteActivityName) || sActivityName.Equals(AddRemoveActivityAssociationActivityName) || sActivityName.Equals(AddRemoveUserAssociationActivityName)) {
				if(ssModificationLicense != null)
					return ValidModificationLicense(ssModificationLicense);
				else
					return false;
			}
			return false;
		}

		/// <summary>
		/// Puts the role's own id into the excluded-id list, then searches the cached role table
		/// and then a fresh GetRoles result for sRoleName; it returns false as soon as either
		/// search reports a match.
		/// </summary>
		protected bool VerifyUniqueIdentifier(string sRoleId, string sRoleName) {
			StringCollection scExcludedIds = new StringCollection();
			scExcludedIds.Add(sRoleId);
			if(CachedRoles != null && UserEntityInteractions._FindIdentifier(RoleClass.RoleIdentifierName, sRoleName, CachedRoles, RoleClass.RoleIdentifier, ref scExcludedIds)) return false;
			DataTable dtRoles = GetRoles();
			if(dtRoles != null && UserEntityInteractions._FindIdentifier(RoleClass.RoleIdentifierName, sRoleName, dtRoles, RoleClass.RoleIdentifier, ref scExcludedIds)) return false;
			return true;
		}

		/// <summary>
		/// Needs both a loaded activity table and a cached role; the lookup key is the cached
		/// role's id together with sActivityId.
		/// </summary>
		private DataRow FindRoleActivityRelation(string sActivityId) {
			if(CachedRoleActivities != null && CachedRole != null) {
				RoleActivityRelationClass raurc = new RoleActivityRelationClass(); //not really a necessary object, just want GetAssociationRow() method
				return raurc.GetAssociationRow(CachedRole.SecurityRoleId, sActivityId, CachedRoleActivities);
			}
			return null;
		}

		/// <summary>
		/// Does nothing when the activity is not associated with the cached role.
		/// </summary>
		private void SetRoleActivityColumnValue(string sActivityId, string sColumnName, string sColumnValue) {
			DataRow drRoleActivity = FindRoleActivityRelation(sActivityId);
			if(drRoleActivity != null)
				drRoleActivity[sColumnName] = sColumnValue;
		}

		/// <summary>
		/// Returns "" when no row is found; a DBNull cell also gives "" through ToString.
		/// </summary>
		private string GetRoleActivityColumnValue(string sActivityId, string sColumnName) {
			DataRow drRoleActivity = FindRoleActivityRelation(sActivityId);
			if(drRoleActivity != null)
				return drRoleActivity[sColumnName].ToString();
			else
				return "";
		}

		#endregion

		#region Static entity methods

		/// <summary>
		/// Each method in this region checks the entity service and queries the database directly
		/// rather than the cached data.
		/// </summary>
		public DataTable GetRoles() {
			ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(RoleServices).Name);
			return RoleClass.GetRoles(EntityService);
		}

		public DataTable GetUsersForRole(string sRoleId) {
			ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(RoleServices).Name);
			return DataAccessor.GetUsersForRole(EntityService, sRoleId);
		}

		public DataTable GetDisplayedRoles() {
			ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(RoleServices).Name);
			return RoleClass.GetDisplayedRoles(EntityService);
		}

		public DataTable GetDisplayedNonSystemRoles() {
			ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(RoleServices).Name);
			return RoleClass.GetDisplayedNonSystemRoles(EntityService);
		}

		#endregion

		#region Static members

		/// <summary>
		/// These names are the activities checked by SecurityServices in SaveRole, DeleteRole and
		/// AssociationModificationsAllowed, and the only names ValidModificationLicense accepts.
		/// </summary>
		static public string AddDeleteActivityName { get { return "Add and Remove Roles"; } }
		static public string AddRemoveUserAssociationActivityName { get { return "Assign Users To Roles"; } }
		static public string AddRemoveActivityAssociationActivityName { get { return "Assign Activities To Roles"; } }
		/// <summary>
		/// A new collection is built on each call, so a caller's changes don't reach later callers.
		/// </summary>
		static public StringCollection CopyActivityNames { get { return new StringCollection() { AddDeleteActivityName, AddRemoveUserAssociationActivityName, AddRemoveActivityAssociationActivityName }; } }
		static public string AllUsersRoleName { get { return RoleClass.AllUsersRole; } }

		#endregion

		#region Public interface

		/// <summary>
		/// Clears everything and creates an empty role with the rename check attached. dsCachedRole
		/// stays null, so CachedRoleIsNew is true until SaveRole runs.
		/// </summary>
		public void NewRole() {
			ClearCachedEntities();
			rcCachedRole = new RoleClass();
			rcCachedRole.RoleNameChangingRaised += new EventHandler<RoleClass.RoleNameChangingEventArgs>(rcCachedRole_RoleNameChangingRaised);
			GetAssociatedRelations("");
		}

		/// <summary>
		/// Reports a duplicate name through _SendErrorMessage instead of throwing.
		/// </summary>
		void rcCachedRole_RoleNameChangingRaised(object sender, RoleClass.RoleNameChangingEventArgs e) {
			if(!VerifyUniqueIdentifier(e.RoleId, e.ProposedRoleName))
				UserEntityInteractions._SendErrorMessage(RoleClass.RoleIdentifierName, string.Format(Resources.RoleNameUniqueError, e.ProposedRoleName));
		}

		/// <summary>
		/// On exactly one row, sets the id column as primary key, loads the RoleClass and builds
		/// the relation caches; if LoadValues fails, the relation caches from any earlier load stay
		/// in place.
		/// </summary>
		public void GetRoleById(string sRoleId) {
			ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(RoleServices).Name);
			Hashtable htParams = new Hashtable();
			htParams["@SecurityRoleId"] = sRoleId;
			dsCachedRole = EntityService.GetEntity(RoleClass.EntityName, RoleClass.RetrieveRoleByRoleId, htParams);

			if(CachedRoles != null && CachedRoles.Rows.Count == 1) {
				CachedRoles.PrimaryKey = new DataColumn[] { CachedRoles.Columns[RoleClass.RoleIdentifier] };
				rcCachedRole = new RoleClass();
				if(rcCachedRole.LoadValues(CachedRoles.Rows[0])) {
					rcCachedRole.RoleNameChangingRaised += new EventHandler<RoleClass.RoleNameChangingEventArgs>(rcCachedRole_RoleNameChangingRaised);
					GetAssociatedRelations(CachedRole.SecurityRoleId);
				}
				// Returning here skips the clear below.
				return;
			}
			// With an empty id (the path SaveRole uses for a new role), dsCachedRole keeps the
			// empty result so its role table can take a new row, and rcCachedRole is left
			// untouched.
			if(!string.IsNullOrEmpty(sRoleId))
				ClearCachedEntities();
		}

		/// <summary>
		/// Same flow as GetRoleById, but keyed on the name column, and any result other than one
		/// row clears the cache, even for an empty name.
		/// </summary>
		public void GetRoleByName(string sRoleName) {
			ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(RoleServices).Name);
			Hashtable htParams = new Hashtable();
			htParams["@SecurityRoleName"] = sRoleName;
			dsCachedRole = EntityService.GetEntity(RoleClass.EntityName, RoleClass.RetrieveRoleByRoleName, htParams);

			if(CachedRoles != null && CachedRoles.Rows.Count == 1) {
				CachedRoles.PrimaryKey = new DataColumn[] { CachedRoles.Columns[RoleClass.RoleIdentifierName] };
				rcCachedRole = new RoleClass();
				if(rcCachedRole.LoadValues(CachedRoles.Rows[0])) {
					rcCachedRole.RoleNameChangingRaised += new EventHandler<RoleClass.RoleNameChangingEventArgs>(rcCachedRole_RoleNameChangingRaised);
					GetAssociatedRelations(CachedRole.SecurityRoleId);
				}
			}
			else {
				ClearCachedEntities();
			}
		}

		/// <summary>
		/// Same flow as GetRoleByName, using the GUID parameter; the primary key is still set on
		/// the name column.
		/// </summary>
		public void GetRoleByGuid(string sRoleGuid) {
			ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(RoleServices).Name);
			Hashtable htParams = new Hashtable();
			htParams["@SecurityRoleGUID"] = sRoleGuid;
			dsCachedRole = EntityService.GetEntity(RoleClass.EntityName, RoleClass.RetrieveRoleByRoleGuid, htParams);

			if(CachedRoles != null && CachedRoles.Rows.Count == 1) {
				CachedRoles.PrimaryKey = new DataColumn[] { CachedRoles.Columns[RoleClass.RoleIdentifierName] };
				rcCachedRole = new RoleClass();
				if(rcCachedRole.LoadValues(CachedRoles.Rows[0])) {
					rcCachedRole.RoleNameChangingRaised += new EventHandler<RoleClass.RoleNameChangingEventArgs>(rcCachedRole_RoleNameChangingRaised);
					GetAssociatedRelations(CachedRole.SecurityRoleId);
				}
			}
			else {
				ClearCachedEntities();
			}
		}

		/// <summary>
		/// A null role table means a new role, which always counts as modified. With one row, the
		/// row state or RoleClass differences decide; with any other row count, only the relation
		/// checks apply.
		/// </summary>
		public bool RoleModified() {
			if(CachedRoles == null)
				return true;

			if(CachedRoles.Rows.Count == 1) {
				DataRow drModified = CachedRoles.Rows[0];
				if(drModified.RowState == DataRowState.Modified)
					return true;

				if(CachedRole.ValuesModified(drModified))
					return true;
			}
			return RelationsModified(); //if nothing else, return relations modification check
		}

		/// <summary>
		/// Passes the plain-text license straight to SecurityServices; no check is made here.
		/// </summary>
		public void SetModificationLicense(SecureString ssLicenseString) {
			SecurityServices.InvokePrivilegeEscalationLicense(SecureStringHelper.ConvertSecureString(ssLicenseString));
		}

		/// <summary>
		/// Order: permission check and save state, association permission check, validation,
		/// copying values into the row, then the transactional write and reload.
		/// </summary>
		public void SaveRole() {
			ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(RoleServices).Name);

			// savedState is later passed to SendUpdaterNotification: Added for a new role,
			// otherwise Modified or Unchanged.
			DataRowState savedState = DataRowState.Unchanged;
			RoleClass origRCR = null;
			if(CachedRoleIsNew()) {
				SecurityServices.AccessAllowedWithException(AddDeleteActivityName);
				savedState = DataRowState.Added;
			}
			else {
				savedState = (RoleModified()) ? DataRowState.Modified : DataRowState.Unchanged;
			}
			AssociationModificationsAllowed();

			VerifyRole();

			// New role: GetRoleById("") yields an empty role table with the right schema; a new
			// row filled from CachedRole is added, so UpdateEntity inserts it.
			if(CachedRoles == null) {
				GetRoleById("");
				DataRow drNewRole = CachedRoles.NewRow();
				CachedRole.SaveValues(drNewRole);
				CachedRoles.Rows.Add(drNewRole);
			}
			else if(CachedRoles.Rows.Count == 1) {
				CachedRole.SaveValues(CachedRoles.Rows[0]);
				// For an edit, the row's Original version is loaded into origRCR so the
				// notification can carry the values before the change.
				if(DataRowState.Modified == savedState) {
					origRCR = new RoleClass();
					origRCR.LoadValues(CachedRoles.Rows[0], DataRowVersion.Original);
				}
			}

			EntityService.BeginTransaction();
			try {
				EntityService.UpdateEntity(dsCachedRole);
				Hashtable htParams = new Hashtable();
				htParams["@SecurityRoleId"] = CachedRole.SecurityRoleId;
				// Re-reads the role by the cached role's id; anything other than one row throws
				// below and rolls the transaction back.
				dsCachedRole = EntityService.GetEntity(RoleClass.EntityName, RoleClass.RetrieveRoleByRoleId, htParams);
				if(CachedRoles.Rows.Count == 1) {
					rcCachedRole = new RoleClass();
					CachedRole.LoadValues(CachedRoles.Rows[0]);
					rcCachedRole.RoleNameChangingRaised += new EventHandler<RoleClass.RoleNameChangingEventArgs>(rcCachedRole_RoleNameChangingRaised);

					// Relations are written before the commit, so the role and its associations
					// are committed together.
					SaveAssociatedRelations(rcCachedRole.SecurityRoleId);
					EntityService.CommitTransaction();
					// The reload flag and the relation cache refresh happen only after a
					// successful commit.
					DataAccessor.ReloadCache = true;
					GetAssociatedRelations(rcCachedRole.SecurityRoleId);

					CachedRole.SendUpdaterNotification(savedState, origRCR);
				}
				else
					throw new InvalidOperationException(string.Format(Resources.EntitySaveFailureError, "Role"));
			}
			catch {
				LogWrapper.LogError(string.Format(Resources.EntitySaveFailureError, "Role"));
				EntityService.RollbackTransaction();
				throw;
			}
		}

		/// <summary>
		/// Returns before any permission check when no role table is cached, for example for a new
		/// unsaved role.
		/// </summary>
		public void DeleteRole() {
			ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(RoleServices).Name);
			if(CachedRoles == null)
				return;

			SecurityServices.AccessAllowedWithException(AddDeleteActivityName);
			if(CachedRoles.Rows.Count == 1) {
				EntityService.BeginTransaction();
				try {
					// Relations are removed before the role row, inside the same transaction.
					DeleteAssociatedRelations(CachedRole.SecurityRoleId);
					CachedRoles.Rows[0].Delete();
					EntityService.UpdateEntity(dsCachedRole);
					EntityService.CommitTransaction();
					DataAccessor.ReloadCache = true;

					CachedRole.SendUpdaterNotification(DataRowState.Deleted, null);
				}
				catch {
					LogWrapper.LogError(string.Format(Resources.EntityDeletionFailureError, "Role"));
					EntityService.RollbackTransaction();
					throw;
				}
			}
			// The cache is cleared whether or not a row was deleted.
			ClearCachedEntities();
		}

		public void ClearCachedEntities() {
			dsCachedRole = null;
			rcCachedRole = null;
			ClearAssociatedRelations();
		}

		/// <summary>
		/// Starts a new role and copies the source role's associations into the new role's
		/// in-memory wrappers; nothing is stored until SaveRole. Duplicate users are skipped,
		/// activities keep both limitation values and their display name, and categories keep their
		/// name.
		/// </summary>
		public void CopyRole(string sSourceRoleId) {
			NewRole();

			RoleUserRelationClass rurc = new RoleUserRelationClass();
			rurc.SetEntityService(EntityService);
			DataTable dtUsers = rurc.GetAssociations(sSourceRoleId);
			if(dtUsers != null) {
				foreach(DataRow drUser in dtUsers.Rows) {
					string sUserId = drUser[rurc.ChildColumnName()].ToString();
					if(!RoleUsersRelations.AssociationExistsById(sUserId))
						RoleUsersRelations.AddAssociationById(sUserId);
				}
			}

			RoleActivityRelationClass rarc = new RoleActivityRelationClass();
			rarc.SetEntityService(EntityService);
			DataTable dtActivities = rarc.GetAssociations(sSourceRoleId);
			if(dtActivities != null) {
				foreach(DataRow drActivity in dtActivities.Rows) {
					((RelationsServices)RoleActivitiesRelations).AddAssociationWithLimitationsById(drActivity[rarc.ChildColumnName()].ToString(), drActivity[rarc.LimitationValue1ColumnName()].ToString(), drActivity[rarc.LimitationValue2ColumnName()].ToString(), drActivity["SADPLNM"].ToString());
				}
			}

			RoleCategoryRelationClass rcrc = new RoleCategoryRelationClass();
			rcrc.SetEntityService(EntityService);
			DataTable dtActivityCategories = rcrc.GetAssociations(sSourceRoleId);
			rcrc.RoleActivitiesAssociations = RoleActivitiesRelations;//this must be set before adding associations
			if(dtActivityCategories != null) {
				foreach(DataRow drActivityCategory in dtActivityCategories.Rows) {
					((RelationsServices)RoleActivityCategoriesRelations).AddAssociationWithNameById(drActivityCategory[rcrc.ChildColumnName()].ToString(), drActivityCategory["SACDNAM"].ToString());
				}
			}
		}

		/// <summary>
		/// Uniqueness is checked before emptiness, and each failure sends one message for the role
		/// name field. It dereferences CachedRole, so a role must be cached.
		/// </summary>
		public bool VerifyRole() {
			if(!VerifyUniqueIdentifier(CachedRole.SecurityRoleId, CachedRole.RoleName)) {
				UserEntityInteractions._SendErrorMessage(RoleClass.RoleIdentifierName, string.Format(Resources.RoleNameUniqueError, CachedRole.RoleName));
				return false;
			}
			if(string.IsNullOrEmpty(CachedRole.RoleName)) {
				UserEntityInteractions._SendErrorMessage(RoleClass.RoleIdentifierName, Resources.RoleNameRequiredError);
				return false;
			}
			return true;
		}

		/// <summary>
		/// True only after NewRole or CopyRole and before a successful SaveRole.
		/// </summary>
		public bool CachedRoleIsNew() {
			bool bIsNew = false;
			if(rcCachedRole != null && CachedRoles == null)
				bIsNew = true;
			return bIsNew;
		}

		/// <summary>
		/// Limitation setters edit the cached activity row; the change is written by SaveRole, and
		/// nothing happens if the activity is not associated.
		/// </summary>
		public void SetLimitation1(string sActivityId, string sLimitation1) {
			RoleActivityRelationClass raurc = new RoleActivityRelationClass(); //not really a necessary object, just want ColumnName methods
			SetRoleActivityColumnValue(sActivityId, raurc.LimitationValue1ColumnName(), sLimitation1);
		}

		/// <summary>
		/// Returns "" when the activity is not associated with the cached role.
		/// </summary>
		public string GetLimitation1(string sActivityId) {
			RoleActivityRelationClass raurc = new RoleActivityRelationClass(); //not really a necessary object, just want ColumnName methods
			return GetRoleActivityColumnValue(sActivityId, raurc.LimitationValue1ColumnName());
		}

		public void SetLimitation2(string sActivityId, string sLimitation2) {
			RoleActivityRelationClass raurc = new RoleActivityRelationClass(); //not really a necessary object, just want ColumnName methods
			SetRoleActivityColumnValue(sActivityId, raurc.LimitationValue2ColumnName(), sLimitation2);
		}

		public string GetLimitation2(string sActivityId) {
			RoleActivityRelationClass raurc = new RoleActivityRelationClass(); //not really a necessary object, just want ColumnName methods
			return GetRoleActivityColumnValue(sActivityId, raurc.LimitationValue2ColumnName());
		}

		#endregion
	}
}
