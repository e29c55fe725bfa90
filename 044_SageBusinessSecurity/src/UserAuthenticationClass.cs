using System;
using System.Collections;
using System.Data;

using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security.Properties;
using Sage.Diagnostics;

namespace Sage.Business.Security
{
	#region UserAuthenticationClass definition
	/// <summary>
	/// Authentication details of a security user.
	/// </summary>
	[Serializable]
	public class UserAuthenticationClass : IEntityUpdater
	{
		#region public attributes & methods
		private const string defUserId = "UAUSRID";
		private const string defLastFailedLogin = "UALFLD";
		private const string defLastFailedLoginTime = "UALFLT";
		private const string defLastSuccessfulLogin = "UALSLD";
		private const string defLastSuccessfulLoginTime = "UALSLT";
		private const string defLoginFailureCount = "UALFCT";
		private const string defLoginLockoutDate = "UALILD";
		private const string defLoginLockoutTime = "UALILT";
		private const string defLastLogout = "UALLOD";
		private const string defLastLogoutTime = "UALLOT";
		private const string defEnableDate = "UAENBLD";
		private const string defDisableDate = "UADBLD";
		private const string defForcePasswordUpdateAtNextLogin = "UAFPWUD";
		private const string defEnablePasswordChange = "UAEPWCG";
		private const string defPasswordNeverExpires = "UAPWNE";

		/// <summary>
		/// Name of entity 
		/// </summary>
		public static string EntityName
		{
			get
			{
				return "SecurityUserAuthentication";
			}
		}

		/// <summary>
		/// Name of the BusinessEntity for forcing the password update 
		/// </summary>
		public static string ForceUserPasswordUpdate
		{
			get
			{
				return "SecurityUserForcePasswordUpdate";
			}
		}

		/// <summary>
		/// Get the identifier for user ID.
		/// </summary>
		public static String UserIdentifier
		{
			get { return defUserId; }
		}

		/// <summary>
		/// Name of the BusinessEntity for reading the user authentication
		/// </summary>
		public static string RetrieveUserSpecificAuthenticationOperation
		{
			get
			{
				return "GetUserAuthenticationForUser";
			}
		}

		/// <summary>
		/// Name of the EnableDate column.
		/// </summary>
		public static String EnableDateColumnName
		{
			get { return defEnableDate; }
		}

		/// <summary>
		/// Name of the DisableDate column.
		/// </summary>
		public static String DisableDateColumnName
		{
			get { return defDisableDate; }
		}

		/// <summary>
		/// Name of the ForcePasswordUpdateAtNextLogin column.
		/// </summary>
		public static String ForcePasswordUpdateAtNextLoginColumnName
		{
			get { return defForcePasswordUpdateAtNextLogin; }
		}

		/// <summary>
		/// Load the data into the cached values.
		/// </summary>
		/// <param name="drUserAuthentication">the data row to use to load the data from</param>
		/// <param name="drv">the data row version from which to load the data</param>
		/// <returns>true if no auto increment or there is an explicit value, false if auto increment and new value needs to be merged into the dataset</returns>
		public bool LoadValues(DataRow drUserAuthentication, DataRowVersion drv)
		{
			ArgumentValidator.ValidateNonNullReference(drUserAuthentication, "User Authentication DataRow", typeof(UserAuthenticationClass).Name);

			// Each column is read with the given row version, so Original can be used to rebuild
			// the values as they were before edits.
			UserId = drUserAuthentication[defUserId, drv].ToString();
			// The failure count is a short, so the column must hold a value in the Int16 range.
			LoginFailureCount = DBConvertClass.ToInt16(drUserAuthentication[defLoginFailureCount, drv]);
			ForcePasswordUpdateAtNextLogin = DBConvertClass.ToBoolean(drUserAuthentication[defForcePasswordUpdateAtNextLogin, drv]);
			// defEnablePasswordChange is a "positive" statement, while the DisablePasswordChange property is a "negative" statement
			// so we have to invert it for correct behaviour
			DisablePasswordChange = !(DBConvertClass.ToBoolean(drUserAuthentication[defEnablePasswordChange, drv]));
			PasswordNeverExpires = DBConvertClass.ToBoolean(drUserAuthentication[defPasswordNeverExpires, drv]);

			// Empty date columns leave the field unchanged; on a new instance that is
			// DateTime.MinValue, which SaveValues reads as "not set".
			object objValue = drUserAuthentication[defLastFailedLogin, drv];
			if (!DBConvertClass.EmptyValue(objValue))
			{
				object objTime = drUserAuthentication[defLastFailedLoginTime, drv];
				// Date and time are kept in separate columns and joined here; SaveValues splits
				// them the same way.
				this.LastFailedLogin = DBConvertClass.ToDateTime(objValue, objTime);
			}

			objValue = drUserAuthentication[defLoginLockoutDate, drv];
			if (!DBConvertClass.EmptyValue(objValue))
			{
				object objTime = drUserAuthentication[defLoginLockoutTime, drv];
				this.LoginLockout = DBConvertClass.ToDateTime(objValue, objTime);
			}

			objValue = drUserAuthentication[defLastSuccessfulLogin, drv];
			if (!DBConvertClass.EmptyValue(objValue))
			{
				object objTime = drUserAuthentication[defLastSuccessfulLoginTime, drv];
				this.LastSuccessfulLogin = DBConvertClass.ToDateTime(objValue, objTime);
			}

			objValue = drUserAuthentication[defLastLogout, drv];
			if (!DBConvertClass.EmptyValue(objValue))
			{
				object objTime = drUserAuthentication[defLastLogoutTime, drv];
				this.LastLogout = DBConvertClass.ToDateTime(objValue, objTime);
			}

			objValue = drUserAuthentication[defEnableDate, drv];
			if (!DBConvertClass.EmptyValue(objValue))
			{
				// Enable and disable dates use one column each with no time part.
				EnableDate = Convert.ToDateTime(objValue);
			}
			else
			{
				// An empty enable date becomes MinValue, which SaveValues skips, so the column
				// stays empty when saved back.
				EnableDate = DateTime.MinValue;
			}

			objValue = drUserAuthentication[defDisableDate, drv];
			if (!DBConvertClass.EmptyValue(objValue))
			{
				DisableDate = Convert.ToDateTime(objValue);
			}
			else
			{
				// An empty disable date means "never disabled" and is kept as MaxValue, the same
				// as the field default.
				DisableDate = DateTime.MaxValue;
			}

			return true;
		}

		/// <summary>
		/// Load the data into the cached values.
		/// </summary>
		/// <param name="drUserAuthentication">the data row to use to load the data from</param>
		/// <returns>true if no auto increment or there is an explicit value, false if auto increment and new value needs to be merged into the dataset</returns>
		public bool LoadValues(DataRow drUserAuthentication)
		{
			return LoadValues(drUserAuthentication, DataRowVersion.Default);
		}

		/// <summary>
		/// Save the cached values to this security object
		/// </summary>
		/// <param name="drUserAuthentication">The user authentication data row to save to.</param>
		/// <returns>true if no auto increment, false if auto increment and new value needs to be merged into the dataset</returns>
		public bool SaveValues(DataRow drUserAuthentication)
		{
			ArgumentValidator.ValidateNonNullReference(drUserAuthentication, "User Authentication DataRow", typeof(UserAuthenticationClass).Name);

			// With no user id nothing is written and false is returned, so the row is left
			// unchanged.
			if (string.IsNullOrEmpty(UserId))
			{
				return false;
			}
			drUserAuthentication[defUserId] = UserId;

			// MinValue means the date was never set; the columns are left as they are and are not
			// cleared.
			if (DateTime.MinValue != this.LastFailedLogin)
			{
				drUserAuthentication[defLastFailedLogin] = DBConvertClass.ExtractDatePart(this.LastFailedLogin);
				drUserAuthentication[defLastFailedLoginTime] = DBConvertClass.ExtractTimePart(this.LastFailedLogin);
			}
			if (DateTime.MinValue != this.LastSuccessfulLogin)
			{
				drUserAuthentication[defLastSuccessfulLogin] = DBConvertClass.ExtractDatePart(this.LastSuccessfulLogin);
				drUserAuthentication[defLastSuccessfulLoginTime] = DBConvertClass.ExtractTimePart(this.LastSuccessfulLogin);
			}
			drUserAuthentication[defLoginFailureCount] = this.LoginFailureCount;
			if (DateTime.MinValue != this.LoginLockout)
			{
				drUserAuthentication[defLoginLockoutDate] = DBConvertClass.ExtractDatePart(this.LoginLockout);
				drUserAuthentication[defLoginLockoutTime] = DBConvertClass.ExtractTimePart(this.LoginLockout);
			}
			if (DateTime.MinValue != LastLogout)
			{
				drUserAuthentication[defLastLogout] = DBConvertClass.ExtractDatePart(this.LastLogout);
				drUserAuthentication[defLastLogoutTime] = DBConvertClass.ExtractTimePart(this.LastLogout);
			}
			// A MaxValue disable date is not skipped and is written to the column as is.
			if (DateTime.MinValue != EnableDate)
			{
				drUserAuthentication[defEnableDate] = EnableDate;
			}
			if (DateTime.MinValue != DisableDate)
			{
				drUserAuthentication[defDisableDate] = DisableDate;
			}
			drUserAuthentication[defForcePasswordUpdateAtNextLogin] = ForcePasswordUpdateAtNextLogin;
			// defEnablePasswordChange is a "positive" statement, while the DisablePasswordChange property is a "negative" statement
			// so we have to invert it for correct behaviour
			drUserAuthentication[defEnablePasswordChange] = !DisablePasswordChange;
			drUserAuthentication[defPasswordNeverExpires] = PasswordNeverExpires;

			return true;
		}

		/// <summary>
		/// Checks if the User Authentication values were updated.
		/// </summary>
		/// <param name="drPersistedUserAuthentication">the persisted data row</param>
		/// <returns>True if there were updates otherwise false</returns>
		public bool ValuesModified(DataRow drPersistedUserAuthentication)
		{
			// If there is no persisted user, the information is considered as updated.
			if (drPersistedUserAuthentication == null)
			{
				// A missing persisted row means the user is new, so it always counts as changed.
				return true;
			}

			// If the row is not unchanged, the user is considered as modified.
			if (drPersistedUserAuthentication.RowState != DataRowState.Unchanged)
			{
				// Added, deleted or already modified rows count as changed without comparing
				// fields.
				return true;
			}

			UserAuthenticationClass persistedUserAuthentication = new UserAuthenticationClass();
			// The persisted row is loaded into a fresh instance so its defaults match this one's
			// for empty columns; otherwise every empty date would look changed.
			persistedUserAuthentication.LoadValues(drPersistedUserAuthentication);
			if (persistedUserAuthentication.DisableDate != DisableDate ||
				persistedUserAuthentication.DisablePasswordChange != DisablePasswordChange ||
				persistedUserAuthentication.EnableDate != EnableDate ||
				persistedUserAuthentication.LastFailedLogin != LastFailedLogin ||
				persistedUserAuthentication.LastLogout != LastLogout ||
				persistedUserAuthentication.LastSuccessfulLogin != LastSuccessfulLogin ||
				persistedUserAuthentication.LoginFailureCount != LoginFailureCount ||
				persistedUserAuthentication.LoginLockout != LoginLockout ||
				persistedUserAuthentication.PasswordNeverExpires != PasswordNeverExpires ||
				persistedUserAuthentication.ForcePasswordUpdateAtNextLogin != ForcePasswordUpdateAtNextLogin ||
				persistedUserAuthentication.UserId != UserId
				)
			{
				return true;
			}
			return false;
		}

		
		/// <summary>
		/// Compares objects but ignores dates and date times.
		/// </summary>
		/// <param name="drs">The current row state</param>
		/// <param name="uacOriginal">The original object</param>
		/// <param name="sUserName">The user name</param>
		public void LogModificationDetails(DataRowState drs, UserAuthenticationClass uacOriginal, string sUserName)
		{
			if (uacOriginal != null)
			{
				// A shallow copy is used, so the logged "current" values are the ones at the time
				// of this call.
				UserAuthenticationClass uacPersisted = (this.MemberwiseClone() as UserAuthenticationClass);
				// Only modified rows are logged; added and deleted rows and a null original
				// produce no entry.
				if (drs == DataRowState.Modified)
				{
					string sValueChangeSummary = UserAuthenticationModificationDetails(uacOriginal, uacPersisted);
					if (!string.IsNullOrEmpty(sValueChangeSummary))
					{
						LogWrapper.LogEvent(string.Format(Resources.UserModifiedEvent, sUserName), sValueChangeSummary);
					}
				}
			}
		}

		/// <summary>
		/// Returns a description of all modifications on the object.
		/// </summary>
		/// <param name="uacOriginal">The original object.</param>
		/// <param name="uacCurrent">The current object</param>
		/// <returns>The description of all modifications on the object</returns>
		private string UserAuthenticationModificationDetails(UserAuthenticationClass uacOriginal, UserAuthenticationClass uacCurrent)
		{
			string sValueChanges = "";
			// Only the three password flags are compared; changes to dates, the failure count and
			// the id are not logged.
			if (uacOriginal.bPasswordNeverExpires != uacCurrent.bPasswordNeverExpires)
			{
				if (!string.IsNullOrEmpty(sValueChanges))
				{
					// A space is added only between entries, so one change has no extra space.
					sValueChanges = sValueChanges + " ";
				}
				sValueChanges = sValueChanges + string.Format(Resources.UserPasswordNeverExpires, uacCurrent.bPasswordNeverExpires);
			}

			if (uacOriginal.bForcePasswordUpdateAtNextLogin != uacCurrent.bForcePasswordUpdateAtNextLogin)
			{
				if (!string.IsNullOrEmpty(sValueChanges))
				{
					sValueChanges = sValueChanges + " ";
				}
				sValueChanges = sValueChanges + string.Format(Resources.UserPasswordMustChange, uacCurrent.bForcePasswordUpdateAtNextLogin);
			}

			if (uacOriginal.bDisablePasswordChange != uacCurrent.bDisablePasswordChange)
			{
				if (!string.IsNullOrEmpty(sValueChanges))
				{
					sValueChanges = sValueChanges + " ";
				}
				sValueChanges = sValueChanges + string.Format(Resources.UserPasswordCannotChange, uacCurrent.bDisablePasswordChange);
			}

			return sValueChanges;
		}

		/// <summary>
		/// user id in the dataset
		/// </summary>
		public string UserId
		{
			get
			{
				return sUserId;
			}
			set
			{
				sUserId = value;
			}
		}

		/// <summary>
		/// Last failed login of the user.
		/// </summary>
		public DateTime LastFailedLogin
		{
			get
			{
				return dtLastFailedLogin;
			}
			set
			{
				dtLastFailedLogin = value;
			}
		}

		/// <summary>
		/// Last successful login of the user.
		/// </summary>
		public DateTime LastSuccessfulLogin
		{
			get
			{
				return dtLastSuccessfulLogin;
			}
			set
			{
				dtLastSuccessfulLogin = value;
			}
		}

		/// <summary>
		/// Login failure count of the user.
		/// </summary>
		public short LoginFailureCount
		{
			get
			{
				return iLoginFailureCount;
			}
			set
			{
				iLoginFailureCount = value;
			}
		}

		/// <summary>
		/// Login lockout of the user.
		/// </summary>
		public DateTime LoginLockout
		{
			get
			{
				return dtLoginLockout;
			}
			set
			{
				dtLoginLockout = value;
			}
		}

		/// <summary>
		/// Last logout of the user.
		/// </summary>
		public DateTime LastLogout
		{
			get
			{
				return dtLastLogout;
			}
			set
			{
				dtLastLogout = value;
			}
		}

		/// <summary>
		/// Enable date of the user.
		/// </summary>
		public DateTime EnableDate
		{
			get
			{
				return dtEnableDate;
			}
			set
			{
				dtEnableDate = value;
			}
		}

		/// <summary>
		/// Disable date of the user.
		/// </summary>
		public DateTime DisableDate
		{
			get
			{
				return dtDisableDate;
			}
			set
			{
				dtDisableDate = value;
			}
		}

		/// <summary>
		/// Force password update at next login of the user.
		/// </summary>
		public bool ForcePasswordUpdateAtNextLogin
		{
			get
			{
				return bForcePasswordUpdateAtNextLogin;
			}
			set
			{
				bForcePasswordUpdateAtNextLogin = value;
			}
		}

		/// <summary>
		/// Disable password change of the user.
		/// </summary>
		public bool DisablePasswordChange
		{
			get
			{
				return bDisablePasswordChange;
			}
			set
			{
				bDisablePasswordChange = value;
			}
		}

		/// <summary>
		/// Password never expires of the user.
		/// </summary>
		public bool PasswordNeverExpires
		{
			get
			{
				return bPasswordNeverExpires;
			}
			set
			{
				bPasswordNeverExpires = value;
			}
		}

		#endregion
		#region private attributes
		private string sUserId;
		private DateTime dtLastFailedLogin;
		private DateTime dtLastSuccessfulLogin;
		private short iLoginFailureCount;
		private DateTime dtLoginLockout;
		private DateTime dtLastLogout;
		/// <summary>
		/// A new instance is enabled from today and forced to change its password at first login
		/// until loaded values replace these.
		/// </summary>
		private DateTime dtEnableDate = System.DateTime.Today;
		/// <summary>
		/// MaxValue stands for "no disable date".
		/// </summary>
		private DateTime dtDisableDate = DateTime.MaxValue;
		private bool bForcePasswordUpdateAtNextLogin = true;
		private bool bDisablePasswordChange;
		private bool bPasswordNeverExpires;
		#endregion
		#region Implementation of IEntityUpdater

		/// <summary>
		/// Commits the entity through the given entity service.
		/// </summary>
		/// <param name="entityService">the service into which the data is to be committed and retrieved from.</param>
		/// <param name="entity">the dataset to be saved</param>
		/// <param name="parameters">parameters that may be required by this method</param>
		public void UpdateEntity(Sage.Business.AOF.IEntityService entityService, DataSet entity,
			Hashtable parameters)
		{
			try
			{
			}
			finally
			{
				// The update runs in finally with no work in the try block, so it always reaches
				// the entity service.
				entityService.UpdateEntity(entity, parameters, null, true);
			}
		}
		#endregion
	}
	#endregion
}
