/*
 * Creates random keys for a symmetric algorithm chosen by name and can save them to a file. A
 * static list names the algorithms on offer. Each instance wraps one algorithm object, expands its
 * allowed key-size ranges into a flat list on first request, and generates keys on that object.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Security.Cryptography;

using DalviRia;

namespace Sage.Security.Cryptography
{
	/// <summary>
	/// Performs key generation for a symmetric algorithm.
	/// </summary>
	public sealed class KeyGenerator
	{
		/// <summary>
		/// Built-in .Net Framework symmetric cipher algorithms developed by Microsoft.
		/// </summary>
		static private readonly List<string> _algorithmNames;

		/// <summary>
		/// Symmetric cipher algorithm.
		/// </summary>
		private SymmetricAlgorithm _algorithm;

		/// <summary>
		/// Valid key sizes for the selected algorithm.
		/// </summary>
		private List<int> _legalKeySizes;

		/// <summary>
		/// Constructor.
		/// </summary>
		static KeyGenerator()
		{
			_algorithmNames = new List<string>();
			_algorithmNames.Add(CryptoAlgorithmName.DES);
			_algorithmNames.Add(CryptoAlgorithmName.RC2);
			_algorithmNames.Add(CryptoAlgorithmName.Rijndael);
			_algorithmNames.Add(CryptoAlgorithmName.TripleDES);
		}

		/// <summary>
		/// Gets built-in .Net Framework symmetric cipher algorithms developed by Microsoft.
		/// </summary>
		static public ReadOnlyCollection<string> AlgorithmNames
		{
			get
			{
				return _algorithmNames.AsReadOnly();
			}
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="algorithmName">Name of the symmetric algorithm to use for key generation.</param>
		public KeyGenerator(string algorithmName)
		{
			// Any name the framework's algorithm factory recognizes is accepted, not only those
			// listed in AlgorithmNames.
			_algorithm = SymmetricAlgorithm.Create(algorithmName);
		}

		/// <summary>
		/// Gets valid key sizes for the algorithm.
		/// </summary>
		public ReadOnlyCollection<int> LegalKeySizes
		{
			get
			{
				// Built once per instance and then reused; the wrapped algorithm never changes, so
				// the list stays valid.
				if (_legalKeySizes == null)
				{
					_legalKeySizes = new List<int>();

					foreach (KeySizes keySizes in _algorithm.LegalKeySizes)
					{
						if (keySizes.SkipSize != 0)
						{
							// Steps through each range; e.g. a range of 128 to 256 with step 64
							// gives 128, 192 and 256.
							for (int i = keySizes.MinSize; i <= keySizes.MaxSize; i += keySizes.SkipSize)
								_legalKeySizes.Add(i);
						}
						else
						{
							// The reason we are checking if MinSize is different from the MaxSize is to not to add values twice if there is only
							// one legal key size.

							_legalKeySizes.Add(keySizes.MinSize);

							if (keySizes.MinSize != keySizes.MaxSize)
								_legalKeySizes.Add(keySizes.MaxSize);
						}
					}
				}

				return _legalKeySizes.AsReadOnly();
			}
		}

		/// <summary>
		/// Generates the key.
		/// </summary>
		/// <param name="keySize">Key size.</param>
		/// <returns>
		/// An array of bytes representing the generated key.
		/// </returns>
		public byte[] GenerateKey(int keySize)
		{
			// keySize is in bits, and a value outside LegalKeySizes makes this assignment throw,
			// so callers can choose from that list first.
			_algorithm.KeySize = keySize;

			// Each call makes a fresh random key of the requested size on the shared algorithm
			// object.
			_algorithm.GenerateKey();

			return _algorithm.Key;
		}

		/// <summary>
		/// Generates the key and writes it down to the file.
		/// </summary>
		/// <param name="keySize">Key size.</param>
		/// <param name="filePath">File path.</param>
		/// If the file exists, it will be overwritten without any confirmation.
		public void GenerateKeyToFile(int keySize, string filePath)
		{
			byte[] keyData = this.GenerateKey(keySize);

			// FileMode.Create truncates an existing file, and the file holds only the raw key
			// bytes, keySize / 8 of them, e.g. 24 bytes for a 192-bit key.
			using (FileStream fileStream = new FileStream(filePath, FileMode.Create))
			{
				fileStream.Write(keyData, 0, keyData.Length);
				fileStream.Close();
			}
		}
	}
}
