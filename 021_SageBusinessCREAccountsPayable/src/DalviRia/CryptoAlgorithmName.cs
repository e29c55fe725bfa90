/*
 * Supplies algorithm names as strings, one for each CryptoAlgorithm member. Each property returns
 * the simple Name of the matching abstract type in System.Security.Cryptography, such as
 * "TripleDES", and None returns an empty string.
 */
namespace DalviRia {
    using System;
	using System.Security.Cryptography;

    /// <summary>
    /// The names of Managed Encryption Algorighms.
    /// </summary>
    internal static class CryptoAlgorithmName
    {
        //
        // Public Properties
        //
        #region Public Properties

        #region None
        /// <summary>None</summary>
        public static string None
        {
            get
            {
                return String.Empty;
            }
        }
        #endregion

        #region DES
        /// <summary>DES</summary>
        public static string DES
        {
            get
            {
                // Inside this class, DES also names the property. Because typeof looks up only
                // types, this resolves to System.Security.Cryptography.DES through the using
                // directive.
                return typeof(DES).Name;
            }
        }
        #endregion

        #region RC2
        /// <summary>RC2</summary>
        public static string RC2
        {
            get
            {
                // Fully qualified so that the type, not the property of the same name, is meant.
                // The result is the short name without its namespace.
                return typeof(System.Security.Cryptography.RC2).Name;
            }
        }
        #endregion

        #region Rijndael
        /// <summary>Rijndael</summary>
        public static string Rijndael
        {
            get
            {
                return typeof(System.Security.Cryptography.Rijndael).Name;
            }
        }
        #endregion

        #region TripleDES
        /// <summary>TripleDES</summary>
        public static string TripleDES
        {
            get
            {
                return typeof(System.Security.Cryptography.TripleDES).Name;
            }
        }
        #endregion
        #endregion
    }
}
