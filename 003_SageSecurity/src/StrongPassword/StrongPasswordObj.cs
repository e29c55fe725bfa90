using System;
using System.Text.RegularExpressions;
using System.Collections;
using Sage.Security.Cryptography;

namespace Sage.Security.StrongPassword
{
    ///<summary>
    /// Implements a strong password data structure using the <see cref="StrongPasswordRequirement"/> enumeration.
    ///</summary>
    public class StrongPasswordObj
    {
        /// <summary>
        /// Minimum allowed length for a strong password.
        /// </summary>
        private const int m_minPasswordLength = 8;
        /// <summary>
        /// Maximum allowed length for a strong password.
        /// </summary>
        private const int m_maxPasswordLength = 255;

        internal const string m_strongPasswordPattern = "^(?=.{8,})(?=.*[a-z])(?=.*[A-Z])(?!.*\\s).*$";
        private static Regex m_strongPasswordRegex = new Regex(m_strongPasswordPattern);
        internal static string m_strongPasswordSpecialChars = "()`~!@$%^*-+=|\\{}[]:;>,.?/_";

        private string m_strongPassword;
        private BitArray m_requirementFlags;


        ///<summary>
        /// Generates a strong password using the helper class and returns 
        /// an instance decorated with the ISensitiveString interface. Avoid
        /// calling the ToString() method on the returned object.
        ///</summary> 
        public static ISensitiveString GenerateStrongPassword()
        {
            string strongPassword = CreateRandomSeed();
            StrongPasswordObj toTest = new StrongPasswordObj();

            while (true)
            {
                try
                {
                    toTest.SetPassword(strongPassword);
                    break;
                }
                catch (StrongPasswordException spe)
                {
                    FixPassword(spe.FailedRequirement, ref strongPassword);
                }
            }

            // Note: Avoid calling the ToString() method
            return SensitiveStringBuilder.Build(strongPassword);
        }

        private static string CreateRandomSeed()
        {
            byte[] randomBytes = new byte[16];
            using (System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
            {
                rng.GetBytes(randomBytes);
            }
            return BitConverter.ToString(randomBytes).Replace("-", String.Empty).ToLowerInvariant();
        }

        private static void FixPassword(StrongPasswordRequirement failedRequirement, ref string password)
        {
            switch (failedRequirement)
            {
                case StrongPasswordRequirement.Digit:
                    password = password + "2";
                    break;
                case StrongPasswordRequirement.Lowercase:
                    password = password + "z";
                    break;
                case StrongPasswordRequirement.MaxLength:
                    password = CreateRandomSeed();
                    break;
                case StrongPasswordRequirement.MinLength:
                    password = password + "z";
                    break;
                case StrongPasswordRequirement.SpecialCharacter:
                    password = password + "@";
                    break;
                case StrongPasswordRequirement.Uppercase:
                    password = password + "Z";
                    break;
                default:
                    break;
            }
        }


        ///<summary>
        /// Gets the minimum strong password length.
        ///</summary>
        public static int MinStrongPasswordLength
        {
            get
            {
                return m_minPasswordLength;
            }
        }


        ///<summary>
        /// Gets the maximum strong password length.
        ///</summary>
        public static int MaxStrongPasswordLength
        {
            get
            {
                return m_maxPasswordLength;
            }
        }


        ///<summary>
        /// Gets an empty, uninitialized strong password object.
        ///</summary>
        public static StrongPasswordObj Empty
        {
            get
            {
                return new StrongPasswordObj();
            }
        }

        // default to public attributes (minimal validation)
        private int m_currentMinPasswordLength = m_minPasswordLength;
        private int m_currentMaxPasswordLength = m_maxPasswordLength;
        private StrongPasswordRequirement m_currentValue = StrongPasswordRequirement.Digit;


        /// <summary>
        /// Initialize a strong password object with default property values.
        /// </summary>
        public StrongPasswordObj()
        {
            this.m_currentMinPasswordLength = MinStrongPasswordLength;
            this.m_currentMaxPasswordLength = MaxStrongPasswordLength;
            Clear();
        }

        /// <summary>
        /// Initialize a strong password object using the specified password and default 
        /// validation rules.
        /// </summary>
        /// <param name="strongPassword">The raw password to validate.</param>
        public StrongPasswordObj(string strongPassword) : this(strongPassword, m_minPasswordLength, m_maxPasswordLength) { }

        /// <summary>
        /// Initialize a strong password object using the a given password and security attribute settings.
        /// </summary>
        /// <param name="strongPassword">The raw password to validate.</param>
        /// <param name="customMinPasswordLength">The minimum valid password length used to instantiate the object.</param>
        /// <param name="customMaxPasswordLength">The maximum valid password length used to instantiate the object.</param>
        public StrongPasswordObj(string strongPassword, int customMinPasswordLength, int customMaxPasswordLength)
        {
            this.m_currentMinPasswordLength = customMinPasswordLength;
            this.m_currentMaxPasswordLength = customMaxPasswordLength;
            Clear();
            SetPassword(strongPassword);
        }

        internal StrongPasswordRequirement CurrentInvalidValue { get { return this.m_currentValue; } }

        /// <summary>
        /// Clear the characteristics for the strong password, including the value.
        /// </summary>
        public void Clear()
        {
            m_strongPassword = null;
            m_requirementFlags = new BitArray(Enum.GetValues(typeof(StrongPasswordRequirement)).Length, false);
            m_currentValue = StrongPasswordRequirement.Digit;
        }

        ///<summary>
        /// Gets the strong password string value.
        ///</summary>
        public string Password { get { return m_strongPassword; } }

        ///<summary>
        /// Gets a value indicating whether this instance is not null or empty.
        ///</summary>
        public bool IsNotNullOrEmpty { get { return m_requirementFlags.Get((int)StrongPasswordRequirement.NotNullOrEmpty); } }


        ///<summary>
        /// Gets a value indicating whether this instance has uppercase.
        ///</summary>
        public bool HasUppercase { get { return m_requirementFlags.Get((int)StrongPasswordRequirement.Uppercase); } }


        ///<summary>
        /// Gets a value indicating whether this instance has lowercase.
        ///</summary>
        public bool HasLowercase { get { return m_requirementFlags.Get((int)StrongPasswordRequirement.Lowercase); } }


        ///<summary>
        /// Gets a value indicating whether this instance has a digit.
        ///</summary>
        public bool HasDigit { get { return m_requirementFlags.Get((int)StrongPasswordRequirement.Digit); } }


        ///<summary>
        /// Gets a value indicating whether this instance has special character.
        ///</summary>
        public bool HasSpecialCharacter { get { return m_requirementFlags.Get((int)StrongPasswordRequirement.SpecialCharacter); } }


        ///<summary>
        /// Gets a value indicating whether this instance is min length valid.
        ///</summary>
        public bool IsMinLengthValid { get { return m_requirementFlags.Get((int)StrongPasswordRequirement.MinLength); } }

        ///<summary>
        /// Gets a value indicating whether this instance is max length valid.
        ///</summary>
        public bool IsMaxLengthValid { get { return m_requirementFlags.Get((int)StrongPasswordRequirement.MaxLength); } }

        /// <summary>
        /// Determines whether [is valid attribute] [the specified password security attribute].
        /// </summary>
        /// <param name="attribute">The password security attribute to validate.</param>
        /// <returns>
        /// 	<c>true</c> if [is valid attribute] [the specified attribute]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsValidAttribute(StrongPasswordRequirement attribute)
        {
            bool retVal = false;
            switch (attribute)
            {
                case StrongPasswordRequirement.NotNullOrEmpty:
                    retVal = IsNotNullOrEmpty;
                    break;
                case StrongPasswordRequirement.Digit:
                    retVal = HasDigit;
                    break;
                case StrongPasswordRequirement.Lowercase:
                    retVal = HasLowercase;
                    break;
                case StrongPasswordRequirement.MinLength:
                    retVal = IsMinLengthValid;
                    break;
                case StrongPasswordRequirement.MaxLength:
                    retVal = IsMaxLengthValid;
                    break;
                case StrongPasswordRequirement.SpecialCharacter:
                    retVal = HasSpecialCharacter;
                    break;
                case StrongPasswordRequirement.Uppercase:
                    retVal = HasUppercase;
                    break;
            }
            return retVal;
        }

        private bool testAttribute(StrongPasswordRequirement attribute)
        {
            bool retVal = false;

            if (m_strongPassword != null)
            {
                switch (attribute)
                {
                    case StrongPasswordRequirement.NotNullOrEmpty:
                        retVal = true;
                        break;
                    case StrongPasswordRequirement.MinLength:
                        if (m_strongPassword.Length >= m_currentMinPasswordLength)
                        {
                            retVal = true;
                        }
                        break;
                    case StrongPasswordRequirement.MaxLength:
                        if (m_strongPassword.Length <= m_currentMaxPasswordLength)
                        {
                            retVal = true;
                        }
                        break;
                    case StrongPasswordRequirement.SpecialCharacter:
                        foreach (char c in m_strongPassword)
                        {
                            if (m_strongPasswordSpecialChars.Contains(c.ToString()))
                            {
                                retVal = true;
                                break;
                            }
                        }
                        break;
                    default:
                        string pattern = null;
                        switch (attribute)
                        {
                            case StrongPasswordRequirement.Digit:
                                pattern = "(?=.*[0-9])";
                                break;
                            case StrongPasswordRequirement.Lowercase:
                                pattern = "(?=.*[a-z])";
                                break;
                            case StrongPasswordRequirement.Uppercase:
                                pattern = "(?=.*[A-Z])";
                                break;
                        }
                        retVal = Regex.IsMatch(m_strongPassword, pattern);
                        break;
                }
            }
            m_requirementFlags.Set((int)attribute, retVal);
            return retVal;
        }

        /// <summary>
        /// Sets the password.
        /// </summary>
        /// <param name="strongPassword">The strong password.</param>
        public void SetPassword(string strongPassword)
        {
            // clear it out
            Clear();

            // set it
            m_strongPassword = strongPassword;

            // test it
            bool isValid = true;
            StrongPasswordRequirement invalidAttribute = StrongPasswordRequirement.Digit;


            if (String.IsNullOrEmpty(strongPassword))
            {
                m_requirementFlags.Set((int)StrongPasswordRequirement.NotNullOrEmpty, false);

                throw new StrongPasswordException(StrongPasswordRequirement.NotNullOrEmpty);
            }

            foreach (int val in Enum.GetValues(typeof(StrongPasswordRequirement)))
            {
                if (!testAttribute((StrongPasswordRequirement)val))
                {
                    invalidAttribute = (StrongPasswordRequirement)val;
                    isValid = false;
                }
            }

            if (!isValid)
            {
                // failed at least one test.
                throw new StrongPasswordException(invalidAttribute);
            }
        }


        /// <summary>
        /// Checks all attributes for a valid strong password.
        /// </summary>
        /// <returns>True, if the strong password is valid, false otherwise.</returns>
        public bool IsStrongPasswordValid()
        {
            bool isValid = HasDigit && HasLowercase && HasSpecialCharacter && HasUppercase && IsMaxLengthValid && IsMinLengthValid && IsNotNullOrEmpty;

            return isValid;
        }

        /// <summary>
        /// Return a string representation of the strong password.
        /// </summary>
        /// <returns>A string representation of the strong password.</returns>
        public override string ToString()
        {
            return base.ToString();
        }
    }
}
