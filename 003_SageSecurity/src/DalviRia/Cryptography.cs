/*
 * Both public methods pass through Transform, which makes a fresh cipher of the chosen kind on
 * each call and draws its key and IV from one PBKDF2 stream over the caller's key and the SHA-256
 * hash of the salt. Nothing random enters, so DecryptString recovers the text only when given the
 * same algorithm, key and salt that were used to encrypt it.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DalviRia
{
    /// <summary>
    /// Symmetric encryption of strings with one of the algorithms of <see cref="CryptoAlgorithm"/>.
    /// The cipher key and initialisation vector are derived from the caller's key and salt
    /// (PBKDF2); the result is Base64 text.
    /// </summary>
    internal sealed class Cryptography
    {
        /// <summary>
        /// Changing this count changes every derived key and IV, so text that is already encrypted
        /// would no longer decrypt.
        /// </summary>
        private const int DerivationIterations = 1000;

        private readonly CryptoAlgorithm _algorithm;

        public Cryptography(CryptoAlgorithm algorithm)
        {
            // None is refused here, which is why CreateAlgorithm never has to handle it.
            if (algorithm == CryptoAlgorithm.None)
            {
                throw new CryptographicException("No encryption algorithm was selected.");
            }
            _algorithm = algorithm;
        }

        /// <summary>
        /// Maps an algorithm name (see <see cref="CryptoAlgorithmName"/>) to the algorithm.
        /// </summary>
        public static CryptoAlgorithm GetCryptoAlgorithm(string algorithmName)
        {
            if (string.IsNullOrEmpty(algorithmName))
            {
                return CryptoAlgorithm.None;
            }
            // Matching ignores case; a name that is not a member of the enum throws
            // ArgumentException.
            return (CryptoAlgorithm)Enum.Parse(typeof(CryptoAlgorithm), algorithmName, true);
        }

        public string EncryptString(string plainText, byte[] key, byte[] salt)
        {
            byte[] clear = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(Transform(clear, key, salt, true));
        }

        public string DecryptString(string cipherText, byte[] key, byte[] salt)
        {
            byte[] cipher = Convert.FromBase64String(cipherText);
            return Encoding.UTF8.GetString(Transform(cipher, key, salt, false));
        }

        private byte[] Transform(byte[] data, byte[] key, byte[] salt, bool encrypt)
        {
            // Hashing the salt gives PBKDF2 a 32-byte salt, whatever length the caller passes.
            using (SymmetricAlgorithm algorithm = CreateAlgorithm())
            using (SHA256 sha = SHA256.Create())
            using (Rfc2898DeriveBytes derived = new Rfc2898DeriveBytes(key, sha.ComputeHash(salt), DerivationIterations))
            {
                // Key bytes are drawn first and IV bytes next from the same stream; for TripleDES
                // that is 192/8 = 24 key bytes, then 64/8 = 8 IV bytes. Swapping the two reads
                // would change both values and break existing ciphertext.
                algorithm.Key = derived.GetBytes(algorithm.KeySize / 8);
                algorithm.IV = derived.GetBytes(algorithm.BlockSize / 8);
                using (ICryptoTransform transform = encrypt ? algorithm.CreateEncryptor() : algorithm.CreateDecryptor())
                using (MemoryStream output = new MemoryStream())
                {
                    // The CryptoStream is disposed before ToArray so that its final padded block
                    // is written to output.
                    using (CryptoStream stream = new CryptoStream(output, transform, CryptoStreamMode.Write))
                    {
                        stream.Write(data, 0, data.Length);
                    }
                    return output.ToArray();
                }
            }
        }

        private SymmetricAlgorithm CreateAlgorithm()
        {
            switch (_algorithm)
            {
                case CryptoAlgorithm.DES:
                    return DES.Create();
                case CryptoAlgorithm.RC2:
                    return RC2.Create();
                case CryptoAlgorithm.Rijndael:
                    return Rijndael.Create();
                default:
                    return TripleDES.Create();
            }
        }
    }
}
