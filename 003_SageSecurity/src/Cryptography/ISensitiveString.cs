using System;

namespace Sage.Security.Cryptography
{
  /// <summary>
  /// Defines a sensitive string.
  /// </summary>
  public interface ISensitiveString : IDisposable
  {
    /// <summary>
    /// Gets the sensitive string.
    /// </summary>
    /// <returns>The sensitive string.</returns>
    /// <remarks>
    /// If the string data is protected, decryption is performed before returning the string.
    /// </remarks>
    String GetValue();

    /// <summary>
    /// Returns true if the object actually has string data, false otherwise.
    /// </summary>
    /// <returns>True if string data is present, false otherwise.</returns>
    bool HasStringData();

    /// <summary>
    /// Wipes out the string data. Any call to GetValue() will return empty string.
    /// </summary>
    void Cleanup();
  }
}
