using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DalviRia
{
    /// <summary>
    /// Symmetric encryption of strings with one of the algorithms of <see cref="CryptoAlgorithm"/>,
    /// with the key and initialisation vector as given (their sizes must suit the algorithm); the
    /// result is Base64 text.
    /// </summary>
    internal static class Cryptography
    {
        public static string EncryptString(string plainText, CryptoAlgorithm algorithm, byte[] key, byte[] iv)
        {
            using (SymmetricAlgorithm cipher = Create(algorithm))
            using (ICryptoTransform transform = cipher.CreateEncryptor(key, iv))
            using (MemoryStream encrypted = new MemoryStream())
            {
                using (CryptoStream stream = new CryptoStream(encrypted, transform, CryptoStreamMode.Write))
                {
                    byte[] clear = Encoding.UTF8.GetBytes(plainText);
                    stream.Write(clear, 0, clear.Length);
                }
                return Convert.ToBase64String(encrypted.ToArray());
            }
        }

        private static SymmetricAlgorithm Create(CryptoAlgorithm algorithm)
        {
            switch (algorithm)
            {
                case CryptoAlgorithm.DES: return DES.Create();
                case CryptoAlgorithm.RC2: return RC2.Create();
                case CryptoAlgorithm.Rijndael: return Rijndael.Create();
                case CryptoAlgorithm.TripleDES: return TripleDES.Create();
                default: throw new CryptographicException("No encryption algorithm was selected.");
            }
        }
    }
}
