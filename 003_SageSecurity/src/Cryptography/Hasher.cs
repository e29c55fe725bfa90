/*
 * Hashes a string with one of several built-in algorithms and returns lowercase hex. It also
 * checks a string against such a hex value by hashing it again and comparing the text. A switch
 * over the enum picks the algorithm. The text is encoded as UTF-16 little-endian before hashing,
 * so results match only hashes made from the same encoding.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Sage.Security.Cryptography
{

	/// <example>
	/// 
	///   string hashValue1 = Hasher.ComputeHash(Hasher.HashFunction.SHA512, "NPEDS");
	///   string hashValue2 = Hasher.ComputeHash(Hasher.HashFunction.SHA512, "NPEDS");
	///   bool match = Hasher.ValidateHash(Hasher.HashFunction.SHA512, "NPEDS", hashValue2);
	///   
	/// </example>
	public class Hasher
	{
		/// <summary>
		/// Here are the built in .NET hash functions (hash algorithms).
		/// </summary>
		public enum HashFunction
		{
			SHA1,
			SHA256,
			SHA384,
			SHA512,
			MD5,
			RIPEMD160,
		};

		/// <summary>
		/// Use this static method to check a cleartext against a hash value.
		/// The cleartext is hashed with the supplied HashFunction and the result
		/// is compared to the given hash value.
		/// </summary>
		/// <param name="hashFunction"></param>
		/// <param name="plainTextVal"></param>
		/// <param name="hashValue"></param>
		/// <returns></returns>
		public static bool ValidateHash(HashFunction hashFunction, string plainTextVal, string hashValue)
		{
			if (string.IsNullOrEmpty(plainTextVal))
				throw new ArgumentNullException(Strings.PlainTextInvalid);

			if (string.IsNullOrEmpty(hashValue))
				throw new ArgumentNullException(Strings.HashValueTextInvalid);

			string computedHashValue = ComputeHash(hashFunction, plainTextVal);

			// Plain ordinal string comparison, so the stored value must be lowercase hex from the
			// same algorithm; an uppercase copy of a correct hash returns false.
			return computedHashValue == hashValue;
		}

		/// <summary>
		/// Use this static method to calculate a hash value from a cleartext.
		/// You must also supply a HashFunction. Please note that only specific
		/// hash functions are supported. We have to archeive a 100% dynamic
		/// link with cryptographic libraries for this to be fully extensible.
		/// One approach would be to use reflection to find any classes deriving
		/// from .NET standard hash definitions such as MD5CryptoServiceprovider.
		/// </summary>
		/// <param name="hashFunction"></param>
		/// <param name="plainTextVal"></param>
		/// <returns></returns>
		public static string ComputeHash(HashFunction hashFunction, string plainTextVal)
		{
			if (string.IsNullOrEmpty(plainTextVal))
				throw new ArgumentNullException(Strings.PlainTextInvalid);

			HashAlgorithm hash = null;

			switch ( hashFunction )
			{
				case HashFunction.SHA1:
					{
						hash = new SHA1Managed();
						break;
					}
				case HashFunction.SHA256:
					{
						hash = new SHA256Managed();
						break;
					}
				case HashFunction.SHA384:
					{
						hash = new SHA384Managed();
						break;
					}
				case HashFunction.SHA512:
					{
						hash = new SHA512Managed();
						break;
					}
				case HashFunction.MD5:
					{
						hash = new MD5CryptoServiceProvider();
						break;
					}
				case HashFunction.RIPEMD160:
					{
						hash = new RIPEMD160Managed();
						break;
					}
			}

			// Reached only with an enum value outside the listed cases, such as an integer cast to
			// HashFunction.
			if (hash == null)
				throw new InvalidOperationException(Strings.UndefinedHashAlgorithm);

			// Encoding.Unicode gives two bytes per character, so "NPEDS" becomes 10 input bytes.
			byte[] hashinput = Encoding.Unicode.GetBytes(plainTextVal);

			byte[] hashvalue = hash.ComputeHash(hashinput);

			StringBuilder sb = new StringBuilder();

			foreach (byte b in hashvalue)
			{
				// Each byte becomes two lowercase hex digits, e.g. 0x0A gives "0a", so the result
				// has twice as many characters as the digest has bytes: 128 for SHA512's 64 bytes.
				sb.Append(String.Format("{0:x2}", b));
			}

			return sb.ToString();
		}
	}
}
