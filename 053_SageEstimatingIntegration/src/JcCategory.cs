/*
 * Represents one job cost category as a code plus a description, with equality based on the code
 * alone. Two categories, or a category and a plain code string, are equal when their codes match
 * under ordinal, case-insensitive rules, so "LAB" equals "lab". Hash codes use the same comparer,
 * so equal categories hash alike. ToString returns the bare code, and that is what the combo boxes
 * show, because they list these objects without a template or display path.
 */
using System;

namespace Sage.EstimatingIntegration
{
    public class JcCategory
    {
        /// <summary>
        /// Construct a new category object.
        /// </summary>
        /// <param name="code">Job Cost category code.</param>
        /// <param name="description">Job Cost category description. For UI display.</param>
        public JcCategory(string code, string description)
        {
            Code = code;
            Description = description;
        }

        public string Code { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Returns the category code.
        /// </summary>
        public override string ToString()
        {
            return Code;
        }

        /// <summary>
        /// Compare category objects.
        /// </summary>
        /// <param name="cat">A non-null JcCategory object to compare with this object.</param>
        /// <remarks>This method uses a case-insensitive ordinal comparison of this object's Code and <paramref name="cat"/>'s Code.</remarks>
        /// <returns><c>true</c> if the method argument is a non-null JcCategory object and its code is the same as this object's code; otherwise <c>false</c>.</returns>
        public bool Equals(JcCategory cat)
        {
            // A null argument falls through to the base comparison, which yields false because
            // this instance is not null.
            if (cat != null)
                return Equals(cat.Code);
            else
                return base.Equals(cat);
        }

        /// <summary>
        /// Compare Job Cost category code.
        /// </summary>
        /// <param name="code">Non-null, non-empty string to compare with this object's Code.</param>
        /// <remarks>This method uses a case-insensitive ordinal comparison of <paramref name="code"/> and this object's Code.</remarks>
        /// <returns><c>true</c> if the method argument is a non-null, non-empty string and is the same as this object's code; otherwise <c>false</c>.</returns>
        public bool Equals(string code)
        {
            // A null or empty argument never matches, even when Code is itself empty; otherwise
            // "lab" against a Code of "LAB" makes Compare return 0, so the result is true.
            return (!string.IsNullOrEmpty(code) && string.Compare(code, Code, StringComparison.OrdinalIgnoreCase) == 0);
        }

        public override bool Equals(object obj)
        {
            // Reference identity is tested first as a shortcut. Then the argument is tried as a
            // category and then as a code string; any other type is unequal.
            if (obj == null)
                return false;
            else if (this == obj)
                return true;

            JcCategory cat = obj as JcCategory;
            if (cat != null)
                return Equals(cat);

            string code = obj as string;
            if (code != null)
                return Equals(code);

            return false;
        }


        public override int GetHashCode()
        {
            // Must keep the same OrdinalIgnoreCase rule as Equals so that "LAB" and "lab" land in
            // the same bucket in sets and dictionaries.
            return StringComparer.OrdinalIgnoreCase.GetHashCode(Code);
        }

    }
}
