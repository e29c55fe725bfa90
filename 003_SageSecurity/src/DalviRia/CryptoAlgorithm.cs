namespace DalviRia
{
  /// <summary>
  /// Symmetric encryption algorithms that can be selected.
  /// </summary>
  internal enum CryptoAlgorithm
  {
    /// <summary>
    /// No algorithm.
    /// </summary>
    None = 0,

    /// <summary>
    /// DES algorithm.
    /// </summary>
    DES = 1,

    /// <summary>
    /// RC2 algorithm.
    /// </summary>
    RC2 = 2,

    /// <summary>
    /// Rijndael algorithm.
    /// </summary>
    Rijndael = 3,

    /// <summary>
    /// TripleDES algorithm.
    /// </summary>
    TripleDES = 4,
  }
}
