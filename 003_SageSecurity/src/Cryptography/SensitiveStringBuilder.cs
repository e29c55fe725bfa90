namespace Sage.Security.Cryptography
{
    /// <summary>
    /// SensitiveStringBuilder class definition.
    /// </summary>
    public class SensitiveStringBuilder
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected SensitiveStringBuilder()
        {
        }

        /// <summary>
        /// A method that builds the ISensitive app check object, returns a default wrapped ISensensitive object.
        /// </summary>
        public static ISensitiveString Build(string value)
        {
            return new SecureStringWrap(value);
        }
    }
}
