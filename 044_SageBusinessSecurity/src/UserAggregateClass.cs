using System;
using System.Data;
using System.Security;

using Sage.Diagnostics;

namespace Sage.Business.Security
{
	/// <summary>
	/// A user aggregation class combining the user and its authentication details.
	/// </summary>
	public class UserAggregateClass
	{
		/// <summary>
		/// Load the data into the cached values.
		/// </summary>
		/// <param name="drUser">the data row to use to load the data from</param>
		/// <param name="drUserAuthentication">the data row to use to load the data from</param>
		/// <returns>true if loaded, false if loading was not possible</returns>
		public bool LoadValues(DataRow drUser, DataRow drUserAuthentication)
		{
			// The flag stays set while the rows are read, so the EnableDate setter raises no
			// EnableDateChanging event for values that come from the database.
			bLoading = true;
			bool bRetValue = false;

			try
			{
				// The && stops early: if the user row cannot be loaded, the authentication row is
				// never read and false is returned.
				bRetValue = uc.LoadValues(drUser) &&
					uac.LoadValues(drUserAuthentication);
			}
			finally
			{
				// The flag is cleared in finally so an exception during loading cannot leave the
				// event switched off for later edits.
				bLoading = false;
			}

			return bRetValue;
		}

		/// <summary>
		/// Save the cached values to this security object
		/// </summary>
		/// <param name="drUser">The user data row to save to.</param>
		/// <param name="drUserAuthentication">The user authentication data row to save to.</param>
		/// <returns>true if no auto increment, false if auto increment and new value needs to be merged into the dataset</returns>
		public bool SaveValues(DataRow drUser, DataRow drUserAuthentication)
		{
			// The user row is written first because saving it can fix the user id, which the
			// authentication row needs as its key.
			uc.SaveValues(drUser);
			// The id is copied across so both rows point to the same user; without it a new user's
			// authentication row could be saved with no id or an old one.
			uac.UserId = uc.UserId;

			// False here means the authentication part did not save because the user id was empty;
			// the return value of the user save is ignored.
			return uac.SaveValues(drUserAuthentication);
		}

		/// <summary>
		/// initialise everything
		/// </summary>
		public UserAggregateClass()
		{
			// Both parts are created at once so every property can forward to them without null
			// checks, as long as the setters below are not given null.
			uc = new UserClass();
			uac = new UserAuthenticationClass();
		}

		private UserClass uc;
		private UserAuthenticationClass uac;
		private bool bLoading;

		/// <summary>
		/// The cached user class that this aggregation handles.
		/// </summary>
		public UserClass CachedUserClass
		{
			get
			{
				return uc as UserClass;
			}

			set
			{
				uc = value as UserClass;
			}
		}

		/// <summary>
		/// The cache user authentication class that this aggregation handles.
		/// </summary>
		public UserAuthenticationClass CachedUserAuthenticationClass
		{
			get
			{
				return uac as UserAuthenticationClass;
			}

			set
			{
				uac = value as UserAuthenticationClass;
			}
		}

		/// <summary>
		/// user id in the dataset
		/// </summary>
		public string UserId
		{
			get
			{
				return uc.UserId;
			}
		}

		/// <summary>
		/// Name of the user (max 30 chars)
		/// </summary>
		public string UserName
		{
			get
			{
				return uc.UserName;
			}

			set
			{
				uc.UserName = value;
			}
		}

		/// <summary>
		/// PasswordHash of the user (max 44 chars) - base64 encoded.
		/// </summary>
		public string PasswordHash
		{
			get
			{
				return uc.PasswordHash;
			}

			set
			{
				uc.PasswordHash = value;
			}
		}

		/// <summary>
		/// Password of the user (max 255 chars) - unencrypted!!! in ClearText.
		/// Only to be used, if no SecureString can be provided
		/// </summary>
		public string UnhashedClearTextPassword
		{
			set
			{
				uc.UnhashedClearTextPassword = value;
			}
		}

		/// <summary>
		/// the (hopefully) secure Password of the user - unencrypted!!!
		/// SecureString ensures that the memory is encrypted while runtime!
		/// The string will include the (case sensitive) password
		/// </summary>
		public SecureString UnhashedSecurePassword
		{
			set
			{
				uc.UnhashedSecurePassword = value;
			}
		}

		/// <summary>
		/// Description of the user (max 50 chars)
		/// </summary>
		public string Description
		{
			get
			{
				return uc.Description;
			}

			set
			{
				uc.Description = value;
			}
		}

		/// <summary>
		/// Initials of the user (max 3 chars)
		/// </summary>
		public string Initials
		{
			get
			{
				return uc.Initials;
			}

			set
			{
				uc.Initials = value;
			}
		}

		/// <summary>
		/// User Disabled flag
		/// If true, then this user cannot even log in (by them or by admin).
		/// </summary>
		public bool Disabled
		{
			get
			{
				return uc.Disabled;
			}

			set
			{
				uc.Disabled = value;
			}
		}

		/// <summary>
		/// Whether the user is locked out of the system via too many failed logins.
		/// This is weird but necessary for Clarion compatibility, unfortunately.
		/// </summary>
		public bool Locked
		{
			get
			{
				return uc.Locked;
			}

			set
			{
				// Only a change from locked to unlocked clears the failure count; setting true, or
				// false when already unlocked, keeps the count.
				if ((uc.Locked) && (!value))
				{
					// unlocking, so reset the failures
					this.LoginFailureCount = 0;
				}
				uc.Locked = value;
			}

		}

		/// <summary>
		/// User SystemUser flag
		/// If true, then this user has access to use this application
		/// </summary>
		public bool SystemUser
		{
			get
			{
				return uc.SystemUser;
			}

			set
			{
				uc.SystemUser = value;
			}
		}

		/// <summary>
		/// Name of the linked Windows user (example: "DOMAIN\Somename")
		/// </summary>
		public string LinkedWindowsUser
		{
			get
			{
				return uc.LinkedWindowsUser;
			}

			set
			{
				uc.LinkedWindowsUser = value;
			}
		}

		/// <summary>
		/// Name of the linked Windows domain part
		/// </summary>
		public string LinkedWindowsDomainPart
		{
			get
			{
				return uc.LinkedWindowsDomainPart;
			}
		}

		/// <summary>
		/// Name of the linked Windows user part
		/// </summary>
		public string LinkedWindowsUserPart
		{
			get
			{
				return uc.LinkedWindowsUserPart;
			}
		}

		/// <summary>
		/// Name of the linked Database user (example: "Domain_user") - MSSQL will append the current domain to it
		/// </summary>
		public string LinkedDatabaseUser
		{
			get
			{
				return uc.LinkedDatabaseUser;
			}

			set
			{
				uc.LinkedDatabaseUser = value;
			}
		}

		/// <summary>
		/// UserGUID of the user (max 41 chars)
		/// </summary>
		public string UserGUID
		{
			get
			{
				return uc.UserGUID;
			}

			set
			{
				uc.UserGUID = value;
			}
		}
		
		/// <summary>
		/// Last failed login of the user.
		/// </summary>
		public DateTime LastFailedLogin
		{
			get
			{
				return uac.LastFailedLogin;
			}

			set
			{
				uac.LastFailedLogin = value;
			}
		}

		/// <summary>
		/// Last successful login of the user.
		/// </summary>
		public DateTime LastSuccessfulLogin
		{
			get
			{
				return uac.LastSuccessfulLogin;
			}

			set
			{
				uac.LastSuccessfulLogin = value;
			}
		}

		/// <summary>
		/// Login failure count of the user.
		/// </summary>
		public short LoginFailureCount
		{
			get
			{
				return uac.LoginFailureCount;
			}

			set
			{
				uac.LoginFailureCount = value;
			}
		}

		/// <summary>
		/// Login lockout of the user.
		/// </summary>
		public DateTime LoginLockout
		{
			get
			{
				return uac.LoginLockout;
			}

			set
			{
				uac.LoginLockout = value;
			}
		}

		/// <summary>
		/// Last logout of the user.
		/// </summary>
		public DateTime LastLogout
		{
			get
			{
				return uac.LastLogout;
			}

			set
			{
				uac.LastLogout = value;
			}
		}

		/// <summary>
		/// The event arguments for who is changing the date.
		/// </summary>
		public class DateChangingEventArgs : EventArgs
		{
			public DateChangingEventArgs(DateTime date, string userName)
			{
				_date = date;
				_userName = userName;
			}

			public DateTime Date
			{
				get
				{
					return _date;
				}
			}

			public string UserName
			{
				get
				{
					return _userName;
				}
			}

			private DateTime _date;
			private String _userName;
		}

		/// <summary>
		/// Allows users to be created (added) with a disabled enable date.
		/// This is for ES 3. The changing method allows for checking the user name (error message),
		/// while the set accessor is the following method.
		/// A get may return a non disabled date. 
		/// </summary>
		public event EventHandler<DateChangingEventArgs> EnableDateChanging;

		/// <summary>
		/// Enable date of the user.
		/// Throws a "DateChanging" event to allow the user record to decide if we allow us to change this date.
		/// </summary>
		public DateTime EnableDate
		{
			get
			{
				return uac.EnableDate;
			}

			set
			{
				// The delegate is copied to a local so a handler removed on another thread between
				// the null check and the call cannot cause a null reference.
				EventHandler<DateChangingEventArgs> handler = EnableDateChanging;

				//event handler method. users should not be able to create or have a non enable date value
				//so that they are active right away.
				if (!bLoading && handler != null)
				{
					// Handlers run before the value is stored, so a handler that throws stops the
					// change and the old enable date stays in place.
					handler(this, new DateChangingEventArgs(value, UserName));
				}

				// The value is stored even when no handler is attached or while loading.
				this.uac.EnableDate = value;
			}
		}

		/// <summary>
		/// Disable date of the user.
		/// </summary>
		public DateTime DisableDate
		{
			get
			{
				return uac.DisableDate;
			}

			set
			{
				uac.DisableDate = value;
			}
		}

		/// <summary>
		/// Force password update at next login of the user.
		/// </summary>
		public bool ForcePasswordUpdateAtNextLogin
		{
			get
			{
				return uac.ForcePasswordUpdateAtNextLogin;
			}

			set
			{
				uac.ForcePasswordUpdateAtNextLogin = value;
			}
		}

		/// <summary>
		/// Disable password change of the user.
		/// </summary>
		public bool DisablePasswordChange
		{
			get
			{
				return uac.DisablePasswordChange;
			}

			set
			{
				uac.DisablePasswordChange = value;
			}
		}

		/// <summary>
		/// Password never expires of the user.
		/// </summary>
		public bool PasswordNeverExpires
		{
			get
			{
				return uac.PasswordNeverExpires;
			}

			set
			{
				uac.PasswordNeverExpires = value;
			}
		}
	}
}
