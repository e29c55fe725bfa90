namespace DalviRia {
    /// <summary>
    /// The Managed Encryption Algorighms enumeration.
    /// </summary>
    internal enum CryptoAlgorithm
    {
        /// <summary>None</summary>
        None        = 0,

        /// <summary>DES</summary>
        DES         = 1,

        /// <summary>RC2</summary>
        RC2         = 2,

        /// <summary>Rijndael</summary>
        Rijndael    = 3,

        /// <summary>TripleDES</summary>
        TripleDES   = 4,
    }
}
