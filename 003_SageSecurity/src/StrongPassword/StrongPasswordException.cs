using System;


namespace Sage.Security.StrongPassword
{
    /// <summary>
    /// Represents an exceptional thing that happens to a strong password object.
    /// </summary>
    public class StrongPasswordException : Exception
    {
        private StrongPasswordRequirement m_failedRequirement;

        /// <summary>
        /// Construct a new exception using the specified strong password attribute.
        /// </summary>
        /// <param name="failedRequirement">The strong password attribute that failed.</param>
        public StrongPasswordException(StrongPasswordRequirement failedRequirement)
            : base(CreateMessage(failedRequirement)) 
        { 
            this.m_failedRequirement = failedRequirement; 
        }

        /// <summary>
        /// Gets the failed password requirement.
        /// </summary>
        /// <value>The failed requirement.</value>
        public StrongPasswordRequirement FailedRequirement
        { 
            get{ return this.m_failedRequirement; }
         }

        /// <summary>
        /// Creates an exception message based upon the failed strong password requirement.
        /// </summary>
        /// <param name="failedRequirement">The requirement to base the message on.</param>
        /// <returns>An exception message.</returns>
        public static string CreateMessage(StrongPasswordRequirement failedRequirement)
        {
            string message = Security.Strings.StrongPasswordOther_Description;
            switch (failedRequirement)
            {
                case StrongPasswordRequirement.NotNullOrEmpty:
                    message = Security.Strings.StrongPasswordEmpty_Description;
                    break;
                case StrongPasswordRequirement.MaxLength:
                    message = String.Format(Security.Strings.StrongPasswordMaxChars_Description, StrongPasswordObj.MaxStrongPasswordLength);
                    break;
                case StrongPasswordRequirement.MinLength:
                    message = String.Format(Security.Strings.StrongPasswordMinChars_Description, StrongPasswordObj.MinStrongPasswordLength);
                    break;
                case StrongPasswordRequirement.Digit:
                    message = Security.Strings.StrongPasswordDigit_Description;
                    break;
                case StrongPasswordRequirement.Lowercase:
                    message = Security.Strings.StrongPasswordLowerCase_Description;
                    break;
                case StrongPasswordRequirement.SpecialCharacter:
                    message = Security.Strings.StrongPasswordSpecialChar_Description;
                    break;
                case StrongPasswordRequirement.Uppercase:
                    message = Security.Strings.StrongPasswordUpperCase_Description;
                    break;
            }
            return message;
        }
    }
}
