using System;

namespace Sage.Diagnostics
{
    /// <summary>
    /// Checks method arguments and throws the matching argument exception, naming the argument and its source.
    /// </summary>
    public static class ArgumentValidator
    {
        /// <summary>
        /// Throws ArgumentNullException when the reference is null.
        /// </summary>
        public static void ValidateNonNullReference(object argument, string argumentName, string source)
        {
            if (argument == null)
            {
                throw new ArgumentNullException(argumentName, string.Format("{0}: {1} must not be null.", source, argumentName));
            }
        }

        /// <summary>
        /// Throws ArgumentNullException for a null string and ArgumentException for an empty one.
        /// </summary>
        public static void ValidateNonEmptyString(string argument, string argumentName, string source)
        {
            ValidateNonNullReference(argument, argumentName, source);
            if (argument.Length == 0)
            {
                throw new ArgumentException(string.Format("{0}: {1} must not be empty.", source, argumentName), argumentName);
            }
        }

        /// <summary>
        /// Throws ArgumentException when the string is longer than the maximum length.
        /// </summary>
        public static void ValidateMaxStringLength(string argument, string argumentName, string source, int maxLength)
        {
            if (argument != null && argument.Length > maxLength)
            {
                throw new ArgumentException(string.Format("{0}: {1} must not be longer than {2} characters.", source, argumentName, maxLength), argumentName);
            }
        }

        /// <summary>
        /// Throws ArgumentNullException for a null reference and ArgumentException when the object is
        /// not of the type (or derived from it).
        /// </summary>
        public static void ValidateIsInstanceOfType(object argument, string argumentName, string source, Type type)
        {
            ValidateNonNullReference(argument, argumentName, source);
            if (!type.IsInstanceOfType(argument))
            {
                throw new ArgumentException(string.Format("{0}: {1} must be of type {2}.", source, argumentName, type.FullName), argumentName);
            }
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when the value is below the minimum.
        /// </summary>
        public static void ValidateMinIntegerValue(int argument, string argumentName, string source, int minValue)
        {
            if (argument < minValue)
            {
                throw new ArgumentOutOfRangeException(argumentName, argument, string.Format("{0}: {1} must not be less than {2}.", source, argumentName, minValue));
            }
        }
    }
}
