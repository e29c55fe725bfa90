using System;
using System.Security;
using Sage.Security.Cryptography;

namespace Sage.Business.Security
{
	/// <summary>
	/// Password hashes of the security users: SHA-256 of the user's GUID and the password, in
	/// Base64 (44 characters), so that equal passwords of two users hash differently.
	/// </summary>
	internal static class PasswordEncryptor
	{
		public static string EncryptPassword(string sUserGUID, SecureString ssPassword)
		{
			string sHex = Hasher.ComputeHash(Hasher.HashFunction.SHA256,
				(sUserGUID ?? "").ToUpperInvariant() + SecureStringHelper.ConvertSecureString(ssPassword));
			byte[] baHash = new byte[sHex.Length / 2];
			for (int i = 0; i < baHash.Length; i++)
			{
				baHash[i] = Convert.ToByte(sHex.Substring(i * 2, 2), 16);
			}
			return Convert.ToBase64String(baHash);
		}

		public static bool ValidPassword(string sUserGUID, SecureString ssPassword, string sPasswordHash, string sLinkedWindowsUser)
		{
			if (ssPassword == null || ssPassword.Length == 0 || string.IsNullOrEmpty(sPasswordHash))
			{
				return false;
			}
			return EncryptPassword(sUserGUID, ssPassword) == sPasswordHash;
		}
	}
}
