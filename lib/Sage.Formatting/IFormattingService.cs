using System.Data;

namespace Sage.Formatting
{
    /// <summary>
    /// The company's formatting of sectioned codes and of the descriptions that texts refer to by
    /// code (such as "[18]").
    /// </summary>
    public interface IFormattingService
    {
        /// <summary>The length of one section of a sectioned code field.</summary>
        int GetSectionLength(int correspondenceCode, int sectionNumber);

        /// <summary>The number of sections of a sectioned code field.</summary>
        int GetSectionCount(int correspondenceCode);

        /// <summary>The number of sections of the code that a field of a table holds.</summary>
        int GetSectionCount(string tableName, string fieldName);

        /// <summary>The text with its description codes replaced by the company's descriptions.</summary>
        string ReplaceDescriptions(string text);

        /// <summary>The text with its raw description codes replaced by the company's descriptions.</summary>
        string ReplaceRawDescriptions(string text);

        /// <summary>The column names of the custom lists.</summary>
        ICustomListInformation GetCustomListInformation(string listName);

        /// <summary>The custom list of a field, ready for display.</summary>
        DataTable GetSanitizedCustomListForFieldCode(int correspondenceCode);
    }

    /// <summary>
    /// The column names of a custom list.
    /// </summary>
    public interface ICustomListInformation
    {
        string IdFieldName { get; }

        string DescriptionFieldName { get; }
    }
}
