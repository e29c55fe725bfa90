using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Globalization;
using System.Security;
using System.Security.Principal;
using Sage.Business.AOF;
using Sage.BISQL;
using Sage.Diagnostics;
using Sage.Security;
using Sage.Security.Cryptography;
using MinovioEncryptedEnvironmentStore = Sage.MINOVIO.Core.Encryption.EncryptedEnvironmentStore;
using System.IO;
using System.Runtime.InteropServices;
namespace Sage.Business.Security
{
	/// <summary>
	/// Summary description for UserServices.
	/// </summary>
	public class UserServices
	{
		#region Constructor, Destructor

		public UserServices()
		{

		}
		#endregion

		#region Methods

		#region Properties
		/// <summary>
		/// Password authentication policy attributes
		/// </summary>
		protected PasswordAuthenticationPolicyAttributes PolicyAttributes
		{
			get
			{
				if ( this.EntityService == null )
				{
					throw new System.InvalidOperationException("Entity service was not defined.");
				}

				if ( this.papa == null )
				{
					this.papa = SecurityServices.CachedPasswordPolicy();
				}
				return this.papa;
			}
			set
			{
				this.papa = value;
			}
		}
		#endregion
		#region Authentication
		/// <summary>
		/// Retrieves the user entity.
		/// </summary>
		/// <param name="aiType">Type of authentication identifier that is used to retrieve a user.</param>
		/// <param name="error">Authentication error.</param>
		/// <param name="bInstantiateCurrentUser">Whether to instantiate the current security context.</param>
		/// <param name="silent"></param>
		/// <returns>True if the correct user is retrieved. Otherwise false.</returns>
		protected bool RetrieveUserEntity( AuthenticationIdentifier aiType, ref UserError error, bool bInstantiateCurrentUser, bool silent )
		{
			string pcProgressMessageKey = "setup";

			try
			{ // catch anything for logging..
				string sQuery; Hashtable htParameters = new Hashtable();

				switch (aiType)
				{
					case AuthenticationIdentifier.SageIdentifier:
						pcProgressMessageKey = "handling SageIdentifier";
						ArgumentValidator.ValidateNonEmptyString(UserIdentifier, "user identifier",
							typeof(UserServices).Name);
						sQuery = UserClass.RetrieveSageUserOperation;
						htParameters["@SecurityUserName"] = UserIdentifier;
						break;
					case AuthenticationIdentifier.WindowsIdentifier:
						pcProgressMessageKey = "handling WindowsIdentifier";
						ArgumentValidator.ValidateNonEmptyString(UserIdentifier, "user identifier",
							typeof(UserServices).Name);
						sQuery = UserClass.RetrieveWindowsUserOperation;
						htParameters["@LinkedWindowsUser"] = (UserIdentifier == null || 0 == UserIdentifier.Length)
							? UserIdentifier
							: UserIdentifier.ToUpper();
						break;
					case AuthenticationIdentifier.CurrentWindowsIdentifier:
						pcProgressMessageKey = "handling CurrentWindowsIdentifier";
						sQuery = UserClass.RetrieveWindowsUserOperation;
						string pcWindowsIdentity = SecurityServices.CurrentWindowsIdentifier();
						htParameters["@LinkedWindowsUser"] = (pcWindowsIdentity == null || 0 == pcWindowsIdentity.Length)
							? pcWindowsIdentity
							: pcWindowsIdentity.ToUpper();
						break;
					default:
						pcProgressMessageKey = "handling default for '" + aiType.ToString() + "'";
						return false;
				}

				// In the current-windows-identity case, a Sage account need not exist or even be allowed
				// (because password expired, or whatever).  Doesn't matter.
				pcProgressMessageKey = "calling RetrieveUserEntities()";
				ucCachedUser = this.ueiEntityManager.RetrieveUserEntities(sQuery, htParameters);
				if (null == CachedUserClass && AuthenticationIdentifier.CurrentWindowsIdentifier == aiType && !PolicyAttributes.AuthenticationRequired)
				{
					// This will succeed w/o new Sage account.
					return true;
				}

				pcProgressMessageKey = "calling ValidateUserEntity()";
				return ValidateUserEntity(ref error, bInstantiateCurrentUser, silent);
			}
			catch (Exception pcException)
			{
				LogWrapper.LogError("RetrieveUserEntity() caught exception " + pcProgressMessageKey + ":  " + pcException.Message);
				throw;
			}
		}

		/// <summary>
		/// Release lockout of the current user
		/// </summary>
		/// <param name="bReleaseForLockout">The bit value whether it is currently in the process of releasing the user for lockout.</param>
		/// <returns>True if the user lockout has been released. Otherwise false</returns>
		protected bool ReleaseLockout( bool bReleaseForLockout )
		{
			ArgumentValidator.ValidateNonNullReference(CachedUserClass, "user class object",
				typeof(UserServices).Name);

			if ( !CachedUserClass.Locked )
			{
				// user is not locked..
				return true;
			}

			if ( PolicyAttributes.PermanentAccountLock )
			{
				if (bReleaseForLockout)
				{
					// once user locked, system lockout policy is changed to permanant
					LogWrapper.LogError(Properties.Resources.UserAccountSystemDisabled);
				}
				return false;
			}

			DateTime dtCurrentDateTime = PasswordAuthenticationPolicyAttributes.SecuredServerCurrentDateTime();
			DateTime dtLoginLockout = CachedUserClass.LastFailedLogin;
			if ( ( dtCurrentDateTime - dtLoginLockout ).TotalMinutes < PolicyAttributes.PasswordLockoutDuration )
			{ // ..and not yet for long enough
				if (bReleaseForLockout)
				{
					LogWrapper.LogError(Properties.Resources.UserAccountSystemDisabled);
				}
				return false;
			}

			// release the lockout for the user
			CachedUserClass.Locked = false;			
			return true;
		}

		/// <summary>
		/// Validate the current user fetched from the user entity
		/// </summary>
		/// <param name="error">Authentication error if the user is not verified.</param>
		/// <param name="bInstantiateCurrentUser">Whether to instantiate the current security credentials.</param>
		/// <param name="silent"></param>
		/// <returns>True if the user is verified. Otherwise false.</returns>
		protected bool ValidateUserEntity( ref UserError error, bool bInstantiateCurrentUser, bool silent )
		{
			// determine user validity

			// user not defined
			if ( null == CachedUserClass )
			{
				error = UserError.InvalidUserNameOrPassword;
				LogWrapper.LogError(Properties.Resources.AuthenticationFailureError);
				return false;
			}

			// manually disabled
			if ( CachedUserClass.Disabled )
			{
				error = UserError.DisabledUser;
				LogWrapper.LogError(Properties.Resources.UserAccountManuallyDisabled);
				return false;
			}

			// enable date
			DateTime dtCurrentDateTime = PasswordAuthenticationPolicyAttributes.SecuredServerCurrentDateTime();
			DateTime dtEnableDate = CachedUserClass.EnableDate;
			if ( dtEnableDate > dtCurrentDateTime )
			{
				error = UserError.DisabledUser;
				LogWrapper.LogError(Properties.Resources.UserAccountNotYetEnabled);
				return false;
			}

			// disable date
			DateTime dtDisableDate = CachedUserClass.DisableDate;
			if ( dtDisableDate < dtCurrentDateTime )
			{
				error = UserError.DisabledUser;
				LogWrapper.LogError(Properties.Resources.UserAccountExpired);
				return false;
			}

			// lockout
			if ( CachedUserClass.Locked && !ReleaseLockout(true) )
			{
					error = UserError.LockedUser;
					return false;
			}

			if ( PolicyAttributes.AuthenticationRequired &&
				!PolicyAttributes.UseWindowsAuthentication &&
				!PasswordEncryptor.ValidPassword( CachedUserClass.UserGUID,
				ssPassword,
				CachedUserClass.PasswordHash,
				CachedUserClass.LinkedWindowsUser ) )
			{
				error = UserError.InvalidUserNameOrPassword;
				ProcessInvalidAuthentication();
				return false;
			}

			// force change at next login
			if ( PolicyAttributes.AuthenticationRequired &&
				!PolicyAttributes.UseWindowsAuthentication &&
				CachedUserClass.ForcePasswordUpdateAtNextLogin )
			{
				error = UserError.ExpiredPassword;
				LogWrapper.LogError(Properties.Resources.PasswordExpired);
				return false;
			}

			// password age
			if ( PolicyAttributes.AuthenticationRequired &&
				!PolicyAttributes.UseWindowsAuthentication &&
				!CachedUserClass.PasswordNeverExpires )
			{
				int nPasswordAge = PasswordAge();
				if ( PolicyAttributes.PasswordExpired( nPasswordAge ) )
				{
					error = UserError.ExpiredPassword;
					LogWrapper.LogError(Properties.Resources.PasswordExpired);
					return false;
				}
			}

			error = UserError.NoError;

			// reset login failure count
			CachedUserClass.LoginFailureCount = 0;	

			if ( bInstantiateCurrentUser )
			{
				CachedUserClass.LastSuccessfulLogin = dtCurrentDateTime;
				SecurityServices.InstantiateUserCredentials( CachedUserClass, true );

				var store = new MinovioEncryptedEnvironmentStore();
				try
				{
					store.SetUserPassword(CachedUserClass.UserName, SecureStringHelper.ConvertSecureString(ssPassword));
				}
				catch (Exception ex)
				{
					LogWrapper.LogEvent(String.Format(Properties.Resources.SavingEncryptedPasswordToEnvironmentErrorFormat, ex.Message));
				}

				try
				{
					Server_Extensions.ResetPassword(CachedUserClass.UserName, SecureStringHelper.ConvertSecureString(ssPassword), SecureStringHelper.ConvertSecureString(ssPassword));
				}
				catch (FileNotFoundException)
				{
				}
				catch (Exception ex)
				{
					LogWrapper.LogEvent(String.Format(Properties.Resources.SQLResetPasswordError, ex.Message));
				}

				if ( !silent )
				{
					LogWrapper.LogEvent(String.Format(Properties.Resources.AuthenticationSuccessEvent, CachedUserClass.UserName));
				}

			}

			if ( !silent )
			{
				LogWrapper.LogEvent("Updating login information...");
				this.ueiEntityManager.SaveUserForLogin();
				LogWrapper.LogEvent("Login information updated.");
			}

			return true;

		}

		/// <summary>
		/// Updates users login failure count if the auth fails
		/// </summary>
		protected void ProcessInvalidAuthentication()
		{
			ArgumentValidator.ValidateNonNullReference(CachedUserClass, "user class obejct",
				typeof(UserServices).Name);

			if ( RetrieveUser() )
			{
				CachedUserClass.LastFailedLogin = PasswordAuthenticationPolicyAttributes.SecuredServerCurrentDateTime();
				int iFailureCount = CachedUserClass.LoginFailureCount + 1;

				CachedUserClass.LoginFailureCount = DBConvertClass.ToInt16(iFailureCount);

				if ( PolicyAttributes.LockAccount( iFailureCount ) )
				{
					CachedUserClass.Locked = true;
					CachedUserClass.LoginLockout = PasswordAuthenticationPolicyAttributes.SecuredServerCurrentDateTime();
					LogWrapper.LogEvent(Properties.Resources.UserAccountSystemDisabled);
				}
				else
				{
					LogWrapper.LogError(Properties.Resources.AuthenticationFailureError);
				}

				ueiEntityManager.SaveUser( CachedUserClass );
			}
		}

		/// <summary>
		/// Creates the local Sage account from the current windows user
		/// </summary>
		/// <param name="sCurrentIdentityName">The current windows user</param>
		protected UserAggregateClass CreateSageUserFromCurrentWindowsUser( string sCurrentIdentityName )
		{
			NewUser();
			CachedUserClass.Description = sCurrentIdentityName;
			CachedUserClass.LinkedWindowsUser = sCurrentIdentityName;
			CachedUserClass.UserName = CachedUserClass.LinkedWindowsUserPart;
			CachedUserClass.ForcePasswordUpdateAtNextLogin = true;
			CachedUserClass.UnhashedClearTextPassword = CachedUserClass.LinkedWindowsUserPart;  // Default new Sage user to account name.
			ueiEntityManager.SaveUser(CachedUserClass);
			return CachedUserClass;
		}
		#endregion
		#region Public Members
		#region Properties
		/// <summary>
		/// Setter for the entity service to be used.
		/// </summary>
		public Sage.Business.AOF.IEntityService EntityService
		{
			get
			{ return ueiEntityManager != null ? ueiEntityManager.EntityService : null; }
			set
			{
				if (null == ueiEntityManager)
				{
					ueiEntityManager = new UserEntityInteractions(value);
				}
				else
				{
					ueiEntityManager.EntityService = value;
				}
			}
		}
		/// <summary>
		/// Setter for the session info to be used to create the corresponding entity service.
		/// </summary>
		public Sage.AOF.ISession SessionInfo
		{
			set
			{
				ArgumentValidator.ValidateNonNullReference(value, "session", typeof(UserServices).Name);
				EntityService = AOF.EntityServiceFactory.Create(value);
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public string UserIdentifier { get { return sUserIdentifier; } set { sUserIdentifier = value; } }

		/// <summary>
		/// 
		/// </summary>
		public SecureString ClearTextPassword { set { ssPassword = value; } }

		/// <summary>
		/// 
		/// </summary>
		public string DomainIdentifier { get { return sDomainIdentifier; } set { sDomainIdentifier = value; } }

		/// <summary>
		/// Retrieves users.
		/// </summary>
		/// <param name="ies">Entity service.</param>
		/// <returns>Data table containing retrieved users.</returns>
		static public DataTable GetUsers( Sage.Business.AOF.IEntityService ies )
		{
			return UserEntityInteractions.GetUsers( ies );
		}

		/// <summary>
		/// 
		/// </summary>
		public static string AddDeleteActivityName
		{
			get { return "Add and Remove Users"; }
		}

		/// <summary>
		/// 
		/// </summary>
		public static string UpdateActivityName
		{
			get { return "Enable and Disable Users"; }
		}

		/// <summary>
		/// 
		/// </summary>
		public static string UpdatePasswordSettingsActivityName
		{
			get { return "Edit User Password Settings"; }
		}

		/// <summary>
		/// 
		/// </summary>
		public static StringCollection CopyActivityNames
		{
			get
			{
				return new StringCollection
				{
					AddDeleteActivityName,
					UpdatePasswordSettingsActivityName,
					RoleServices.AddRemoveUserAssociationActivityName
				};
			}
		}
		#endregion
		#region Utility Methods
		/// <summary>
		/// Determine if the given user name can be changed.
		/// </summary>
		/// <param name="sUserName">user name</param>
		/// <returns>true if the given user name can be changed, false otherwise.</returns>
		static public bool CanChangeUserName( string sUserName )
		{
			return false == SecurityServices.EnforceSecurityRestrictions() ||
				false == SecurityServices.CurrentUserIdentifier().Equals( sUserName );
		}

		/// <summary>
		/// Determine if cached user name can be changed.
		/// </summary>
		/// <returns>true if cached user name can be changed.</returns>
		public bool CanChangeUserName()
		{
			return null == CachedUserClass || CanChangeUserName( CachedUserClass.UserName );
		}
		#endregion
		#region CRUD

		/// <summary>
		/// Creates a new user
		/// </summary>
		/// <returns>True if a new user is created. Otherwise false.</returns>
		public bool NewUser()
		{
			ucCachedUser = ueiEntityManager.NewUser();
			return true;
		}

		/// <summary>
		/// Retrieves a user via its PK.
		/// </summary>
		/// <param name="sIdentifier">PK.</param>
		/// <returns>True if the user is found. Otherwise false.</returns>
		public bool RetrieveUserById( string sIdentifier )
		{
			if ( this.ueiEntityManager == null )
			{
				throw new System.InvalidOperationException( "Entity service has not been set." );
			}

			Hashtable htParameters = new Hashtable();
			htParameters[ "@SecurityUserId" ] = sIdentifier;

			// Use this method instead of this.ueiEntityManager.RetrieveUser( sIdentifier ) because
			// this retrieve method converts user roles into a delimited string.
			ucCachedUser = this.ueiEntityManager.RetrieveUserEntities( UserClass.RetrieveUserOperation,
				htParameters );
			if ( CachedUserClass != null && CachedUserClass.Locked )
			{
				ReleaseLockout( false );
			}
			return CachedUserClass != null;
		}

		/// <summary>
		/// Retrieves a user via its IDENT.
		/// </summary>
		/// <param name="sSageIdentifier">IDENT.</param>
		/// <returns>True if the user is found. Otherwise false.</returns>
		protected bool RetrieveUserByName( string sSageIdentifier )
		{
			if ( null == ueiEntityManager )
			{
				throw new System.InvalidOperationException( "Entity service has not been set." );
			}

			ucCachedUser = ueiEntityManager.RetrieveUser( sSageIdentifier );
			if ( CachedUserClass != null && CachedUserClass.Locked )
			{
				ReleaseLockout( false );
			}
			return CachedUserClass != null;
		}

		/// <summary>
		/// Retrieves a user via user identifier.
		/// </summary>
		/// <returns>True if the user is found. Otherwise false.</returns>
		public bool RetrieveUser()
		{
			return RetrieveUserByName( UserIdentifier );
		}

		/// <summary>
		/// Retrieves the user non-entity meta-cached value (to avoid messy validation, destructive rehydration, etc.) for checks...
		/// </summary>
		/// <returns>True if the user is found. Otherwise false.</returns>
		public bool RetrieveCachedUser()
		{
			ArgumentValidator.ValidateNonNullReference(this.UserIdentifier, "user identifier", typeof(UserServices).Name);

			System.Data.DataRow pcUserRow = DataAccessor.GetSageUserRow(this.UserIdentifier);
			if (pcUserRow == null)
			{
				return false;
			}

			UserClass pcUserClass = new UserClass();
			pcUserClass.LoadValues(pcUserRow);

			System.Data.DataRow pcAuthenRow = DataAccessor.GetUserAuthenticationRowForUser(pcUserClass.UserId);
			if (pcAuthenRow == null)
			{
				return false;
			}

			ucCachedUser = new UserAggregateClass();
			ucCachedUser.LoadValues(pcUserRow, pcAuthenRow);
			if (CachedUserClass != null && CachedUserClass.Locked)
			{
				ReleaseLockout(false);
			}
			return true;
		}

		/// <summary>
		/// Validates a user.
		/// </summary>
		/// <returns>True if the user is validated. Otherwise false.</returns>
		public bool VerifyUser()
		{
			if ( this.ueiEntityManager == null )
			{
				throw new System.InvalidOperationException( "Entity service has not been set." );
			}

			return this.ueiEntityManager.ValidateUserEntity( CachedUserClass );
		}

		/// <summary>
		/// Determines if cached user information is modified.
		/// </summary>
		/// <returns>True if cached user information is modified. Otherwise false.</returns>
		public bool UserModified()
		{
			if ( this.ueiEntityManager == null )
			{
				throw new System.InvalidOperationException( "Entity service has not been set." );
			}

			return this.ueiEntityManager.UserModified( CachedUserClass );
		}

		/// <summary>
		/// Saves the user.
		/// </summary>
		/// <returns>True if the user is saved. Otherwise false.</returns>
		public bool SaveUser()
		{
			if ( this.ueiEntityManager == null )
			{
				throw new System.InvalidOperationException( "Entity service has not been set." );
			}

			// Access is allowed, or throws.
			if ( true == CachedUserIsNew() )
			{
				SecurityServices.AccessAllowedWithException( AddDeleteActivityName );
			}
			else
			{
				SecurityServices.AccessAllowedWithException( UpdateActivityName );
			}

			return VerifyUser() && this.ueiEntityManager.SaveUser( CachedUserClass );
		}

		/// <summary>
		/// Determine if the given user can be deleted.
		/// </summary>
		/// <param name="reason">The reason if the user cannot be deleted.</param>
		/// <param name="details">Additional data related to the deletion failure; not always applicable.</param>
		/// <returns>true if the user is allowed to be deleted; false otherwise.</returns>
		public bool CanDeleteUser( out string reason, out string details )
		{
			reason = string.Empty;
			details = string.Empty;

			bool deletable = true;

			if ( null != CachedUserClass && SecurityServices.EnforceSecurityRestrictions() )
			{
				if ( false == SecurityServices.AccessAllowed( AddDeleteActivityName ) )
				{
					deletable = false;
					reason = System.String.Format( CultureInfo.CurrentCulture,
						Properties.Resources.DoNotHavePermissionToDeleteUsers,
						CachedUserClass.UserName );
				}
				else
				{
					// SPECIAL CASE.  Never allow user to delete themselves.
					if ( SecurityServices.CurrentUserIdentifier().Equals( CachedUserClass.UserName ) )
					{
						deletable = false;
						reason = Properties.Resources.CannotDeleteYourself;
					}
					else if ( SecurityServices.IsOnlyAdministrator( this.CachedUserClass.UserName ) )
					{
						deletable = false;
						reason = Properties.Resources.CannotDeleteTheLastAdmin_Instruction;
						details = Properties.Resources.CannotDeleteTheLastAdmin_Details;
					}
				}
			}

			return deletable;
		}

		/// <summary>
		/// Deletes a user
		/// </summary>
		/// <returns>True if the user is deleted. Otherwise false.</returns>
		public bool DeleteUser()
		{
			if ( null == CachedUserClass )
			{
				return true;
			}

			string reason, details;
			if ( false == CanDeleteUser( out reason, out details ) )
			{
				SecurityServices.ThrowSecurityException("user deletion");
			}

			return ueiEntityManager.DeleteUserEntity( CachedUserClass ); 
		}

		/// <summary>
		/// Copies a user
		/// </summary>
		/// <param name="srcUser">User to be copied from.</param>
		/// <returns>True if the user is copied. Otherwise false.</returns>
		public bool CopyUser( UserAggregateClass srcUser )
		{
			ArgumentValidator.ValidateNonNullReference( srcUser, "source user", typeof( UserServices ).Name );

			NewUser();
			CachedUserClass.Disabled = srcUser.Disabled;
			CachedUserClass.DisableDate = srcUser.DisableDate;
			CachedUserClass.DisablePasswordChange = srcUser.DisablePasswordChange;
			CachedUserClass.EnableDate = srcUser.EnableDate;
			CachedUserClass.ForcePasswordUpdateAtNextLogin = srcUser.ForcePasswordUpdateAtNextLogin;
			CachedUserClass.PasswordNeverExpires = srcUser.PasswordNeverExpires;
			ueiEntityManager.CopyUserRoles( srcUser.CachedUserClass.UserId );
			
			return true;
		}

		/// <summary>
		/// Copies a user
		/// </summary>
		/// <param name="sSageIdentifier">IDENT of the user to be copied from.</param>
		/// <returns>True if the user is copied. Otherwise false.</returns>
		public bool CopyUser( string sSageIdentifier )
		{
			if ( null == ueiEntityManager )
			{
				throw new System.InvalidOperationException( "Entity service has not been set." );
			}
			return CopyUser( ueiEntityManager.RetrieveUser( sSageIdentifier ) );
		}

		#endregion
		#region Authentication
		/// <summary>
		/// Authenticate a user
		/// </summary>
		/// <returns>True if the user is authenticated. Otherwise false.</returns>
		private bool _AuthenticateUser(bool silent)
		{
			string pcProgressMessageKey = "checking if AuthenticationRequired";
			try
			{
				if (false == PolicyAttributes.AuthenticationRequired)
				{
					return true;
				}

				pcProgressMessageKey = "checking if UseWindowsAuthentication";
				if (PolicyAttributes.UseWindowsAuthentication)
				{
					// Get the user's identity.

					pcProgressMessageKey = "getting password";
					bool bAuth = false;
					IntPtr pcUnmanagedPassword = Marshal.SecureStringToBSTR(ssPassword);
					try
					{
						pcProgressMessageKey = String.Format("calling GetWindowsIdentity( UID = '{0}', DID = '{1}', PWD = '{2}' )",
							(UserIdentifier == null ? "(null)" : UserIdentifier),
							(DomainIdentifier == null ? "(null)" : DomainIdentifier),
							"(NOT null)");
						bAuth =
							WindowsLoginHelper.GetWindowsIdentity(UserIdentifier, DomainIdentifier,
								Marshal.PtrToStringAuto(pcUnmanagedPassword)) != null;
					}
					finally
					{
						pcProgressMessageKey = "freeing password";
						Marshal.ZeroFreeBSTR(pcUnmanagedPassword);
					}
					pcProgressMessageKey = "calling RetrieveUserEntity(WindowsIdentifier)";
					return bAuth && RetrieveUserEntity(UserServices.AuthenticationIdentifier.WindowsIdentifier, ref authenticationError, true, silent);
				}

				pcProgressMessageKey = "calling RetrieveUserEntity(SageIdentifier)";
				return RetrieveUserEntity(UserServices.AuthenticationIdentifier.SageIdentifier, ref authenticationError, true, silent);
			}
			catch (Exception pcException)
			{
				LogWrapper.LogError("_AuthenticateUser() caught exception " + pcProgressMessageKey + ":  " + pcException.Message);
				throw;
			}
		}

		/// <summary>
		/// Authenticate a user
		/// </summary>
		/// <returns>True if the user is authenticated. Otherwise false.</returns>
		public bool AuthenticateSilent()
		{
			return _Authenticate(true);
		}

		/// <summary>
		/// Authenticate a user
		/// </summary>
		/// <returns>True if the user is authenticated. Otherwise false.</returns>
		public bool Authenticate()
		{
			return _Authenticate(false);
		}

		/// <summary>
		/// Authenticate a user
		/// </summary>
		/// <param name="silent"></param>
		/// <returns>True if the user is authenticated. Otherwise false.</returns>
		private bool _Authenticate(bool silent)
		{
			string pcProgressMessageKey = "calling _AuthenticateUser()";
			try
			{
				if (false == PolicyAttributes.AuthenticationRequired || PolicyAttributes.UseWindowsAuthentication)
				{
					return _AuthenticateUser(silent);
				}

				// Else use new-style authentication auth flow, to avoid messy validation issues, etc.

				// RetrieveUserEntity() doesn't return pasword hash to validate, so get here...
				pcProgressMessageKey = "calling RetrieveCachedUser()";
				if (!RetrieveCachedUser())
				{
					this.ucCachedUser = null;
				}

				pcProgressMessageKey = "calling ValidateUserEntity()";
				if (!silent)
				{
					LogWrapper.LogEvent("Calling ValidateUserEntity()...");
				}
				var bResult = ValidateUserEntity(ref this.authenticationError, true, silent);
				if (!silent)
				{
					LogWrapper.LogEvent(string.Format("ValidateUserEntity Result = {0}.", bResult ? "true" : "false"));
				}
				return bResult;
			}
			catch (Exception pcException)
			{
				LogWrapper.LogError(string.Format("Caught exception {0}; AR = {1}, UWA = {2}:  {3}",
					pcProgressMessageKey, PolicyAttributes.AuthenticationRequired ? "true" : "false", PolicyAttributes.UseWindowsAuthentication ? "true" : "false", pcException.Message));
				throw;
			}
		}

		/// <summary>
		/// Validates the crededntials per instruction.
		/// </summary>
		/// <param name="validationType">Type of the validation.</param>
		/// <param name="silent"></param>
		/// <returns>
		///   <c>true</c> if the specified validation type is valid; otherwise, <c>false</c>.
		/// </returns>
		public bool ValidateCredentials(AuthenticationIdentifier validationType, bool silent)
		{
			if ( RetrieveUserEntity( validationType, ref authenticationError, false, silent ) )
			{
				if ( CachedUserClass != null &&
					!PolicyAttributes.AuthenticationRequired &&
					!PolicyAttributes.UseWindowsAuthentication &&
					!PasswordEncryptor.ValidPassword( CachedUserClass.UserGUID,
					ssPassword,
					CachedUserClass.PasswordHash,
					CachedUserClass.LinkedWindowsUser ) )
				{
					authenticationError = UserError.InvalidUserNameOrPassword;
					return false;
				}

				return true;
			}
			else
			{
				if ( UserError.ExpiredPassword == authenticationError )
				{
					authenticationError = UserError.NoError;
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Expires all the passwords in the database
		/// </summary>
		public void ExpireAllUserPasswords()
		{
			if ( null == this.ueiEntityManager )
			{
				throw new System.InvalidOperationException( "Entity service has not been set." );
			}

			ueiEntityManager.ForceUserPasswordUpdate();
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="scUserIdentifiers"></param>
		/// <param name="bDisable"></param>
		public void BatchEnableDisableUsers( StringCollection scUserIdentifiers, bool bDisable )
		{
			if ( null == this.ueiEntityManager )
			{
				throw new System.InvalidOperationException( "Entity service has not been set." );
			}

			ueiEntityManager.BatchEnableDisableUsers( scUserIdentifiers, bDisable );
		}

		/// <summary>
		/// Gets the last authentication error
		/// </summary>
		/// <returns></returns>
		public UserError GetLastAuthenticationError()
		{
			return authenticationError;
		}

		/// <summary>
		/// Determines the number of days since the user changed their password
		/// </summary>
		public int PasswordAge()
		{
			if ( null == CachedUserPasswordHistoryDataTable ||
				0 == CachedUserPasswordHistoryDataTable.Rows.Count )
			{
				return 0;
			}

			DataRow row = UserPasswordHistoryClass.LastPasswordHistoryRow( CachedUserPasswordHistoryDataTable );
			if ( null != row )
			{
				UserPasswordHistoryClass pwUpdate = new UserPasswordHistoryClass();
				if ( pwUpdate.LoadValues( row ) )
				{
					DateTime dtCurrentDateTime = PasswordAuthenticationPolicyAttributes.SecuredServerCurrentDateTime();
					DateTime dtPasswordUpdate = pwUpdate.PasswordCreationDate;
					return ( dtCurrentDateTime - dtPasswordUpdate ).Days;
				}
			}

			return 0;
		}

		/// <summary>
		/// Update the user's password
		/// </summary>
		/// <param name="ssNewPassword">New password.</param>
		/// <returns>True if the password is updated successfully. Otherwise false.</returns>
		public bool UpdatePassword( SecureString ssNewPassword )
		{
			lastUpdatePasswordError = UpdatePasswordError.NoError;

			if ( PolicyAttributes.UseWindowsAuthentication )
			{
				lastUpdatePasswordError = UpdatePasswordError.AuthenticationNotRequired;
				return false;
			}

			UserError ue = UserError.NoError;
			if ( !RetrieveUserEntity( AuthenticationIdentifier.SageIdentifier, ref ue, false, false ) &&
				ue != UserError.ExpiredPassword )
			{
				lastUpdatePasswordError = UpdatePasswordError.InvalidUser;
				return false;
			}

			if ( CachedUserClass != null )
			{
				if ( CachedUserClass.DisablePasswordChange )
				{
					lastUpdatePasswordError = UpdatePasswordError.UserCannotUpdatePassword;
					return false;
				}

				int nPasswordAge = PasswordAge();
				if ( !CachedUserClass.ForcePasswordUpdateAtNextLogin &&
					!PolicyAttributes.AllowPasswordChange( nPasswordAge ) )
				{
					LogWrapper.LogError(string.Format(Properties.Resources.PasswordDurationError, PolicyAttributes.PasswordMinimumDuration - nPasswordAge));
					lastUpdatePasswordError = UpdatePasswordError.PasswordDurationError;
					return false;
				}

				if ( !PolicyAttributes.ValidPasswordComplexity( ssNewPassword ) )
				{
					LogWrapper.LogError(Properties.Resources.PasswordComplexityError);
					lastUpdatePasswordError = UpdatePasswordError.PasswordComplexityError;
					return false;
				}

				if ( !PolicyAttributes.ValidPasswordLength( ssNewPassword ) )
				{
					LogWrapper.LogError(string.Format(Properties.Resources.PasswordMinLengthError, PolicyAttributes.PasswordMinimumLength));
					lastUpdatePasswordError = UpdatePasswordError.PasswordMinLengthError;
					return false;
				}

				string sEncryptedPassword = PasswordEncryptor.EncryptPassword( CachedUserClass.UserGUID, 
					ssNewPassword );

				if ( PolicyAttributes.CheckPasswordHistory &&
					UserPasswordHistoryClass.PasswordFound( sEncryptedPassword,
					CachedUserPasswordHistoryDataTable,
					PolicyAttributes.PasswordHistoryCount ) )
				{
					LogWrapper.LogError(Properties.Resources.PasswordReuseError);
					lastUpdatePasswordError = UpdatePasswordError.PasswordReuseError;
					return false;
				}

				CachedUserClass.ForcePasswordUpdateAtNextLogin = false;
				CachedUserClass.PasswordHash = sEncryptedPassword;
				bool bRetVal = ueiEntityManager.SaveUser( CachedUserClass );
				if ( !bRetVal )
				{
					lastUpdatePasswordError = UpdatePasswordError.SaveError;
				}
				else
				{
					LogWrapper.LogEvent(string.Format(Properties.Resources.PasswordChangeSuccessEvent, CachedUserClass.UserName));
				}
				return bRetVal;
			}

			lastUpdatePasswordError = UpdatePasswordError.InvalidUser;
			return false;
		}

		/// <summary>
		/// Logout.
		/// </summary>
		public void Logout(bool silent = false)
		{
			if ( CachedUserClass != null && !silent )
			{
				CachedUserClass.LastLogout = PasswordAuthenticationPolicyAttributes.SecuredServerCurrentDateTime();
				ueiEntityManager.SaveUserLogInfo( CachedUserClass );
				LogWrapper.LogEvent(String.Format(Properties.Resources.UserLoggedOutEvent, CachedUserClass.UserName));
			}
		}

		/// <summary>
		/// Gets the last update password error
		/// </summary>
		/// <returns></returns>
		public UpdatePasswordError GetLastUpdatePasswordError()
		{
			return lastUpdatePasswordError;
		}

		#endregion
		#region Cached Values

		/// <summary>
		/// 
		/// </summary>
		public UserAggregateClass CachedUserClass
		{
			get { return ucCachedUser; }
		}

		/// <summary>
		/// 
		/// </summary>
		public DataTable CachedUserDataTable
		{
			get { return ueiEntityManager != null ? ueiEntityManager.CachedUserDataTable : null; }
		}

		/// <summary>
		/// 
		/// </summary>
		public DataTable CachedUserAuthenticationDataTable
		{
			get { return ueiEntityManager != null ? ueiEntityManager.CachedUserAuthenticationDataTable : null; }
		}

		/// <summary>
		/// 
		/// </summary>
		public DataTable CachedUserPasswordHistoryDataTable
		{
			get { return ueiEntityManager != null ? ueiEntityManager.CachedUserPasswordHistoryDataTable : null; }
		}

		/// <summary>
		/// 
		/// </summary>
		public DataTable CachedUserRolesDataTable
		{
			get { return ueiEntityManager != null ? ueiEntityManager.CachedUserRolesDataTable : null; }
		}

		/// <summary>
		/// The IRelationsServices object of the user roles.
		/// </summary>
		public IRelationsServices UserRolesRelations
		{
			get { return ueiEntityManager != null ? ueiEntityManager.UserRoleServices : null; }
		}

		/// <summary>
		/// Determines the enable/disable state of the cached user.
		/// </summary>
		/// <returns>True if the cached user is disabled, otherwise false.</returns>
		public bool CachedUserIsDisabled()
		{
			if ( CachedUserClass.Disabled )
			{
				return true;
			}

			DateTime dtCurrentDateTime = PasswordAuthenticationPolicyAttributes.SecuredServerCurrentDateTime();
			DateTime dtEnableDate = CachedUserClass.EnableDate;
			if ( dtEnableDate > dtCurrentDateTime )
			{
				return true;
			}

			DateTime dtDisableDate = CachedUserClass.DisableDate;
			if ( dtDisableDate < dtCurrentDateTime )
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Determines if cached user is new or not.
		/// </summary>
		/// <returns>True if cached user is new. Otherwise false.</returns>
		public bool CachedUserIsNew()
		{
			bool bRetVal = false;

			if ( CachedUserClass != null &&
				CachedUserDataTable == null )
			{
				bRetVal = true;
			}
			return bRetVal;
		}
		#endregion

		#endregion
		#endregion

		#region Types
		/// <summary>
		/// Authentication and validation identifiers
		/// </summary>
		public enum AuthenticationIdentifier
		{
			/// <summary>
			/// User name
			/// </summary>
			SageIdentifier,
			/// <summary>
			/// Windows user name.
			/// </summary>
			WindowsIdentifier,
			/// <summary>
			/// Whatever the current windows identity is evaluated by the system.
			/// </summary>
			CurrentWindowsIdentifier
		}

		/// <summary>
		/// Authentication error during user verification
		/// </summary>
		public enum UserError
		{
			/// <summary>
			/// No error
			/// </summary>
			NoError,
			/// <summary>
			/// User name not found.
			/// </summary>
			InvalidUserNameOrPassword,
			/// <summary>
			/// Password expired.
			/// </summary>
			ExpiredPassword,
			/// <summary>
			/// User account has been disabled.
			/// </summary>
			DisabledUser,
			/// <summary>
			/// User account has been locked.
			/// </summary>
			LockedUser
		}

		/// <summary>
		/// Enumeration of errors during password update
		/// </summary>
		public enum UpdatePasswordError
		{
			/// <summary>
			/// No error
			/// </summary>
			NoError,
			/// <summary>
			/// Invalid user for updating password
			/// </summary>
			InvalidUser,
			/// <summary>
			/// User determined not eligible to update password
			/// </summary>
			UserCannotUpdatePassword,
			/// <summary>
			/// Password for unauthenticated users can't be updated
			/// </summary>
			AuthenticationNotRequired,
			/// <summary>
			/// Password duration not met
			/// </summary>
			PasswordDurationError,
			/// <summary>
			/// Password complexity policy not met
			/// </summary>
			PasswordComplexityError,
			/// <summary>
			/// Password min length not met
			/// </summary>
			PasswordMinLengthError,
			/// <summary>
			/// Password reuse (history) policy not met
			/// </summary>
			PasswordReuseError,
			/// <summary>
			/// Problem encountered during database save operation
			/// </summary>
			SaveError
		}
		#endregion
		#region Members
		PasswordAuthenticationPolicyAttributes papa;

		private string sUserIdentifier;
		private SecureString ssPassword;
		private string sDomainIdentifier;

		UserAggregateClass ucCachedUser;
		UserEntityInteractions ueiEntityManager;

		UserError authenticationError;
		UpdatePasswordError lastUpdatePasswordError;
		#endregion
	}
}
