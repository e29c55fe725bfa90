using System;

namespace Sage.Security.StrongPassword
{
  /// <summary>
  /// Flags that can be used when validating a password.
  /// </summary>
  [Flags]
  public enum StrongPasswordRequirement
  {
    /// <summary>
    /// Validates a string is not in NULL or EMPTY
    /// </summary>
    NotNullOrEmpty = 0,

    /// <summary>
    /// Validates if a string met the minimum length
    /// </summary>
    MinLength = 1,

    /// <summary>
    /// Validates if a string did not exceed the maximum length
    /// </summary>
    MaxLength = 2,

    /// <summary>
    /// Validates if a string has an uppercase character
    /// </summary>
    Uppercase = 3,

    /// <summary>
    /// Validates if a string has a lowercase character
    /// </summary>
    Lowercase = 4,

    /// <summary>
    /// Validates if a string has a digit
    /// </summary>
    Digit = 5,

    /// <summary>
    /// Validates if a string has a special character
    /// </summary>
    SpecialCharacter = 6,
  }
}
