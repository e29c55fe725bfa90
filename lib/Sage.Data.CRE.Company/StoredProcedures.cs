/*
 * Both procedures scan CTL_TS_FORMAT_SECTION through the given data bridge, using a where clause
 * whose __param tokens come from a parameter table. Each then wraps a single integer in a DataSet
 * that holds one table with one row and one column. The count procedure answers how many sections
 * a field code has. The length procedure answers the FLEN of the first matching section. Both set
 * recordsaffected to 1, whatever the scan found.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Data;

namespace Sage.Data.CRE.Company
{
    /// <summary>
    /// The procedures of the company's formatting of code fields (record CTL_TS_FORMAT_SECTION: a field
    /// code's sections FSECT, each of a length FLEN), each answering one value.
    /// </summary>
    public static class StoredProcedures
    {
        private const string SectionTable = "CTL_TS_FORMAT_SECTION";

        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Company.dll;Sage.Data.CRE.Company.StoredProcedures;spFieldCodeSectionCount [!Int32:fieldCode:Default:@fieldCode]")]
        [StoredProcedureTableName(SectionTable)]
        public static DataSet spFieldCodeSectionCount(int __paramfieldCode, IDataBridge dbconnection, out int recordsaffected)
        {
            // The where clause names only the field code, so the section argument 0 is never read
            // by it.
            DataTable sections = Sections(dbconnection, " FCODE = __paramfieldCode ", __paramfieldCode, 0);
            recordsaffected = 1;
            return Answer(sections.Rows.Count);
        }

        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Company.dll;Sage.Data.CRE.Company.StoredProcedures;spFieldCodeSectionLength [!Int32:fieldCode:Default:@fieldCode] [!Int32:fieldSection:Default:@fieldSection]")]
        [StoredProcedureTableName(SectionTable)]
        public static DataSet spFieldCodeSectionLength(int __paramfieldCode, int __paramfieldSection, IDataBridge dbconnection, out int recordsaffected)
        {
            DataTable sections = Sections(dbconnection, " FCODE = __paramfieldCode AND FSECT = __paramfieldSection ", __paramfieldCode, __paramfieldSection);
            recordsaffected = 1;
            // With no row for the code and section, the answer is 0; a matching row whose FLEN is
            // 4 gives 4.
            return Answer(sections.Rows.Count == 0 ? 0 : System.Convert.ToInt32(sections.Rows[0]["FLEN"]));
        }

        private static DataTable Sections(IDataBridge dbconnection, string where, int fieldCode, int section)
        {
            // Both tokens are always added, so one helper can serve both where clauses.
            Hashtable parameters = new Hashtable();
            parameters.Add("__paramfieldCode", fieldCode);
            parameters.Add("__paramfieldSection", section);
            return dbconnection.ExecuteScan(SectionTable, where, parameters, new Hashtable(), new StringCollection(), new Hashtable());
        }

        private static DataSet Answer(int value)
        {
            // The answer table takes the section table's name and one int column, "Value".
            DataTable table = new DataTable(SectionTable);
            table.Columns.Add("Value", typeof(int));
            table.Rows.Add(value);
            DataSet result = new DataSet();
            result.Tables.Add(table);
            return result;
        }
    }
}
