namespace Sage.EstPervasiveDriver
{
	using System;
	using System.Text;


    /// <summary>
    /// Provides reversible encoding and decoding of password strings.
    /// </summary>
    public class PasswordFuncts
    {
		private const int m_maxPassword = 200;

        #region Constructors
        protected PasswordFuncts() { }
        #endregion

        /// <summary>
        /// Tests the password to see if it would pass traditional constraints.
        /// </summary>
        /// <param name="password"></param>
        private static void TestPassword(string password)
        {
            //FIRST - If the password is null there is a problem.
            if (password == null)
            {
                throw new NullReferenceException("The password cannot be empty/null.");
            }

            //SECOND - If the password is too long, there is an issue.
            if (password.Length > m_maxPassword)
            {
                throw new InvalidOperationException(
					string.Format("The password exceeds the maximum length. [{0}]", m_maxPassword));
            }
        }

        /// <summary>
        /// Encrypts the plainTextStr
        /// </summary>
        /// <param name="plainTextStr"></param>
		internal static void Encrypt(ref string plainTextStr)
        {
            if (plainTextStr != null)
            {
                //FIRST - Let's test our password to make sure it will successfully pass
                //  the test using the algorithm.
                TestPassword(plainTextStr);

                //SECOND - We need to turn our string out to a string builder so we can
                //  work with character data and not string data.
                StringBuilder sb = new StringBuilder(plainTextStr);

                for (int i = 0; i < plainTextStr.Length; i++)
                {
                    if (i + 1 == plainTextStr.Length)
                    {
                        sb[i] = Convert.ToChar((sb[i]
                            + (i + plainTextStr.Length) * 79) % 255 + 1);
                    }
                    else
                    {
                        sb[i] = Convert.ToChar((sb[i] + sb[i + 1]
                            + (i + plainTextStr.Length) * 79) % 255 + 1);
                    }
                }

                plainTextStr = sb.ToString();
            }
        }

        /// <summary>
        /// Decrypts the encryptedStr data.
        /// </summary>
        /// <param name="encryptedStr">
        /// The string that has been encrypted bia the Encrypted method (presumably).
        /// </param>
		internal static void Decrypt(ref string encryptedStr)
        {
            if (encryptedStr != null)
            {
                TestPassword(encryptedStr);

                StringBuilder sb = new StringBuilder(encryptedStr);

                for (int i = encryptedStr.Length - 1; i >= 0; i--)
                {
                    if (i == encryptedStr.Length - 1)
                    {
                        sb[i] = Convert.ToChar((sb[i] + 32383
                            - (i + encryptedStr.Length) * 79) % 255 + 1);
                    }
                    else
                    {
                        sb[i] = Convert.ToChar((sb[i] + 32383 - sb[i + 1]
                            - (i + encryptedStr.Length) * 79) % 255 + 1);
                    }
                }

                encryptedStr = sb.ToString();
            }
        }
    }
}
