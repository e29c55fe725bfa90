using System;

namespace Sage.Data.CRE
{
    /// <summary>
    /// The command text that calls the procedure:
    /// <c>call tspath://shared/&lt;assembly&gt;.dll;&lt;type&gt;;&lt;method&gt; [!Type:Column:Default|Original:@name], ...</c>
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class StoredProcedureCallAttribute : Attribute
    {
        public StoredProcedureCallAttribute(string call)
        {
            Call = call;
        }

        public string Call { get; private set; }
    }

    /// <summary>
    /// The statement the procedure was generated from; a long one is split over several attributes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class StoredProcedureOriginalQueryAttribute : Attribute
    {
        public StoredProcedureOriginalQueryAttribute(string query)
        {
            Query = query;
        }

        public string Query { get; private set; }
    }

    /// <summary>
    /// The main table of the procedure, or a file parameter with its default table and record
    /// (<c>__paramX&lt;TABLE|RECORD&gt;</c>).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class StoredProcedureTableNameAttribute : Attribute
    {
        public StoredProcedureTableNameAttribute(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; private set; }
    }

    /// <summary>
    /// The columns the procedure returns (<c>*</c> or <c>TABLE.FIELD</c>).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class StoredProcedureColumnsAttribute : Attribute
    {
        public StoredProcedureColumnsAttribute(params string[] arrColumns)
        {
            Columns = arrColumns;
        }

        public string[] Columns { get; private set; }
    }

    /// <summary>
    /// Output alias of each field, the field it reads, the tables read, and the table of each field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class StoredProcedureAliasInformationAttribute : Attribute
    {
        public StoredProcedureAliasInformationAttribute(string[] arrFieldAlias, string[] arrColumnAlias,
            string[] arrTableListAlias, string[] arrPerFieldTableListAlias)
        {
            FieldAliases = arrFieldAlias;
            ColumnAliases = arrColumnAlias;
            Tables = arrTableListAlias;
            FieldTables = arrPerFieldTableListAlias;
        }

        public string[] FieldAliases { get; private set; }

        public string[] ColumnAliases { get; private set; }

        public string[] Tables { get; private set; }

        public string[] FieldTables { get; private set; }
    }
}
