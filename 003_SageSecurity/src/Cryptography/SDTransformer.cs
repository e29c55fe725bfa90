using System;
using System.Security.Cryptography;
using System.Text;
using Sage.Diagnostics;
using System.Reflection;

namespace Sage.Security.Cryptography
{
    ///<summary>
    /// The Sage ChargeNowBroker Session Data encrypt[decrypt] utility class
    ///</summary>
    public class SDTransformer
    {
        ///<summary>
        /// a class level private constant
        ///</summary>
        private const int _maxSDSize = 100;
        ///<summary>
        /// a class level private constant
        ///</summary>
        private const int _minSDSize = 1;

        ///<summary>
        /// A parameterless private constructor, the class code is static, no class instances are needed, all methods and properties are static.
        ///</summary>
        private SDTransformer()
        {
        }

        ///<summary>
        /// Returns the SDSize allowed
        ///</summary>
        public static int MinSDSize
        {
            get
            {
                return _minSDSize;
            }
        }

        ///<summary>
        /// Returns the SDSize allowed
        ///</summary>
        public static int MaxSDSize
        {
            get
            {
                return _maxSDSize;
            }
        }

        ///<summary>
        /// This method accepts the SD value as the first parameter and the in/out direction value as the second parameter.  The method uses the DES Crypto
        /// Service to do In and Out data encryption and decryption, by using the Public key token and IV specified below.
        ///</summary>
        public static string Transform(string SD, Direction transformationDirection)
        {
            // Check for Null/Empty/Whitespace using our standard force a throw utility
            ArgumentValidator.ValidateNonEmptyString(SD, "SD", "SDTransformer:Transform");

            // Check to see if the SD data value is greater than the max SD Size, use our standard force a throw utility,
            if (transformationDirection == SDTransformer.Direction.In)
                ArgumentValidator.ValidateMaxStringLength(SD, "SD", "SDTransformer:Transform", SDTransformer.MaxSDSize);

            // Translate the SD to a byte array.
            Byte[] textToTransform = new Byte[SD.Length * 2];

            Encoding.Unicode.GetBytes(SD.ToCharArray(), 0, SD.Length, textToTransform, 0);
            // Declare our objects.
            Byte[] transformedText = null;
            byte[] PKT = Assembly.GetCallingAssembly().GetName().GetPublicKeyToken();
            byte[] IV = { 0x5C, 0x10, 0x6F, 0xB4, 0x18, 0x40, 0xD8, 0xEE };
            DESCryptoServiceProvider provider = new DESCryptoServiceProvider();

            // Evaluate the Encryption direction

            if (transformationDirection == SDTransformer.Direction.In)
            {
                // We are encrypting
                transformedText = provider.CreateEncryptor(PKT, IV).TransformFinalBlock(textToTransform, 0, textToTransform.Length);
            }
            else
            {
                // We are decrypting
                transformedText = provider.CreateDecryptor(PKT, IV).TransformFinalBlock(textToTransform, 0, textToTransform.Length);
            }

            // Return encrypted/decrypted data as a string
            return Encoding.Unicode.GetString(transformedText, 0, transformedText.Length);
        }

        ///<summary>
        /// An enum for the direction of the data transformations.
        ///</summary>
        public enum Direction
        {
            ///<summary>
            /// data in indicates encryption of data
            ///</summary>
            In,

            ///<summary>
            /// data out indicates decryption of data
            ///</summary>
            Out
        }
    }
}
