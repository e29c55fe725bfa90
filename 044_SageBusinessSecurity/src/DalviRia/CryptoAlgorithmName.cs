/*
 * Exposes symmetric cipher names as strings taken from the short type names of the .NET
 * cryptography classes, so DES yields "DES" and Rijndael yields "Rijndael", while None returns
 * String.Empty.
 */
namespace DalviRia
{
    using System;

    internal static class CryptoAlgorithmName
    {
        public static string None
        {
            get { return String.Empty; }
        }

        public static string DES
        {
            get { return typeof(System.Security.Cryptography.DES).Name; }
        }

        public static string RC2
        {
            get { return typeof(System.Security.Cryptography.RC2).Name; }
        }

        public static string Rijndael
        {
            get { return typeof(System.Security.Cryptography.Rijndael).Name; }
        }

        public static string TripleDES
        {
            get { return typeof(System.Security.Cryptography.TripleDES).Name; }
        }
    }
}
