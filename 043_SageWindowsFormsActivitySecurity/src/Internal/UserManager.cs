/*
 * Adapts a UserServices instance to the data-manager interfaces of a composite control. It keeps a
 * lazily built user table sorted by name and then description. Each add, copy, save or delete
 * works on the services' cached user and records a DataChange for the affected row. Saves and
 * deletes rebuild the table from stored data, while add and copy append the cached user's values
 * as an unsaved row to a freshly loaded table. Deletion first raises DeletingUser so a listener
 * can veto it with a message, and only then asks the services. New and copied users get names that
 * don't collide with existing user names.
 */
using System;
using System.Data;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Windows.Forms.CompositeControls;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
	/// <summary>
	/// Data manager control
	/// </summary>
	internal class UserManager : IDataManager, ISave, INewRow, IDeleteRow, ICopyRow
	{
		private ISession _session;
		private UserServices _userServices;
		/// <summary>
		/// Null until the first add, copy, successful save or delete.
		/// </summary>
		private DataChange _lastDataChanged;
		/// <summary>
		/// Replaced after every save, delete, add or copy, so a view taken earlier belongs to an
		/// older table and won't show later rows.
		/// </summary>
		private DataTable _listDataTable;

		/// <summary>
		/// Event that is raised whenever a user is saved. 
		/// </summary>
		public event EventHandler<UserEventHandlerArgs> SavedUser;

		/// <summary>
		/// Event that is raised whenever a user is deleting. 
		/// </summary>
		public event EventHandler<UserCancelEventHandlerArgs> DeletingUser;

		/// <summary>
		/// Event that is raised whenever a user has been deleted. 
		/// </summary>
		public event EventHandler<UserEventHandlerArgs> DeletedUser;

		/// <summary>
		/// Constructor for the UserManager. 
		/// </summary>
		/// <param name="session">session to be used. </param>
		/// <param name="userServices">A User Services with the data.</param>
        public UserManager(ISession session, UserServices userServices)
		{
			_session = session;
			_userServices = userServices;
		}

		/// <summary>
		/// Provides access to the list of source entities in a DataView
		/// </summary>
		public DataView ListDataView
		{
			get
			{
				// The first read loads the user list; later reads reuse it until an operation
				// rebuilds it.
				if (_listDataTable == null)
				{
					_listDataTable = InitializeDataTable();
				}
				return _listDataTable.DefaultView;
			}
		}

		/// <summary>
		/// Gets and returns a _lastDataChanged value. 
		/// </summary>
		public DataChange LastDataChange
		{
			get { return _lastDataChanged; }
		}

		/// <summary>
		/// Saves User. 
		/// </summary>
		/// <param name="data"></param>
		public void SaveChanges(object data)
		{
			//Save changes
			if (_userServices.SaveUser())
			{
				// Only a successful save records an Update, and the row is built from the cached
				// user's values, not taken from the list table.
				_lastDataChanged = new DataChange(DataChange.ChangeType.Update, GetRowFromUserServices());
			}
			// SavedUser is raised whether or not SaveUser reported success.
			if (SavedUser != null)
			{
				SavedUser(this, new UserEventHandlerArgs(_userServices));
			}
			_listDataTable = InitializeDataTable();
		}

		/// <summary>
		/// Can a new user be added and when it cannot give a reason. 
		/// </summary>
		/// <param name="reason"></param>
		/// <returns></returns>
		public bool CanAddNewRow(out string reason)
		{
			// Adding is never refused, and the reason is left empty.
			reason = "";
			return true;
		}

		/// <summary>
		/// Adds a new user. 
		/// </summary>
		public void AddNewRow()
		{
			_userServices.NewUser();
			// The name must be set before the row is built, because AddRowToListDataTable copies
			// the cached user's current values.
			_userServices.CachedUserClass.UserName = GetUniqueNewName();
			DataRow dataRow = AddRowToListDataTable();
			_lastDataChanged = new DataChange(DataChange.ChangeType.Insert, dataRow);
		}

		/// <summary>
		/// Is the selected user able to be deleted, unless a listener cancels the deletion. 
		/// </summary>
		/// <param name="row">User login information</param>
		/// <param name="reason">Reason it cannot be deleted</param>
		/// <returns></returns>
		public bool CanDeleteRow(DataRow row, out string reason)
		{
			reason = string.Empty;
			UserCancelEventHandlerArgs eventArgs = new UserCancelEventHandlerArgs();
			if (DeletingUser != null)
			{
				// Fire event to see if anyone cares about deletion, and see if we should proceed
				eventArgs.UserServices = _userServices;
				// Listeners are asked only if any are subscribed, and the first cancellation ends
				// the check with the listener's message.
				DeletingUser(this, eventArgs);
				if (eventArgs.Cancel)
				{
					reason = eventArgs.CancelMessage;
					return false;
				}
			}
			string calledAs;
			// If no listener cancels, the services make the final decision; the calledAs output is
			// discarded.
			return _userServices.CanDeleteUser(out reason, out calledAs);
		}

		/// <summary>
		/// Deletes a user and removes it from the database. 
		/// </summary>
		/// <param name="row"></param>
		public void DeleteRow(DataRow row)
		{
			// A cached user that was never saved has nothing stored to delete, so only the Delete
			// change is recorded and DeletedUser is not raised.
			if (_userServices.CachedUserIsNew())
			{
				_lastDataChanged = new DataChange(DataChange.ChangeType.Delete, row);
			}
			else if (_userServices.DeleteUser())
			{
				// The change and the event follow only a successful DeleteUser; on failure nothing
				// is recorded, but the list is still reloaded.
				_lastDataChanged = new DataChange(DataChange.ChangeType.Delete, row);
				if (DeletedUser != null)
				{
					DeletedUser(this, new UserEventHandlerArgs(_userServices));
				}
			}
			_listDataTable = InitializeDataTable();
		}
        
		/// <summary>
		/// Is the selected user able to be copied. 
		/// </summary>
		/// <param name="row">User login information</param>
		/// <param name="reason">Reason it cannot be copied</param>
		/// <returns></returns>
		public bool CanCopyRow(DataRow row, out string reason)
		{
			reason = string.Empty;

			return true;
		}

		/// <summary>
		/// Copies a user and adds it to the list.
		/// </summary>
		/// <param name="row"></param>
		public void CopyRow(DataRow row)
		{
			UserClass copiedUser = new UserClass();
			// The source user's name is read from the selected grid row, not from the cached user.
			copiedUser.LoadValues(row);
			string copiedUserName = copiedUser.UserName;
			_userServices.CopyUser(copiedUserName);
			//give the copied user a unique name
			_userServices.CachedUserClass.UserName = GetUniqueCopyName(copiedUserName);
			DataRow dataRow = AddRowToListDataTable();
			_lastDataChanged = new DataChange(DataChange.ChangeType.Insert, dataRow);
		}

		/// <summary>
		/// Loads the sorted list of users. 
		/// </summary>
		/// <returns></returns>
		private DataTable InitializeDataTable()
		{
			//Update the list
			DataTable userList = UserServices.GetUsers(EntityServiceFactory.Create(_session));
			// The two column names are joined with a separator to form a DataView sort expression.
			userList.DefaultView.Sort = UserClass.UserNameColumnName + Strings.Comma_Separator + UserClass.UserDescriptionColumnName;
			return userList;
		}

		/// <summary>
		/// Add a row to the list of users. (Add User). 
		/// </summary>
		/// <returns></returns>
		private DataRow AddRowToListDataTable()
		{
			//Update the list
			DataRow dataRow = GetRowFromUserServices();
			_listDataTable = InitializeDataTable();
			// Values are copied through ItemArray into a row of the reloaded table, because a
			// DataRow can belong to only one table.
			DataRow newRow = _listDataTable.NewRow();
			newRow.ItemArray = dataRow.ItemArray;
			_listDataTable.Rows.Add(newRow);
			// Returns the detached source row, not the row added to the list, so LastDataChange
			// refers to a row outside ListDataView.
			return dataRow;
		}

		/// <summary>
		/// Private
		/// </summary>
		/// <returns></returns>
		private DataRow GetRowFromUserServices()
		{
			// NewRow gives an empty row with the users schema; it is never added to that table.
			DataRow dataRow = UserServices.GetUsers(_userServices.EntityService).NewRow();
			_userServices.CachedUserClass.CachedUserClass.SaveValues(dataRow);
			return dataRow;
		}

		/// <summary>
		/// Private
		/// </summary>
		/// <returns></returns>
		private string GetUniqueNewName()
		{
			DataTable usersList = UserServices.GetUsers(_userServices.EntityService);
			// Rows.Find needs a primary key, so the user name column is made the key for the
			// lookup.
			usersList.PrimaryKey = new[] { usersList.Columns[UserClass.UserNameColumnName] };
			string newName = Strings.UserSetupNewUserName;
			// The plain base name counts as the first, so numbered candidates start at 2. For
			// example, if the base name and the name numbered 2 exist, the loop tries 2 and then
			// 3, and returns the name numbered 3.
			int curName = 1;
			while (usersList.Rows.Find(newName) != null)
			{
				curName++;
				newName = String.Format(System.Globalization.CultureInfo.CurrentCulture, Strings.UserSetupNewUserName2, Convert.ToString(curName, System.Globalization.CultureInfo.CurrentCulture));
			}
			return newName;
		}

		/// <summary>
		/// Private
		/// </summary>
		/// <param name="copiedUserName"></param>
		/// <returns></returns>
		private string GetUniqueCopyName(string copiedUserName)
		{
			DataTable usersList = UserServices.GetUsers(_userServices.EntityService);
			usersList.PrimaryKey = new[] { usersList.Columns[UserClass.UserNameColumnName] };
			string newName = String.Format(System.Globalization.CultureInfo.CurrentCulture, Strings.CopyOf, copiedUserName);
			// Spaces are removed, so the same space-free form is both checked for collisions and
			// returned.
			newName = newName.Replace(" ", string.Empty);
			
			int curName = 1;
			while (usersList.Rows.Find(newName) != null)
			{
				curName++;
				// Each retry formats from the original name, so the numbering does not build up on
				// earlier candidates.
				newName = String.Format(System.Globalization.CultureInfo.CurrentCulture, Strings.CopyOf2, Convert.ToString(curName, System.Globalization.CultureInfo.CurrentCulture), copiedUserName);
				newName = newName.Replace(" ", string.Empty);
			}
			return newName;
		}
	}
}
