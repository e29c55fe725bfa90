/*
 * Lists the selectable symmetric ciphers with fixed numeric values, where zero means none.
 */
namespace DalviRia {
        #region CryptoAlgorithm enum

        internal enum CryptoAlgorithm {
                None = 0,
                DES = 1,
                RC2 = 2,
                Rijndael = 3,
                TripleDES = 4
        }

        #endregion
}
