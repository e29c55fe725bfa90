using System;
using System.Data;

namespace Sage.Data.MetaData
{
    /// <summary>
    /// The dictionary description of one data field: its size, type and display rules.
    /// </summary>
    public interface IDataField
    {
        string FieldName { get; }
        string FieldDescription { get; }
        int FieldLength { get; }
        int ColumnSize { get; }
        Type DataType { get; }
        int DefaultWidth { get; }
        int NumericDecimalPlaces { get; }
        bool NumericCommas { get; }
        bool NumericPercent { get; }
        bool NumericPrintZero { get; }
        bool NumericSigned { get; }
        bool AlphaCapitals { get; }
        bool AlphaRightJustify { get; }

        /// <summary>The values the field may take (first table), or null.</summary>
        DataSet ListData { get; }

        /// <summary>The code of the company's formatting that applies to the field (0: none).</summary>
        int CorrespondenceCode { get; }

        /// <summary>True when the field is a formatted (sectioned) code.</summary>
        bool Formatted { get; }

        /// <summary>The section of the formatted code the field holds.</summary>
        int SectionNumber { get; }
    }

    /// <summary>
    /// The dictionary description of a table.
    /// </summary>
    public interface IMetaDataTable
    {
        /// <summary>The field of the name, or null.</summary>
        IDataField this[string fieldName] { get; }
    }

    /// <summary>
    /// Reads dictionary descriptions.
    /// </summary>
    public interface IMetaDataLoader
    {
        IMetaDataTable GetMetaData(string tableName);

        IMetaDataTable GetMetaData(string tableName, object loaderInformation);

        /// <summary>The field "table.column".</summary>
        IDataField GetMetaDataField(string qualifiedFieldName);
    }
}
