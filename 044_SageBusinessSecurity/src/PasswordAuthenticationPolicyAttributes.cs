using System;
using System.Data;
using System.Security;
using System.Xml;
using Sage.Business.AOF;
using Sage.Security.Cryptography;
using Sage.Security.StrongPassword;

namespace Sage.Business.Security
{
	/// <summary>
	/// The password authentication policy of the security store: one row of the entity
	/// "AuthenticationPolicy". Without a row, authentication is not required and no rule applies.
	/// Durations are in days, the lockout duration in minutes (0: only an administrator unlocks).
	/// </summary>
	public partial class PasswordAuthenticationPolicyAttributes
	{
		private const string EntityName = "AuthenticationPolicy";
		private const string RetrievePolicyOperation = "GetAuthenticationPolicy";
		private const string ServerDateTimeOperation = "GetServerDateTime";

		private const string defAuthenticationRequired = "ATHEBL";
		private const string defUseWindowsAuthentication = "USEWND";
		private const string defCustomPasswordPolicy = "CUSTPWD";
		private const string defPasswordMinimumLength = "MINPWDL";
		private const string defPasswordMaximumLength = "MAXPWDL";
		private const string defPasswordWarningDuration = "PWDWARN";
		private const string defPasswordMaximumDuration = "PWDEXPR";
		private const string defPasswordMinimumDuration = "MINPWDD";
		private const string defPasswordComplexityEnforced = "ENFPWDC";
		private const string defPasswordHistoryCount = "PWDHSTC";
		private const string defAccountRetryLimit = "ACTRTRL";
		private const string defPasswordLockoutDuration = "ACTLOD";
		private const string defRLSGloballyEnabled = "RLSGBLE";
		private const string defRLSValidBlankSecurityId = "RLSBLNK";

		public PasswordAuthenticationPolicyAttributes()
		{
		}

		/// <summary>
		/// Reads the policy from an "AuthenticationPolicy" element whose child elements are named
		/// as the policy's columns; the reader stands on that element.
		/// </summary>
		public PasswordAuthenticationPolicyAttributes(XmlReader reader)
		{
			int depth = reader.Depth;
			while (reader.Read() && reader.Depth > depth)
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					SetValue(reader.LocalName, reader.ReadElementContentAsString());
				}
			}
		}

		public static string UpdatePolicyActivityName
		{
			get { return "Edit Password Policy"; }
		}

		public bool AuthenticationRequired { get; set; }

		public bool UseWindowsAuthentication { get; set; }

		public bool CustomPasswordPolicy { get; set; }

		public short PasswordMinimumLength { get; set; }

		public short PasswordMaximumLength { get; set; }

		public int PasswordWarningDuration { get; set; }

		public int PasswordMaximumDuration { get; set; }

		public int PasswordMinimumDuration { get; set; }

		public bool PasswordComplexityEnforced { get; set; }

		public int PasswordHistoryCount { get; set; }

		/// <summary>Failed logins that lock the account; 0 never locks it.</summary>
		public int AccountRetryLimit { get; set; }

		public int PasswordLockoutDuration { get; set; }

		public bool RLSGloballyEnabled { get; set; }

		public bool RLSValidBlankSecurityId { get; set; }

		public bool CheckPasswordHistory
		{
			get { return PasswordHistoryCount > 0; }
		}

		/// <summary>A locked account stays locked until an administrator unlocks it.</summary>
		public bool PermanentAccountLock
		{
			get { return PasswordLockoutDuration == 0; }
		}

		public bool LockAccount(int iFailureCount)
		{
			return AccountRetryLimit > 0 && iFailureCount >= AccountRetryLimit;
		}

		public bool PasswordExpired(int iPasswordAge)
		{
			return PasswordMaximumDuration > 0 && iPasswordAge > PasswordMaximumDuration;
		}

		public bool AllowPasswordChange(int iPasswordAge)
		{
			return iPasswordAge >= PasswordMinimumDuration;
		}

		public bool ValidPasswordLength(int iLength)
		{
			return iLength >= PasswordMinimumLength && (PasswordMaximumLength <= 0 || iLength <= PasswordMaximumLength);
		}

		public bool ValidPasswordLength(SecureString ssPassword)
		{
			return ssPassword != null && ValidPasswordLength(ssPassword.Length);
		}

		/// <summary>
		/// With complexity enforced, the password must hold an upper and a lower case letter, a
		/// digit and a special character (the strong-password rules).
		/// </summary>
		public bool ValidPasswordComplexity(SecureString ssPassword)
		{
			if (!PasswordComplexityEnforced)
			{
				return true;
			}
			if (ssPassword == null || ssPassword.Length == 0)
			{
				return false;
			}
			try
			{
				new StrongPasswordObj(SecureStringHelper.ConvertSecureString(ssPassword), 1, int.MaxValue);
				return true;
			}
			catch (StrongPasswordException)
			{
				return false;
			}
		}

		/// <summary>
		/// Warn of the password's expiry from PasswordWarningDuration days before it expires.
		/// </summary>
		public bool WarnPasswordExpiration(int iPasswordAge)
		{
			return PasswordMaximumDuration > 0 && PasswordWarningDuration > 0
				&& iPasswordAge > PasswordMaximumDuration - PasswordWarningDuration;
		}

		public void SetPasswordDuration(int minimumDuration, int maximumDuration, int warningDuration)
		{
			PasswordMinimumDuration = minimumDuration;
			PasswordMaximumDuration = maximumDuration;
			PasswordWarningDuration = warningDuration;
		}

		/// <summary>
		/// Checks that the minimum and warning durations are below an expiring password's maximum
		/// duration; throws a row/column exception (an error message naming the column) if not.
		/// </summary>
		public bool VerifyPolicy()
		{
			if (PasswordMaximumDuration > 0 && PasswordMinimumDuration >= PasswordMaximumDuration)
			{
				throw new Sage.Data.AOF.RowColumnException(null, "PasswordMinimumDuration",
					string.Format(PasswordMinimumDuration == 1 ? Properties.Resources.PasswordMinimumDurationSingularError : Properties.Resources.PasswordMinimumDurationError, PasswordMinimumDuration),
					DataRowAction.Nothing, Sage.Data.AOF.RowColumnException.MessageType.ErrorMessage);
			}
			if (PasswordMaximumDuration > 0 && PasswordWarningDuration >= PasswordMaximumDuration)
			{
				throw new Sage.Data.AOF.RowColumnException(null, "PasswordWarningDuration",
					string.Format(PasswordWarningDuration == 1 ? Properties.Resources.PasswordWarningDurationSingularError : Properties.Resources.PasswordWarningDurationError, PasswordWarningDuration),
					DataRowAction.Nothing, Sage.Data.AOF.RowColumnException.MessageType.ErrorMessage);
			}
			return true;
		}

		/// <summary>Loads the policy from the store of the session.</summary>
		public void Load(Sage.AOF.ISession session)
		{
			Load(EntityServiceFactory.Create(session));
		}

		public void Load(IEntityService ies)
		{
			DataTable policy = ies.GetEntity(EntityName, RetrievePolicyOperation).Tables[0];
			if (policy.Rows.Count > 0)
			{
				foreach (DataColumn column in policy.Columns)
				{
					SetValue(column.ColumnName, policy.Rows[0][column]);
				}
			}
		}

		public void Save(IEntityService ies)
		{
			DataSet entity = ies.GetEntity(EntityName, RetrievePolicyOperation);
			DataTable policy = entity.Tables[0];
			DataRow row = policy.Rows.Count > 0 ? policy.Rows[0] : policy.NewRow();
			row[defAuthenticationRequired] = AuthenticationRequired;
			row[defUseWindowsAuthentication] = UseWindowsAuthentication;
			row[defCustomPasswordPolicy] = CustomPasswordPolicy;
			row[defPasswordMinimumLength] = PasswordMinimumLength;
			row[defPasswordMaximumLength] = PasswordMaximumLength;
			row[defPasswordWarningDuration] = PasswordWarningDuration;
			row[defPasswordMaximumDuration] = PasswordMaximumDuration;
			row[defPasswordMinimumDuration] = PasswordMinimumDuration;
			row[defPasswordComplexityEnforced] = PasswordComplexityEnforced;
			row[defPasswordHistoryCount] = PasswordHistoryCount;
			row[defAccountRetryLimit] = AccountRetryLimit;
			row[defPasswordLockoutDuration] = PasswordLockoutDuration;
			row[defRLSGloballyEnabled] = RLSGloballyEnabled;
			row[defRLSValidBlankSecurityId] = RLSValidBlankSecurityId;
			if (row.RowState == DataRowState.Detached)
			{
				policy.Rows.Add(row);
			}
			ies.UpdateEntity(entity);
		}

		/// <summary>
		/// The data store's clock, so that no workstation's clock decides lockouts and expiry.
		/// </summary>
		public static DateTime SecuredServerCurrentDateTime()
		{
			return (DateTime)RetrieveEntityService().GetScalarInfo(EntityName, ServerDateTimeOperation);
		}

		/// <summary>
		/// The entity service of the AppDomain's session, else of a new session of the configured
		/// session factory.
		/// </summary>
		public static IEntityService RetrieveEntityService()
		{
			return EntityServiceFactory.Create(SecurityServices.GetAppDomainSession() ?? SessionFactoryLoader.GetSession());
		}

		private void SetValue(string column, object value)
		{
			if (value == null || value is DBNull || (value is string && ((string)value).Length == 0))
			{
				return;
			}
			switch (column)
			{
				case defAuthenticationRequired: AuthenticationRequired = ToBoolean(value); break;
				case defUseWindowsAuthentication: UseWindowsAuthentication = ToBoolean(value); break;
				case defCustomPasswordPolicy: CustomPasswordPolicy = ToBoolean(value); break;
				case defPasswordMinimumLength: PasswordMinimumLength = Convert.ToInt16(value); break;
				case defPasswordMaximumLength: PasswordMaximumLength = Convert.ToInt16(value); break;
				case defPasswordWarningDuration: PasswordWarningDuration = Convert.ToInt32(value); break;
				case defPasswordMaximumDuration: PasswordMaximumDuration = Convert.ToInt32(value); break;
				case defPasswordMinimumDuration: PasswordMinimumDuration = Convert.ToInt32(value); break;
				case defPasswordComplexityEnforced: PasswordComplexityEnforced = ToBoolean(value); break;
				case defPasswordHistoryCount: PasswordHistoryCount = Convert.ToInt32(value); break;
				case defAccountRetryLimit: AccountRetryLimit = Convert.ToInt32(value); break;
				case defPasswordLockoutDuration: PasswordLockoutDuration = Convert.ToInt32(value); break;
				case defRLSGloballyEnabled: RLSGloballyEnabled = ToBoolean(value); break;
				case defRLSValidBlankSecurityId: RLSValidBlankSecurityId = ToBoolean(value); break;
			}
		}

		private static bool ToBoolean(object value)
		{
			string text = value as string;
			return text != null ? text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase) : Convert.ToBoolean(value);
		}
	}
}
