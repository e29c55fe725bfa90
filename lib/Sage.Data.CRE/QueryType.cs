namespace Sage.Data.CRE
{
    /// <summary>
    /// The operation of a non-query. The procedures spell each operation in several ways; each
    /// spelling is kept.
    /// </summary>
    public enum QueryType
    {
        /// <summary>A read; not a non-query.</summary>
        SELECT = 0,
        /// <summary>Insert one record.</summary>
        Insert,
        INSERT = Insert,
        INSERTS = Insert,
        ADD = Insert,
        Standard = Insert,
        NonQueryInsert = Insert,
        QueryTypeInsertRow = Insert,
        STOREDPROCEDURE_INSERT = Insert,
        /// <summary>Update the records the where text selects.</summary>
        Update,
        UPDATE = Update,
        UPDATES = Update,
        eUpdate = Update,
        OverwriteOnMatch = Update,
        QueryTypeUpdateTable = Update,
        /// <summary>Delete the records the where text selects.</summary>
        Delete,
        DELETE = Delete,
        DELETES = Delete,
        eDelete = Delete,
        NonQueryDelete = Delete,
        STOREDPROCEDURE_DELETE = Delete
    }
}
