/*
 * Encrypts and decrypts password strings through a DalviRia.Cryptography instance chosen by
 * algorithm name, with TripleDES as the default. Each constructor first compares this assembly's
 * public key with its calling assembly's key and throws SecurityException on a mismatch, so only
 * callers signed with the same key can build one. Every encrypt and decrypt overload lets
 * CryptographicException pass through unchanged and turns any other exception into a
 * CryptographicException with a resource message.
 */
using System;
using System.Reflection;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace Sage.Security.Cryptography.Utils
{
    public class PasswordGenerator
    {
        private readonly DalviRia.Cryptography _cryptography;

        public PasswordGenerator()
            : this(DalviRia.CryptoAlgorithmName.TripleDES)
        {
            // The chained constructor has already run before this body, so this check compares the
            // key against whoever called the parameterless constructor.
            if (Convert.ToBase64String(Assembly.GetExecutingAssembly().GetName().GetPublicKey()) != Convert.ToBase64String(Assembly.GetCallingAssembly().GetName().GetPublicKey()))
                throw new SecurityException(Strings.IllegalAccessMsg);
        }

        public PasswordGenerator(string cryptoAlgorithmName)
        {
            if (Convert.ToBase64String(Assembly.GetExecutingAssembly().GetName().GetPublicKey()) != Convert.ToBase64String(Assembly.GetCallingAssembly().GetName().GetPublicKey()))
                throw new SecurityException(Strings.IllegalAccessMsg);

            // The algorithm is resolved once here, and every later encrypt or decrypt call reuses
            // this instance.
            _cryptography = new DalviRia.Cryptography(DalviRia.Cryptography.GetCryptoAlgorithm(cryptoAlgorithmName));
        }

        public string EncryptPassword(string plainTextPassword, char[] secretKey, char[] salt)
        {
            try
            {
                // Key and salt are converted with ASCII, so any character above 127 becomes '?'. A
                // null array throws ArgumentNullException, which the general handler below reports
                // as a CryptographicException.
                return _cryptography.EncryptString(plainTextPassword, Encoding.ASCII.GetBytes(secretKey), Encoding.ASCII.GetBytes(salt));                
            }
            catch (CryptographicException edException)
            {
                throw edException;
            }
            catch (Exception)
            {
                // The original exception is not kept, so only the resource message reaches the
                // caller.
                throw new CryptographicException(Strings.SeriousEncryptProblem);                
            }
        }

        public string EncryptPassword(string plainTextPassword, byte[] secretKey, byte[] salt)
        {
            try
            {
                return _cryptography.EncryptString(plainTextPassword, secretKey, salt);                
            }
            catch ( CryptographicException edException )
            {
                // throw these exceptions to the consuming code, do not hide it among other exceptions.
                throw edException;
            }
            catch (Exception)
            {
                throw new CryptographicException(Strings.SeriousEncryptProblem);                
            }
        }

        public string DecryptPassword(string encryptedPassword, char[] secretKey, char[] salt)
        {
            try
            {
                // This uses the same ASCII conversion as encryption, so a char key matches its
                // byte form only when every character is ASCII.
                return _cryptography.DecryptString(encryptedPassword, Encoding.ASCII.GetBytes(secretKey), Encoding.ASCII.GetBytes(salt));                
            }
            catch (CryptographicException edException)
            {
                throw edException;
            }
            catch (Exception)
            {
                throw new CryptographicException(Strings.SeriousDecryptProblem);
            }
        }

        public string DecryptPassword(string encryptedPassword, byte[] secretKey, byte[] salt)
        {
            try
            {
                return _cryptography.DecryptString(encryptedPassword, secretKey, salt);                
            }
            catch (CryptographicException edException)
            {
                throw edException;
            }
            catch (Exception)
            {
                throw new CryptographicException(Strings.SeriousDecryptProblem);
            }
        }
    }
}
