namespace Sage.Security
{
    ///<summary>
    /// Strings class
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Strings
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Strings()
        {
        }

        /// <summary>
        /// resourceMan
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Sage.Security.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Culture
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        /// <summary>
        /// Looks up a localized string similar to The algorithm you specified does not contain the requisite attributes..
        /// </summary>
        internal static string AlgorithmAttributes
        {
            get
            {
                return ResourceManager.GetString("AlgorithmAttributes", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The block size must be between {0} bytes and {1} bytes..
        /// </summary>
        internal static string BlockSize
        {
            get
            {
                return ResourceManager.GetString("BlockSize", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to An exception has occured decrypting data from a stream..
        /// </summary>
        internal static string DecryptStreamExceptionMsg
        {
            get
            {
                return ResourceManager.GetString("DecryptStreamExceptionMsg", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Data Encryption Standard (DES).
        /// </summary>
        internal static string DES
        {
            get
            {
                return ResourceManager.GetString("DES", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to An exception has occured encrypting data from a stream..
        /// </summary>
        internal static string EncryptStreamExceptionMsg
        {
            get
            {
                return ResourceManager.GetString("EncryptStreamExceptionMsg", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The hash value text you specified is not valid..
        /// </summary>
        internal static string HashValueTextInvalid
        {
            get
            {
                return ResourceManager.GetString("HashValueTextInvalid", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to You do not have access to the requested information.
        /// </summary>
        internal static string IllegalAccessMsg
        {
            get
            {
                return ResourceManager.GetString("IllegalAccessMsg", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Input data cannot be null..
        /// </summary>
        internal static string InputDataNull
        {
            get
            {
                return ResourceManager.GetString("InputDataNull", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Key size must be {0} bits.  {1} bits are currently in use..
        /// </summary>
        internal static string KeySizeSummary
        {
            get
            {
                return ResourceManager.GetString("KeySizeSummary", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The secret key size must be between {0} bytes and {1} bytes are currently in use..
        /// </summary>
        internal static string MaxKeySize
        {
            get
            {
                return ResourceManager.GetString("MaxKeySize", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to - Secret Key Size {0} bytes - {1} bits.
        /// </summary>
        internal static string MinKeySize
        {
            get
            {
                return ResourceManager.GetString("MinKeySize", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The plain text you specified is not valid..
        /// </summary>
        internal static string PlainTextInvalid
        {
            get
            {
                return ResourceManager.GetString("PlainTextInvalid", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Rivest’s Cipher 2 (RC2).
        /// </summary>
        internal static string RC2
        {
            get
            {
                return ResourceManager.GetString("RC2", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Rijndael algorithm provided by Microsoft.
        /// </summary>
        internal static string Rijndael
        {
            get
            {
                return ResourceManager.GetString("Rijndael", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The salt key length {0} bits - is invalid for the algorithm..
        /// </summary>
        internal static string SaltKeyLength
        {
            get
            {
                return ResourceManager.GetString("SaltKeyLength", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The salt value is {0}. This should be an 8-byte value..
        /// </summary>
        internal static string SaltValueNull
        {
            get
            {
                return ResourceManager.GetString("SaltValueNull", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The secret key length {0} bits - is invalid for the algorithm..
        /// </summary>
        internal static string SecretKeyLength
        {
            get
            {
                return ResourceManager.GetString("SecretKeyLength", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The secret key is {0}. A key must be specified!.
        /// </summary>
        internal static string SecretKeyNull
        {
            get
            {
                return ResourceManager.GetString("SecretKeyNull", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to An exception has been thrown attempting to decrypt the password..
        /// </summary>
        internal static string SeriousDecryptProblem
        {
            get
            {
                return ResourceManager.GetString("SeriousDecryptProblem", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to An exception has been thrown attempting to encrypt the password..
        /// </summary>
        internal static string SeriousEncryptProblem
        {
            get
            {
                return ResourceManager.GetString("SeriousEncryptProblem", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The strong password must contain a digit..
        /// </summary>
        internal static string StrongPasswordDigit_Description
        {
            get
            {
                return ResourceManager.GetString("StrongPasswordDigit_Description", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The strong password must contain a digit..
        /// </summary>
        internal static string StrongPasswordDigit_Name
        {
            get
            {
                return ResourceManager.GetString("StrongPasswordDigit_Name", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The strong password can not be null or empty..
        /// </summary>
        internal static string StrongPasswordEmpty_Description
        {
            get
            {
                return ResourceManager.GetString("StrongPasswordEmpty_Description", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The strong password can not be null or empty..
        /// </summary>
        internal static string StrongPasswordEmpty_Name
        {
            get
            {
                return ResourceManager.GetString("StrongPasswordEmpty_Name", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The password value specified does not correspond to the strong password requirements..
        /// </summary>
        internal static string StrongPasswordInvalidCaption
        {
            get
            {
                return ResourceManager.GetString("StrongPasswordInvalidCaption", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The strong password must contain a lowercase value..
        /// </summary>
        internal static string StrongPasswordLowerCase_Description
        {
            get
            {
                return ResourceManager.GetString("StrongPasswordLowerCase_Description", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The strong password must contain a lowercase value..
        /// </summary>
        internal static string StrongPasswordLowerCase_Name
        {
            get
            {
                return ResourceManager.GetString("StrongPasswordLowerCase_Name", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The password can not be greater than {0} characters..
        /// </summary>
        internal static string StrongPasswordMaxChars_Description
        {
            get
            {
                return ResourceManager.GetString("StrongPasswordMaxChars_Description", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Maximum Password Characters.
        /// </summary>
        internal static string StrongPasswordMaxChars_Name
        {
            get
            {
                return ResourceManager.GetString("StrongPasswordMaxChars_Name", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The password can not be less than {0} characters..
        /// </summary>
        internal static string StrongPasswordMinChars_Description
        {
            get
            {
                return ResourceManager.GetString("StrongPasswordMinChars_Description", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Minimum Password Characters.
        /// </summary>
        internal static string StrongPasswordMinChars_Name
        {
            get
            {
                return ResourceManager.GetString("StrongPasswordMinChars_Name", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The password does not meet the strong password requirements.  Please select a new password..
        /// </summary>
        internal static string StrongPasswordOther_Description
        {
            get
            {
                return ResourceManager.GetString("StrongPasswordOther_Description", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Other.
        /// </summary>
        internal static string StrongPasswordOther_Name
        {
            get
            {
                return ResourceManager.GetString("StrongPasswordOther_Name", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The strong password must contain a special character..
        /// </summary>
        internal static string StrongPasswordSpecialChar_Description
        {
            get
            {
                return ResourceManager.GetString("StrongPasswordSpecialChar_Description", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The strong password must contain a special character..
        /// </summary>
        internal static string StrongPasswordSpecialChar_Name
        {
            get
            {
                return ResourceManager.GetString("StrongPasswordSpecialChar_Name", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The strong password must contain an uppercase value..
        /// </summary>
        internal static string StrongPasswordUpperCase_Description
        {
            get
            {
                return ResourceManager.GetString("StrongPasswordUpperCase_Description", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The strong password must contain an uppercase value..
        /// </summary>
        internal static string StrongPasswordUpperCase_Name
        {
            get
            {
                return ResourceManager.GetString("StrongPasswordUpperCase_Name", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Triple Data Encryption Algorithm (DES).
        /// </summary>
        internal static string TripleDES
        {
            get
            {
                return ResourceManager.GetString("TripleDES", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The hash algorithm is not defined..
        /// </summary>
        internal static string UndefinedHashAlgorithm
        {
            get
            {
                return ResourceManager.GetString("UndefinedHashAlgorithm", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The symmetric algorithm is not defined..
        /// </summary>
        internal static string UndefinedSymmetricAlgorithm
        {
            get
            {
                return ResourceManager.GetString("UndefinedSymmetricAlgorithm", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The hash algorithm is not supported..
        /// </summary>
        internal static string UnsupportedHashAlgorithm
        {
            get
            {
                return ResourceManager.GetString("UnsupportedHashAlgorithm", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The symmetric algorithm is not supported..
        /// </summary>
        internal static string UnsupportedSymmetricAlgorithm
        {
            get
            {
                return ResourceManager.GetString("UnsupportedSymmetricAlgorithm", resourceCulture);
            }
        }
    }
}
