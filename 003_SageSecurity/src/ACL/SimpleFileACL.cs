/*
 * Keeps a cached copy of one file's or folder's security descriptor, along with the access bits
 * and audit flags that apply to one chosen identity, and can add rules for that identity and write
 * them back. Every SetupACL overload ends in the IdentityReference overload. That overload resets
 * all state, loads the descriptor and folds each matching rule into the cached bits. The Has*
 * properties, HasAudit and Dump only read those cached bits, so they reflect the last successful
 * setup plus any rules this instance has written since. The Set* methods need a prior successful
 * SetupACL because they reuse the stored path, descriptor and identity.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using Sage.Diagnostics;

namespace Sage.Security.ACL
{
	/// <summary>
	/// This class is an object representing Access Control of a specified file or folder.
	/// Using the simple members in this class, developers can get a quick overview of the access control.
	/// 
	/// It can also be used to get the security object itself, so that it can be manipulated.
	/// If appropriate file permissions exist, the access control of the file can also be set
	/// via this class.
	/// </summary>
	public class SimpleFileACL
	{
		/// <summary>
		/// Path stored by the last SetupACL call; the Set* methods write back to this path and
		/// refuse to run while it is null or empty.
		/// </summary>
		string m_fullPathToFileOrDirectory = null;
		/// <summary>
		/// Bitwise union of FileSystemRights values held as an int; Allow rules OR in the bits no
		/// earlier Deny has claimed and Deny rules clear theirs, in the order applyAccessRule sees them.
		/// </summary>
		int m_fileSystemRights = 0;
		/// <summary>
		/// Bits claimed by Deny rules seen so far; later Allow rules cannot set them.
		/// </summary>
		int m_deniedFileSystemRights = 0;
		/// <summary>
		/// Holds the union of the flags of all audit rules applied for the identity.
		/// </summary>
		AuditFlags m_auditFlags = AuditFlags.None;
		/// <summary>
		/// Either a FileSecurity or a DirectorySecurity, depending on whether the path named a file
		/// or a folder; the write-back branches on this runtime type, and null means no descriptor
		/// is loaded.
		/// </summary>
		FileSystemSecurity m_currentFileSecurity = null;
		/// <summary>
		/// Identity whose rules are collected, and in whose name every new access or audit rule is
		/// created.
		/// </summary>
		IdentityReference m_identityReference = null;

		/// <summary>
		/// Constructor.
		/// </summary>
		public SimpleFileACL()
		{
			// Starts from the same empty state that a failed SetupACL leaves behind.
			this.resetRights();
		}

		/// <summary>
		/// Private method to take care of resetting all member variables.
		/// </summary>
		private void resetRights()
		{
			// Clearing every field together keeps the cache from mixing a new path with rights or
			// a descriptor left over from an earlier call.
			this.m_fullPathToFileOrDirectory = null;
			this.m_fileSystemRights = 0;
			this.m_deniedFileSystemRights = 0;

			this.m_auditFlags = AuditFlags.None;
			this.m_currentFileSecurity = null;
			this.m_identityReference = null;
		}

		/// <summary>
		/// Returns the currently selected identity.
		/// </summary>
		public IdentityReference CurrentIdentity
		{
			get
			{
				return this.m_identityReference;
			}
		}

		/// <summary>
		/// Setup the ACL data, by resetting all member variables and issue a new lookup
		/// of the ACL information for the specified file and the Windows NT account.
		/// </summary>
		/// <param name="fullPathToFileOrDirectory">
		/// A useful .NET method to help with retrieving a full path is:
		/// 
		///    string fullPath = Path.GetFullPath(mixedFileAndDirectoryPath);
		/// 
		/// </param>
		/// <param name="ntAccountName">
		/// Name of the Windows NT account, e.g.
		/// BUILTIN\Administrator
		/// BUILTIN\Administrators
		/// BUILTIN\Users
		/// BUILTIN\Guests
		/// BUILTIN\Backup Operators
		/// NT AUTHORITY\SYSTEM
		/// 
		/// To get your own account, think of logging in as in this sample:
		/// 
		///    string domainLogin = "domainUser"; // Account login on DMZ domain!
		///    string localLogin = Environment.MachineName; // Account login on local machine!
		///    
		///    string domainAndLocalLogin = Environment.MachineName + @"\" + domainLogin; // Combined
		///    
		///    NTAccount objLocalNTAccount = new NTAccount( domainAndLocalLogin );
		///    
		///    if ( objLocalNTAccount != null )
		///    {
		///      SecurityIdentifier objLocalSecID = objLocalNTAccount.Translate( typeof(SecurityIdentifier) ) as SecurityIdentifier;
		///    
		///      MessageBox.Show( objLocalSecID.Value );
		///    }
		///    
		/// </param>
		/// <returns>
		/// True if the file exists and the ACL has been initialized.
		/// </returns>
		public bool SetupACL(string fullPathToFileOrDirectory, string ntAccountName)
		{
			// The name is translated to a SecurityIdentifier and handed to the SID overload, so
			// rules are later matched by SID rather than by name; only IdentityNotMappedException
			// is caught here, so any other failure from Translate reaches the caller.
			NTAccount ntAccount = new NTAccount(ntAccountName);
			if (ntAccount != null)
			{
				try
				{
					SecurityIdentifier securityID = ntAccount.Translate(typeof(SecurityIdentifier)) as SecurityIdentifier;
					return this.SetupACL(fullPathToFileOrDirectory, securityID);
				}
				catch (IdentityNotMappedException ex)
				{
					// An unknown account name ends up here: the error is traced and the state is
					// cleared so no stale path or rights survive.
					ErrorTrace.WriteLine(this, ex.ToString());
					this.resetRights();
				}
				return false;
			}
			else
			{
				this.resetRights();
				return false;
			}
		}

		/// <summary>
		/// Setup the ACL data, by resetting all member variables and issue a new lookup
		/// of the ACL information for the specified file and the Windows NT account.
		/// </summary>
		/// <param name="fullPathToFileOrDirectory">
		/// A useful .NET method to help with retrieving a full path is:
		/// 
		///    string fullPath = Path.GetFullPath(mixedFileAndDirectoryPath);
		/// 
		/// </param>
		/// <param name="ntAccount">
		/// </param>
		/// <returns>
		/// True if the file exists and the ACL has been initialized.
		/// </returns>
		public bool SetupACL(string fullPathToFileOrDirectory, NTAccount ntAccount)
		{
			if (ntAccount != null)
			{
				try
				{
					// Unlike the string overload, every exception from the translation is caught,
					// traced and turned into false with cleared state.
					SecurityIdentifier securityID = ntAccount.Translate(typeof(SecurityIdentifier)) as SecurityIdentifier;
					return this.SetupACL(fullPathToFileOrDirectory, securityID);
				}
				catch (Exception ex)
				{
					ErrorTrace.WriteLine(this, ex.ToString());
					this.resetRights();
				}
				return false;
			}
			else
			{
				this.resetRights();
				return false;
			}
		}

		/// <summary>
		/// Setup the ACL data, by resetting all member variables and issue a new lookup
		/// of the ACL information for the specified file and the Windows NT account.
		/// </summary>
		/// <param name="fullPathToFileOrDirectory">
		/// A useful .NET method to help with retrieving a full path is:
		/// 
		///    string fullPath = Path.GetFullPath(mixedFileAndDirectoryPath);
		/// 
		/// </param>
		/// <param name="wellKnownSideType">
		/// The Security identifier type of the Windows NT account to setup information for.
		/// </param>
		/// <returns>
		/// True if the file exists and the ACL has been initialized.
		/// </returns>
		public bool SetupACL(string fullPathToFileOrDirectory, WellKnownSidType wellKnownSideType)
		{
			// The SID is built from the well-known type with a null domain SID and then takes the
			// same SecurityIdentifier path as the other overloads.
			return this.SetupACL(fullPathToFileOrDirectory, new SecurityIdentifier(wellKnownSideType, null));
		}

		/// <summary>
		/// Setup the ACL data, by resetting all member variables and issue a new lookup
		/// of the ACL information for the specified file and the Windows NT account.
		/// </summary>
		/// <param name="fullPathToFileOrDirectory">
		/// A useful .NET method to help with retrieving a full path is:
		/// 
		///    string fullPath = Path.GetFullPath(mixedFileAndDirectoryPath);
		/// 
		/// </param>
		/// <param name="identity">
		/// The Windows NT account to setup information for.
		/// </param>
		/// <returns>
		/// True if the file exists and the ACL has been initialized.
		/// </returns>
		public bool SetupACL(string fullPathToFileOrDirectory, WindowsIdentity identity)
		{
			if (identity != null)
			{
				// identity.User is the account's own SID; the group SIDs the identity carries are
				// not used, so only rules naming the account itself are counted.
				return this.SetupACL(fullPathToFileOrDirectory, identity.User);
			}
			else
			{
				this.resetRights();
				return false;
			}
		}

		/// <summary>
		/// Setup the ACL data, by resetting all member variables and issue a new lookup
		/// of the ACL information for the specified file and the Windows NT account.
		/// </summary>
		/// <param name="fullPathToFileOrDirectory">
		/// A useful .NET method to help with retrieving a full path is:
		/// 
		///    string fullPath = Path.GetFullPath(mixedFileAndDirectoryPath);
		/// 
		/// </param>
		/// <param name="securityId">
		/// The Windows NT account to setup information for.
		/// </param>
		/// <returns>
		/// True if the file exists and the ACL has been initialized.
		/// </returns>
		public bool SetupACL(string fullPathToFileOrDirectory, SecurityIdentifier securityId)
		{
			if (securityId != null)
			{
				// The cast makes overload resolution pick the IdentityReference overload, where
				// the real work happens; without it this call would resolve to this same method
				// and recurse.
				return this.SetupACL(fullPathToFileOrDirectory, securityId as IdentityReference);
			}
			else
			{
				this.resetRights();
				return false;
			}
		}

		/// <summary>
		/// Setup the Access control properties for a specific identity.
		/// </summary>
		/// <param name="fullPathToFileOrDirectory">Full path to the file or directory.</param>
		/// <param name="identityReference">The lookup object for the security identity you are interested in.</param>
		/// <returns>True if the file exists and the ACLs were setup properly for the user.</returns>
		public bool SetupACL(string fullPathToFileOrDirectory, IdentityReference identityReference)
		{
			// Resetting first means every early return below leaves the object cleared or only
			// partly set, never holding rights from a previous path.
			this.resetRights();

			if (String.IsNullOrEmpty(fullPathToFileOrDirectory) || identityReference == null)
				return false;

			// These fields are stored before the existence check, so for a missing path the method
			// returns false with the path and identity set but no descriptor; the Set* methods
			// still refuse to run because they also test the descriptor.
			this.m_fullPathToFileOrDirectory = fullPathToFileOrDirectory;
			this.m_identityReference = identityReference;

			try
			{
				// A file is tested before a folder, and that choice fixes whether a FileSecurity
				// or a DirectorySecurity is cached.
				if (File.Exists(this.m_fullPathToFileOrDirectory))
				{
					FileInfo fileInfo = new FileInfo(this.m_fullPathToFileOrDirectory);
					this.m_currentFileSecurity = fileInfo.GetAccessControl();
				}
				else if (Directory.Exists(this.m_fullPathToFileOrDirectory))
				{
					DirectoryInfo directoryInfo = new DirectoryInfo(this.m_fullPathToFileOrDirectory);
					this.m_currentFileSecurity = directoryInfo.GetAccessControl();
				}
				else
				{
					return false;
				}

				// Explicit and inherited rules are both read, with their identities expressed in
				// the same IdentityReference type as the requested identity, so the Equals test
				// below compares SID with SID or name with name.
				foreach (FileSystemAccessRule fileSystemAccessRule in this.m_currentFileSecurity.GetAccessRules(true, true, this.m_identityReference.GetType()))
				{
					// Only rules naming exactly this identity count; rules for groups it belongs
					// to are skipped.
					if (identityReference.Equals(fileSystemAccessRule.IdentityReference))
					{
						this.applyAccessRule(fileSystemAccessRule);
					}
				}

				foreach (FileSystemAuditRule fileSystemAuditRule in this.m_currentFileSecurity.GetAuditRules(true, true, this.m_identityReference.GetType()))
				{
					// As with access rules, only audit rules naming this exact identity are
					// applied, and each one adds its flags to the cached audit flags.
					if (identityReference.Equals(fileSystemAuditRule.IdentityReference))
					{
						this.applyAuditRule(fileSystemAuditRule);
					}
				}

				// True means the descriptor was read; it says nothing about rights, and the cached
				// bits may still be zero.
				return true;
			}
			catch (Exception ex)
			{
				// Any failure while reading rules ends up here; the cached bits may already hold
				// part of the rules, but the false result tells the caller not to rely on them.
				ErrorTrace.WriteLine("Exception while iterating through access rights: {0}", ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Return true if the selected identity has a specific file system right.
		/// </summary>
		/// <param name="right"></param>
		/// <returns></returns>
		public bool HasRight(FileSystemRights right)
		{
			// Every bit of the requested right must be present, so a composite right passes only
			// when all its parts are held. Example: with only ReadData cached, HasRight(ReadData)
			// is true but HasRight(Read) is false, because Read also needs the attribute,
			// extended-attribute and permission-read bits.
			return ((FileSystemRights)this.m_fileSystemRights & right) == right;
		}

		/// <summary>
		/// Return true if the selected identity has a specific audit flag.
		/// </summary>
		/// <param name="flag"></param>
		/// <returns></returns>
		public bool HasAudit(AuditFlags flag)
		{
			// Same all-bits test for audit flags: with Success cached, HasAudit(Success) is true
			// and HasAudit(Success | Failure) is false.
			return (flag & this.m_auditFlags) == flag;
		}

		#region FileSystemRights

		/// <summary>
		/// Returns true if the selected identity has AppendData rights.
		/// </summary>
		public bool HasAppendDataRight
		{
			get
			{
				return this.HasRight(FileSystemRights.AppendData);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has ChangePermissions rights.
		/// </summary>
		public bool HasChangePermissionsRight
		{
			get
			{
				return this.HasRight(FileSystemRights.ChangePermissions);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has CreateDirectories rights.
		/// </summary>
		public bool HasCreateDirectoriesRight
		{
			get
			{
				// CreateDirectories and AppendData share one value in FileSystemRights, so testing
				// AppendData gives the same answer.
				return this.HasRight(FileSystemRights.AppendData);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has CreateFiles rights.
		/// </summary>
		public bool HasCreateFilesRight
		{
			get
			{
				// CreateFiles and WriteData share one value in FileSystemRights, so this always
				// agrees with HasWriteDataRight.
				return this.HasRight(FileSystemRights.WriteData);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has Delete rights.
		/// </summary>
		public bool HasDeleteRight
		{
			get
			{
				return this.HasRight(FileSystemRights.Delete);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has DeleteSubdirectoriesAndFiles rights.
		/// </summary>
		public bool HasDeleteSubdirectoriesAndFilesRight
		{
			get
			{
				return this.HasRight(FileSystemRights.DeleteSubdirectoriesAndFiles);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has ExecuteFile rights.
		/// </summary>
		public bool HasExecuteFileRight
		{
			get
			{
				return this.HasRight(FileSystemRights.ExecuteFile);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has FullControl rights.
		/// </summary>
		public bool HasFullControlRight
		{
			get
			{
				// FullControl contains every other right, so this is true only when all of its
				// bits have been allowed and none of them cleared by a later Deny.
				return this.HasRight(FileSystemRights.FullControl);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has ListDirectory rights.
		/// </summary>
		public bool HasListDirectoryRight
		{
			get
			{
				// ListDirectory and ReadData share one value in FileSystemRights, so this always
				// agrees with HasReadDataRight.
				return this.HasRight(FileSystemRights.ReadData);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has Modify rights.
		/// </summary>
		public bool HasModifyRight
		{
			get
			{
				return this.HasRight(FileSystemRights.Modify);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has Read rights.
		/// </summary>
		public bool HasReadRight
		{
			get
			{
				return this.HasRight(FileSystemRights.Read);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has ReadAndExecute rights.
		/// </summary>
		public bool HasReadAndExecuteRight
		{
			get
			{
				return this.HasRight(FileSystemRights.ReadAndExecute);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has ReadAttributes rights.
		/// </summary>
		public bool HasReadAttributesRight
		{
			get
			{
				return this.HasRight(FileSystemRights.ReadAttributes);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has ReadData rights.
		/// </summary>
		public bool HasReadDataRight
		{
			get
			{
				return this.HasRight(FileSystemRights.ReadData);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has ReadExtendedAttributes rights.
		/// </summary>
		public bool HasReadExtendedAttributesRight
		{
			get
			{
				return this.HasRight(FileSystemRights.ReadExtendedAttributes);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has ReadPermissions rights.
		/// </summary>
		public bool HasReadPermissionsRight
		{
			get
			{
				return this.HasRight(FileSystemRights.ReadPermissions);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has Synchronize rights.
		/// </summary>
		public bool HasSynchronizeRight
		{
			get
			{
				return this.HasRight(FileSystemRights.Synchronize);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has TakeOwnership rights.
		/// </summary>
		public bool HasTakeOwnershipRight
		{
			get
			{
				return this.HasRight(FileSystemRights.TakeOwnership);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has Traverse rights.
		/// </summary>
		public bool HasTraverseRight
		{
			get
			{
				// Traverse and ExecuteFile share one value in FileSystemRights, so this always
				// agrees with HasExecuteFileRight.
				return this.HasRight(FileSystemRights.ExecuteFile);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has Write rights.
		/// </summary>
		public bool HasWriteRight
		{
			get
			{
				return this.HasRight(FileSystemRights.Write);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has WriteAttributes rights.
		/// </summary>
		public bool HasWriteAttributesRight
		{
			get
			{
				return this.HasRight(FileSystemRights.WriteAttributes);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has WriteData rights.
		/// </summary>
		public bool HasWriteDataRight
		{
			get
			{
				return this.HasRight(FileSystemRights.WriteData);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has WriteExtendedAttributes rights.
		/// </summary>
		public bool HasWriteExtendedAttributesRight
		{
			get
			{
				return this.HasRight(FileSystemRights.WriteExtendedAttributes);
			}
		}

		/// <summary>
		/// Returns true if the file access rules are protected on the file system.
		/// </summary>
		public bool AreAccessRulesProtected
		{
			get
			{
				// Reports whether inheritance from the parent is blocked on the loaded descriptor;
				// false whenever no descriptor is loaded.
				return (this.m_currentFileSecurity != null) ? this.m_currentFileSecurity.AreAccessRulesProtected : false;
			}
		}

		#endregion

		#region AuditFlags

		/// <summary>
		/// Returns true if the selected identity has audit failure rights.
		/// </summary>
		public bool AuditFailures
		{
			get
			{
				return this.HasAudit(AuditFlags.Failure);
			}
		}

		/// <summary>
		/// Returns true if the selected identity has audit none rights.
		/// </summary>
		public bool AuditNone
		{
			get
			{
				return this.m_auditFlags == AuditFlags.None;
			}
		}

		/// <summary>
		/// Returns true if the selected identity has audit success rights.
		/// </summary>
		public bool AuditSuccess
		{
			get
			{
				return this.HasAudit(AuditFlags.Success);
			}
		}

		/// <summary>
		/// Returns true if the file audit rules are protected on the file system.
		/// </summary>
		public bool AreAuditRulesProtected
		{
			get
			{
				// Reports whether audit-rule inheritance is blocked on the loaded descriptor;
				// false whenever no descriptor is loaded.
				return (this.m_currentFileSecurity != null) ? this.m_currentFileSecurity.AreAuditRulesProtected : false;
			}
		}

		#endregion

		/// <summary>
		/// Dump all the settings to the text output.
		/// Useful for debugging.
		/// </summary>
		/// <returns></returns>
		public string Dump()
		{
			StringBuilder stringBuilder = new StringBuilder();

			// Prints whatever path the last SetupACL stored, which is empty after a failed setup
			// that cleared it.
			stringBuilder.AppendLine("Dumping file: " + this.m_fullPathToFileOrDirectory);

			// Because several rights share a value, pairs such as HasAppendDataRight and
			// HasCreateDirectoriesRight always print the same result.
			stringBuilder.AppendLine("HasAppendDataRight: " + this.HasAppendDataRight);
			stringBuilder.AppendLine("HasChangePermissionsRight: " + this.HasChangePermissionsRight);
			stringBuilder.AppendLine("HasCreateDirectoriesRight: " + this.HasCreateDirectoriesRight);
			stringBuilder.AppendLine("HasCreateFilesRight: " + this.HasCreateFilesRight);
			stringBuilder.AppendLine("HasDeleteRight: " + this.HasDeleteRight);
			stringBuilder.AppendLine("HasDeleteSubdirectoriesAndFilesRight: " + this.HasDeleteSubdirectoriesAndFilesRight);
			stringBuilder.AppendLine("HasExecuteFileRight: " + this.HasExecuteFileRight);
			stringBuilder.AppendLine("HasFullControlRight: " + this.HasFullControlRight);
			stringBuilder.AppendLine("HasListDirectoryRight: " + this.HasListDirectoryRight);
			stringBuilder.AppendLine("HasModifyRight: " + this.HasModifyRight);
			stringBuilder.AppendLine("HasReadRight: " + this.HasReadRight);
			stringBuilder.AppendLine("HasReadAndExecuteRight: " + this.HasReadAndExecuteRight);
			stringBuilder.AppendLine("HasReadAttributesRight: " + this.HasReadAttributesRight);
			stringBuilder.AppendLine("HasReadDataRight: " + this.HasReadDataRight);
			stringBuilder.AppendLine("HasReadExtendedAttributesRight: " + this.HasReadExtendedAttributesRight);
			stringBuilder.AppendLine("HasReadPermissionsRight: " + this.HasReadPermissionsRight);
			stringBuilder.AppendLine("HasSynchronizeRight: " + this.HasSynchronizeRight);
			stringBuilder.AppendLine("HasTakeOwnershipRight: " + this.HasTakeOwnershipRight);
			stringBuilder.AppendLine("HasTraverseRight: " + this.HasTraverseRight);
			stringBuilder.AppendLine("HasWriteRight: " + this.HasWriteRight);
			stringBuilder.AppendLine("HasWriteAttributesRight: " + this.HasWriteAttributesRight);
			stringBuilder.AppendLine("HasWriteDataRight: " + this.HasWriteDataRight);
			stringBuilder.AppendLine("HasWriteExtendedAttributesRight: " + this.HasWriteExtendedAttributesRight);

			return stringBuilder.ToString();
		}

		/// <summary>
		/// Set a specific access rights on a file.
		/// </summary>
		/// <param name="right"></param>
		/// <param name="accessControlType"></param>
		/// <returns></returns>
		public bool SetFileAccessRights(
			FileSystemRights right,
			AccessControlType accessControlType
			)
		{
			// Files take no inheritance, so the file forms pass None for inheritance and
			// propagation; this short form keeps the protection the descriptor was loaded with.
			return this.SetFileAccessRights(right, accessControlType, this.AreAccessRulesProtected, true);
		}

		/// <summary>
		/// Set a specific access rights on a file.
		/// </summary>
		/// <param name="right"></param>
		/// <param name="accessControlType"></param>
		/// <param name="isProtected"></param>
		/// <param name="isPreserved"></param>
		/// <returns></returns>
		public bool SetFileAccessRights(
			FileSystemRights right,
			AccessControlType accessControlType,
			bool isProtected,
			bool isPreserved
			)
		{
			return this.setAccessRights(right, InheritanceFlags.None, PropagationFlags.None, accessControlType, isProtected, isPreserved);
		}
		
		/// <summary>
		/// Set a specific access rights on a folder.
		/// </summary>
		/// <param name="right"></param>
		/// <param name="inheritanceFlags"></param>
		/// <param name="propagationFlags"></param>
		/// <param name="accessControlType"></param>
		/// <returns></returns>
		public bool SetFolderAccessRights(
			FileSystemRights right,
			InheritanceFlags inheritanceFlags,
			PropagationFlags propagationFlags,
			AccessControlType accessControlType
			)
		{
			// The short folder form keeps the protection the descriptor was loaded with, so
			// inheritance from the parent stays as enabled or blocked as it was.
			return this.SetFolderAccessRights(right, inheritanceFlags, propagationFlags, accessControlType, this.AreAccessRulesProtected, true);
		}

		/// <summary>
		/// Set a specific access rights on a folder.
		/// </summary>
		/// <param name="right"></param>
		/// <param name="inheritanceFlags"></param>
		/// <param name="propagationFlags"></param>
		/// <param name="accessControlType"></param>
		/// <param name="isProtected"></param>
		/// <param name="isPreserved"></param>
		/// <returns></returns>
		public bool SetFolderAccessRights(
			FileSystemRights right,
			InheritanceFlags inheritanceFlags,
			PropagationFlags propagationFlags,
			AccessControlType accessControlType,
			bool isProtected,
			bool isPreserved
			)
		{
			return this.setAccessRights(right, inheritanceFlags, propagationFlags, accessControlType, isProtected, isPreserved);
		}

		/// <summary>
		/// Set access rights on a file or folder.
		/// </summary>
		/// <param name="right"></param>
		/// <param name="inheritanceFlags"></param>
		/// <param name="propagationFlags"></param>
		/// <param name="accessControlType"></param>
		/// <param name="isProtected"></param>
		/// <param name="isPreserved"></param>
		/// <returns></returns>
		private bool setAccessRights(
			FileSystemRights right,
			InheritanceFlags inheritanceFlags,
			PropagationFlags propagationFlags,
			AccessControlType accessControlType,
			bool isProtected,
			bool isPreserved
			)
		{
			// Both guards tie writing to a successful SetupACL; the path alone is not enough,
			// since a missing path leaves the path set but the descriptor null.
			if (String.IsNullOrEmpty(this.m_fullPathToFileOrDirectory))
				return false;

			if (this.m_currentFileSecurity == null)
				return false;

			try
			{
				// Protection is set on the cached descriptor before the rule is added, so one
				// write-back stores both; with isProtected false, isPreserved has no effect, and
				// with isProtected true and isPreserved false, inherited rules are dropped from
				// the descriptor.
				this.m_currentFileSecurity.SetAccessRuleProtection(isProtected, isPreserved);

				FileSystemAccessRule accessRule = new FileSystemAccessRule(
					this.m_identityReference,
					right,
					inheritanceFlags,
					propagationFlags,
					accessControlType);

				// Changes only the cached descriptor; nothing reaches the disk until the
				// SetAccessControl call below.
				this.m_currentFileSecurity.AddAccessRule(accessRule);

				if (this.m_currentFileSecurity is FileSecurity)
				{
					// The cached bits are updated only after the write succeeds; if the write
					// throws, the catch returns false and the bits stay as they were, although the
					// cached descriptor already holds the new rule.
					File.SetAccessControl(this.m_fullPathToFileOrDirectory, this.m_currentFileSecurity as FileSecurity);
					this.applyAccessRule(accessRule);
					return true;
				}
				else if (this.m_currentFileSecurity is DirectorySecurity)
				{
					Directory.SetAccessControl(this.m_fullPathToFileOrDirectory, this.m_currentFileSecurity as DirectorySecurity);
					this.applyAccessRule(accessRule);
					return true;
				}

				ErrorTrace.WriteLine(this, "Unknown file security object.");

				return false;
			}
			catch (Exception ex)
			{
				ErrorTrace.WriteLine("SetFolderAccessRights failed: '{0}'", ex.ToString());
				return false;
			}
		}

		private void applyAccessRule(FileSystemAccessRule rule)
		{
			// Each rule changes the running total, so the order matters. Example: starting at 0,
			// an Allow for Modify sets every Modify bit, and a following Deny for Delete clears
			// only the Delete bit, so HasModifyRight turns false. If the Deny came first it would
			// claim Delete, and the Allow would then leave Delete unset.
			if (AccessControlType.Deny.Equals(rule.AccessControlType))
			{
				// if the rule's type is deny then BINARY NOT the input rights
				// and apply them to the current member rights
				this.m_fileSystemRights = this.m_fileSystemRights & ~(int)rule.FileSystemRights;
				this.m_deniedFileSystemRights = this.m_deniedFileSystemRights | (int)rule.FileSystemRights;
			}
			else if (AccessControlType.Allow.Equals(rule.AccessControlType))
			{
				// if the rule's type is Allow then BINARY OR the input rights
				// and apply them to the current member rights
				this.m_fileSystemRights = this.m_fileSystemRights | ((int)rule.FileSystemRights & ~this.m_deniedFileSystemRights);
			}
		}

		/// <summary>
		/// Set a specific audit on a file. This should include a logged in security identity.
		/// </summary>
		/// <param name="right"></param>
		/// <param name="flags"></param>
		/// <returns></returns>
		public bool SetFileAuditRights(
			FileSystemRights right,
			AuditFlags flags
			)
		{
			// File audit rules take no inheritance, and unlike the access setters there is no
			// protection argument, so the descriptor's audit protection stays as loaded.
			return this.setAuditRights(right, InheritanceFlags.None, PropagationFlags.None, flags);
		}

		/// <summary>
		/// Set a specific audit on a folder. This should include a logged in security identity.
		/// </summary>
		/// <param name="right"></param>
		/// <param name="inheritanceFlags"></param>
		/// <param name="propagationFlags"></param>
		/// <param name="flags"></param>
		/// <returns></returns>
		public bool SetFolderAuditRights(
			FileSystemRights right,
			InheritanceFlags inheritanceFlags,
			PropagationFlags propagationFlags,
			AuditFlags flags
			)
		{
			return this.setAuditRights(right, inheritanceFlags, propagationFlags, flags);
		}

		/// <summary>
		/// Set a specific audit on a file or folder. This should include a logged in security identity.
		/// </summary>
		/// <param name="right"></param>
		/// <param name="inheritanceFlags"></param>
		/// <param name="propagationFlags"></param>
		/// <param name="flags"></param>
		/// <returns></returns>
		private bool setAuditRights(
			FileSystemRights right,
			InheritanceFlags inheritanceFlags,
			PropagationFlags propagationFlags,
			AuditFlags flags
			)
		{
			if (String.IsNullOrEmpty(this.m_fullPathToFileOrDirectory))
				return false;

			if (this.m_currentFileSecurity == null)
				return false;

			try
			{
				FileSystemAuditRule fileSystemAuditRule = new FileSystemAuditRule(
					this.m_identityReference,
					right,
					inheritanceFlags,
					propagationFlags,
					flags);

				// Like the access path, this changes only the cached descriptor until the
				// SetAccessControl call below writes it.
				this.m_currentFileSecurity.AddAuditRule(fileSystemAuditRule);

				if (this.m_currentFileSecurity is FileSecurity)
				{
					File.SetAccessControl(this.m_fullPathToFileOrDirectory, this.m_currentFileSecurity as FileSecurity);
					// Adds this rule's flags to the cached flags, matching what SetupACL does while
					// reading rules.
					this.applyAuditRule(fileSystemAuditRule);
					return true;
				}
				else if (this.m_currentFileSecurity is DirectorySecurity)
				{
					Directory.SetAccessControl(this.m_fullPathToFileOrDirectory, this.m_currentFileSecurity as DirectorySecurity);
					this.applyAuditRule(fileSystemAuditRule);
					return true;
				}

				ErrorTrace.WriteLine(this, "Unknown file security object.");

				return false;
			}
			catch (Exception ex)
			{
				ErrorTrace.WriteLine("SetFolderAccessRights failed: '{0}'", ex.ToString());
				return false;
			}
		}

		private void applyAuditRule(FileSystemAuditRule rule)
		{
			// OR rather than assignment: after rules with Success and then Failure, both are
			// cached.
			this.m_auditFlags = this.m_auditFlags | rule.AuditFlags;
		}
	}
}
