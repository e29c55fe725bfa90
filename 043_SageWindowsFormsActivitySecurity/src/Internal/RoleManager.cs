/*
 * Adapts the role services to the list-and-detail data manager interfaces, so a role list can add,
 * copy, delete and save roles. The list comes from a table of displayed roles that is built on
 * first use and sorted by the role identifier column, unless a caller has supplied its own view.
 * Every operation works on the cached role held inside the role services: copy checks and delete
 * checks read or load that cache. After each change the operation records a DataChange and, for
 * save, delete, add and copy, rebuilds the list table. Callers are expected to ask CanDeleteRow or
 * CanCopyRow before the matching action, because those checks rely on or refresh the cached role.
 */
using System;
using System.Collections.Generic;
using Sage.Windows.Forms.CompositeControls;
using Sage.Business.Security;
using System.Data;
using System.Globalization;
using Sage.Business.AOF;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
	/// <summary>
	/// Implements the data manager interfaces for managing role data changes.
	/// </summary>
	internal class RoleManager : ISave, 
		IDataManager, IDeleteRow, ICopyRow, INewRow
	{
		/// <summary>
		/// Role Services for accessing role information.
		/// </summary>
		private RoleServices _roleServices;
		
		/// <summary>
		/// Records the most recent add, update or remove so the caller can read it through
		/// LastDataChange after each operation; it stays null until the first one.
		/// </summary>
		private DataChange _lastDataChanged;

		/// <summary>
		/// Built lazily by ListDataView and replaced on save, delete, add and copy, so any view
		/// taken from it earlier goes stale after those calls.
		/// </summary>
		private DataTable _listDataTable = null;
        /// <summary>
        /// dataview of the roles data table.
        /// </summary>
        private DataView _specificListDataView = null; 

		#region IEvents
		/// <summary>
		/// Occurs after a role has been saved.
		/// </summary>
        public event EventHandler<RoleEventHandlerArgs> SavedRole;

        /// <summary>
        /// Occurs when a role is about to be removed.
        /// </summary>
        public event EventHandler<RoleCancelEventHandlerArgs> DeletingRole;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor that initializes all the needed services.
		/// </summary>
		/// <param name="roleServices">Service for role setup.</param>
		public RoleManager(RoleServices roleServices)
		{
			_roleServices = roleServices;
		}
		#endregion

        #region Properties

        /// <summary>
		/// DataView that holds the list of type specific roles.
		/// </summary>
		public DataView ListDataView
		{
			// A view set through the setter always wins, even after the table is rebuilt, so rows
			// added to the rebuilt table show only if that view is cleared to null.
			get
			{
				// First check to see if we have a specific view limiting the list of roles.
				if (_specificListDataView != null)
				{
					return _specificListDataView;
				}

				// Return the default view of all list roles.
				if (_listDataTable != null)
				{
					return _listDataTable.DefaultView;
				}
				
				// This should happen only at startup and on save.
				_listDataTable = InitializeDataTable();
				return _listDataTable.DefaultView;
			}
			set
			{
				_specificListDataView = value;
			}
		}

		/// <summary>
		/// Object that notes the last change.
		/// </summary>
		public DataChange LastDataChange
		{
			get
			{
				return _lastDataChanged;
			}
		}

		#endregion

		#region IDataManager Methods

		#region ISave Methods

        /// <summary>
        /// Save the changes to the current role.
        /// </summary>
        /// <param name="data">Data to save.</param>
        public void SaveChanges(object data)
        {
            _roleServices.SaveRole();

            // Built after SaveRole so the recorded row holds the values of the cached role as it
            // stands after saving.
            _lastDataChanged = new DataChange(DataChange.ChangeType.Update, this.GetRowFromRoleServices());

            if (SavedRole != null)
            {
                // Raised before the table is rebuilt, so a handler reading ListDataView still sees
                // the table from before the save.
                SavedRole(this, new RoleEventHandlerArgs(_roleServices));
            }

            // the view may change so reset it.
            _listDataTable = InitializeDataTable();
        }
		#endregion

		#region INewRow

        /// <summary>
        /// Indicates whether a new role can be added.
        /// </summary>
        public bool CanAddNewRow(out string reason)
        {
            reason = "";
            return true;
        }

        /// <summary>
        /// Add a new empty Role to the list
        /// </summary>
        public void AddNewRow()
        {
            // NewRole resets the cache, so the unique name has to be assigned afterwards or it
            // would be lost.
            _roleServices.NewRole();
            _roleServices.CachedRole.RoleName = GetUniqueNewName();
            DataRow newRow = AddRowToListDataView();
            _lastDataChanged = new DataChange(DataChange.ChangeType.Add, newRow);
        }
		#endregion

		#region IDeleteRow Members
        /// <summary>
        /// Can delete the currently selected Role.
        /// </summary>
        public bool CanDeleteRow(DataRow row, out string reason)
        {
            reason = string.Empty;

            // Checks the cached role rather than the row argument, so the role being deleted must
            // already be the one loaded in the role services.
            if(_roleServices.CachedRole.SystemRole)
            {
                reason = String.Format(CultureInfo.CurrentCulture, Strings.RoleSetupSystemRoleCannotBeDeleted, _roleServices.CachedRole.RoleName);
                return false;
            }

            //
            // See if anyone is listening to see if this Role deletion has been cancelled.
            //
            RoleCancelEventHandlerArgs eventArgs = new RoleCancelEventHandlerArgs(_roleServices);
            // Any listener can veto the delete by setting Cancel; its CancelMessage becomes the
            // reason shown to the user.
            if (DeletingRole != null)
            {
                DeletingRole(this, eventArgs);
            }
            if (eventArgs.Cancel)
            {
                reason = eventArgs.CancelMessage;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Delete the currently selected role.
        /// </summary>
        public void DeleteRow(DataRow row)
        {
            // The row argument is only recorded in the change; the role actually removed is the
            // cached one.
            _roleServices.DeleteRole();
            _lastDataChanged = new DataChange(DataChange.ChangeType.Remove, row);
            _listDataTable = InitializeDataTable();
        }
		#endregion

		#region ICopyRow Members
        /// <summary>
        /// Can copy the currently selected role.
        /// </summary>
        public bool CanCopyRow(DataRow row, out string reason)
        {
            reason = string.Empty;

			RoleClass roleClass = new RoleClass();
			// The role id is read from the row, and the full role is then loaded into the cache,
			// replacing whatever role was cached before.
			roleClass.LoadValues(row);

			_roleServices.GetRoleById(roleClass.SecurityRoleId);
            if (_roleServices.CachedRole.SystemRole)
            {
                reason = string.Format(CultureInfo.CurrentCulture, Strings.RoleSetupSystemRoleCannotBeCopied, _roleServices.CachedRole.RoleName);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Copy the currently selected role.
        /// </summary>
        public void CopyRow(DataRow row)
        {
			RoleClass roleClass = new RoleClass();
			roleClass.LoadValues(row);

			_roleServices.GetRoleById(roleClass.SecurityRoleId);
			// The source name is read before CopyRole so the copy's name is built from the
			// original role's name.
			string copiedRoleName = _roleServices.CachedRole.RoleName;
			_roleServices.CopyRole(roleClass.SecurityRoleId);
			_roleServices.CachedRole.RoleName = GetUniqueCopyName(copiedRoleName);
			DataRow newRow = AddRowToListDataView();
			_lastDataChanged = new DataChange(DataChange.ChangeType.Add, newRow);
        }
		#endregion

		#region Private methods

		/// <summary>
		/// Load roles from the database.
		/// </summary>
		/// <returns>Data table of roles</returns>
		private DataTable InitializeDataTable()
		{
			// Sorting on the identifier column keeps the default view in identifier order for
			// every rebuild.
			DataTable dataTable = _roleServices.GetDisplayedRoles();

            // Overriding the default view to sort on the role identifier.
            //
            dataTable.DefaultView.Sort = RoleClass.RoleIdentifierName;

			return dataTable;
		}
        /// <summary>
        /// Adds the cached role as a new DataRow to ListDataTable
        /// </summary>
        private DataRow AddRowToListDataView()
        {
            // The row is built before the table is rebuilt, and the returned row is this detached
            // one, not the row added to the list table.
            DataRow newUserRow = GetRowFromRoleServices();
            _listDataTable = InitializeDataTable();

            DataRow listDataRow = _listDataTable.NewRow();
            // Copying by ItemArray relies on the displayed-roles table and the roles table sharing
            // the same column order.
            listDataRow.ItemArray = newUserRow.ItemArray;
            _listDataTable.Rows.Add(listDataRow);

            return newUserRow;
        }
        /// <summary>
        /// Gets and populates a DataRow from the RoleServices
        /// </summary>
        private DataRow GetRowFromRoleServices()
        {
            // NewRow only gives a detached row with the roles table's columns; it is never added
            // to that table.
            DataRow row = _roleServices.GetRoles().NewRow();
            _roleServices.CachedRole.SaveValues(row);

            return row;
        }

        /// <summary>
        /// Returns a unique role name for a new role.
        /// </summary>
        private string GetUniqueNewName()
        {
            DataTable dataTable = _roleServices.GetRoles();

            DataColumn[] keys = new DataColumn[1];
            // Making the identifier column the primary key lets Rows.Find look up a candidate
            // name; assigning the key throws if that column holds duplicate or null values.
            keys[0] = dataTable.Columns[RoleClass.RoleIdentifierName];
            dataTable.PrimaryKey = keys;

            string newRoleName = Strings.RoleSetupNewRoleName;
            int number = 1;
            // Trace: number starts at 1 and the plain new-role name is tried first; if taken, the
            // second format is tried with 2, then 3, and so on until Find returns null.
            while (dataTable.Rows.Find(newRoleName) != null)
            {
                number++;
                newRoleName = String.Format(CultureInfo.CurrentCulture, Strings.RoleSetupNewRoleName2, Convert.ToString(number, CultureInfo.CurrentCulture));
            }

            return newRoleName;
        }

		/// <summary>
		/// Returns a unique role name for a copied role.
		/// </summary>
		private string GetUniqueCopyName(string copiedRoleName)
		{
			DataTable dataTable = _roleServices.GetRoles();

			DataColumn[] keys = new DataColumn[1];
			keys[0] = dataTable.Columns[RoleClass.RoleIdentifierName];
			dataTable.PrimaryKey = keys;

			// Same search as GetUniqueNewName: the first copy format holds only the source name,
			// and on a clash the second format adds the counter from 2 upwards together with the
			// source name.
			string newRoleName = string.Format(CultureInfo.CurrentCulture, Strings.CopyOf, copiedRoleName);
			int number = 1;
			while (dataTable.Rows.Find(newRoleName) != null)
			{
				number++;
				newRoleName = String.Format(CultureInfo.CurrentCulture, Strings.CopyOf2, Convert.ToString(number, CultureInfo.CurrentCulture), copiedRoleName);
			}
			return newRoleName;
		}
		#endregion
		#endregion
	}
}
