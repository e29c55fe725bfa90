namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
    /// <summary>
    /// An enumeration of available password strength options.
    /// </summary>
    internal enum PasswordStrength
    {
        /// <summary>
        /// Indicates that password policies have been loosened by the user.
        /// </summary>
        Weak = 0,
        /// <summary>
        /// Indicates that the default password policies are being used,
        /// </summary>
        Medium = 1,
        /// <summary>
        /// Indicates that password policies have been tightened by the user.
        /// </summary>
        Strong = 2,
        /// <summary>
        /// Indicates that the password policies were customized in some unusual combination.
        /// These values can only be set through code, or the administration console.
        /// </summary>
        Custom = 3
    }
}
