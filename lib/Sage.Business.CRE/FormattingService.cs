using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Sage.AOF;
using Sage.CRE300.Accounting;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Formatting;

namespace Sage.Business.CRE
{
    /// <summary>
    /// The company's formatting of code fields (such as cost codes): a field code's sections, each of
    /// a length (table CTL_TS_FORMAT_SECTION), and the fields that hold a code of a field code
    /// (CTL_TS_FORMAT_FIELD), read from the company's data; and the company's descriptions of its
    /// terms. A code is stored raw, its sections one after the other, each right-aligned in its
    /// length; it is shown with "-" between its sections. A part of a code is one section (1, 2...),
    /// the whole code (<see cref="WholeCode"/>), every section before the last
    /// (<see cref="AllButLastSection"/>) or the last one (<see cref="LastSection"/>). The custom list
    /// of a field code (CTL_TS_CUSTOM_LIST) is the values its fields may take.
    /// </summary>
    public class FormattingService : IFormattingService, IStringFormatter
    {
        /// <summary>The separator between the sections of a code as users see it.</summary>
        public const char SectionSeparator = '-';

        public const int WholeCode = 0;
        public const int AllButLastSection = -1;
        public const int LastSection = -2;

        /// <summary>The part of a code made of its first two sections.</summary>
        public const int FirstTwoSections = -3;

        private readonly IConnectionInfo _connection;
        private Dictionary<int, List<int>> _sections;
        private Dictionary<string, int> _fieldCodes;

        /// <summary>
        /// The formatting of the company of the session.
        /// </summary>
        public FormattingService()
            : this(CRESessionFactory.GetCRESession().CompanyDataFolderConnection)
        {
        }

        /// <summary>
        /// The formatting of the company of the connection.
        /// </summary>
        public FormattingService(IConnectionInfo connection)
        {
            _connection = connection;
        }

        /// <summary>
        /// The text with its term codes ("[16]", "[20PI]") replaced by the company's descriptions.
        /// </summary>
        public string ReplaceDescriptions(string text)
        {
            return RepTermCodeWrapper.ReplaceCustomDescriptions(text);
        }

        /// <summary>The same replacement as <see cref="ReplaceDescriptions"/>.</summary>
        public string ReplaceRawDescriptions(string text)
        {
            return ReplaceDescriptions(text);
        }

        /// <summary>The column names of the custom lists (the same for every list).</summary>
        public ICustomListInformation GetCustomListInformation(string listName)
        {
            return new CustomListInformation();
        }

        /// <summary>
        /// The custom list of a field code: its values (Id, Description) and which one is the Default.
        /// </summary>
        public DataTable GetCustomListForFieldCode(int fieldCode)
        {
            WorkingSet values = new WorkingSet();
            values.SetValue("__param0", fieldCode);
            DataTable list = new DataAccessor(_connection).GetDataTable(
                "select ID, DESCRIPTION, ISDEFAULT from CTL_TS_CUSTOM_LIST where FCODE = [!Int16:@__param0]", values);
            list.Columns["ID"].ColumnName = CustomListInformation.Id;
            list.Columns["DESCRIPTION"].ColumnName = CustomListInformation.Description;
            list.Columns["ISDEFAULT"].ColumnName = "Default";
            list.DefaultView.Sort = CustomListInformation.Id;
            return list.DefaultView.ToTable();
        }

        /// <summary>The custom list of a field code for display: its values (Id, Description).</summary>
        public DataTable GetSanitizedCustomListForFieldCode(int fieldCode)
        {
            return GetCustomListForFieldCode(fieldCode).DefaultView.ToTable(false, CustomListInformation.Id, CustomListInformation.Description);
        }

        /// <summary>The field code of a field; 0 when it holds no formatted code.</summary>
        public int GetFieldCode(string tableName, string fieldName)
        {
            Load();
            int code;
            return _fieldCodes.TryGetValue(tableName.ToUpperInvariant() + "." + fieldName.ToUpperInvariant(), out code) ? code : 0;
        }

        /// <summary>The number of sections of the code that a field holds.</summary>
        public int GetSectionCount(string tableName, string fieldName)
        {
            return Sections(GetFieldCode(tableName, fieldName)).Count;
        }

        /// <summary>The number of sections of the codes of a field code.</summary>
        public int GetSectionCount(int fieldCode)
        {
            return Sections(fieldCode).Count;
        }

        /// <summary>The length of a part of the codes of a field code; 0 when they have no such part.</summary>
        public int GetSectionLength(int fieldCode, int section)
        {
            List<int> sections = Sections(fieldCode);
            int first;
            int count;
            Part(sections.Count, section, out first, out count);
            int length = 0;
            sections.GetRange(first, count).ForEach(sectionLength => length += sectionLength);
            return length;
        }

        /// <summary>
        /// A part of a raw code that a field holds, as stored; the text itself when the field holds no
        /// formatted code.
        /// </summary>
        public string GetSection(string tableName, string fieldName, int section, string text)
        {
            List<string> parts = RawSections(Sections(GetFieldCode(tableName, fieldName)), text);
            if (parts == null)
            {
                return text;
            }
            int first;
            int count;
            Part(parts.Count, section, out first, out count);
            return string.Concat(parts.GetRange(first, count).ToArray());
        }

        /// <summary>
        /// A part of a raw code that a field holds as users see it: its sections without their padding,
        /// separated by "-"; the text itself when the field holds no formatted code.
        /// </summary>
        public string FormatText(string tableName, string fieldName, string text, int section)
        {
            List<string> parts = RawSections(Sections(GetFieldCode(tableName, fieldName)), text);
            if (parts == null)
            {
                return text;
            }
            int first;
            int count;
            Part(parts.Count, section, out first, out count);
            return string.Join(SectionSeparator.ToString(), parts.GetRange(first, count).ConvertAll(part => part.Trim()).ToArray());
        }

        /// <summary>The whole code that a field holds as users see it (see <see cref="FormatText(string, string, string, int)"/>).</summary>
        public string FormatText(string tableName, string fieldName, string text)
        {
            return FormatText(tableName, fieldName, text, WholeCode);
        }

        /// <summary>
        /// A code of a field as stored: a text with "-" between its sections becomes its sections, each
        /// right-aligned in its length; any other text is returned as it is.
        /// </summary>
        public string UnformatText(string tableName, string fieldName, string text)
        {
            List<int> sections = Sections(GetFieldCode(tableName, fieldName));
            if (sections.Count == 0 || text == null || text.IndexOf(SectionSeparator) < 0)
            {
                return text;
            }
            string[] parts = text.Split(SectionSeparator);
            StringBuilder raw = new StringBuilder();
            for (int i = 0; i < sections.Count; i++)
            {
                raw.Append((i < parts.Length ? parts[i].Trim() : string.Empty).PadLeft(sections[i]));
            }
            return raw.ToString();
        }

        /// <summary>
        /// A code of a field code as stored: a text with "-" between its sections, or its sections one
        /// after the other, becomes its sections, each right-aligned in its length (the part asked for;
        /// see <see cref="WholeCode"/>); the text itself when the field code has no sections. A section
        /// longer than its length is refused.
        /// </summary>
        public string FormatText(int fieldCode, int section, string text)
        {
            List<int> sections = Sections(fieldCode);
            if (sections.Count == 0 || text == null)
            {
                return text;
            }
            List<string> parts = text.IndexOf(SectionSeparator) < 0 ? RawSections(sections, text) : new List<string>(text.Split(SectionSeparator));
            if (parts.Count > sections.Count)
            {
                throw new DataException(string.Format("\"{0}\" has more than {1} sections.", text, sections.Count));
            }
            List<string> raw = new List<string>();
            for (int i = 0; i < sections.Count; i++)
            {
                string part = i < parts.Count ? parts[i].Trim() : string.Empty;
                if (part.Length > sections[i])
                {
                    throw new DataException(string.Format("Section {0} of \"{1}\" is longer than {2} characters.", i + 1, text, sections[i]));
                }
                raw.Add(part.PadLeft(sections[i]));
            }
            int first;
            int count;
            Part(raw.Count, section, out first, out count);
            return string.Concat(raw.GetRange(first, count).ToArray());
        }

        /// <summary>
        /// As much of a code of a field code as the text holds, as stored: its sections (with "-" between
        /// them, or one after the other), each right-aligned in its length, without the sections that the
        /// text does not reach; of those, the part asked for (see <see cref="WholeCode"/>). The text
        /// itself when the field code has no sections.
        /// </summary>
        public string UnformatText(int fieldCode, int section, string text)
        {
            List<int> sections = Sections(fieldCode);
            if (sections.Count == 0 || string.IsNullOrEmpty(text))
            {
                return text;
            }
            List<string> parts = text.IndexOf(SectionSeparator) < 0 ? RawSections(sections, text) : new List<string>(text.Split(SectionSeparator));
            while (parts.Count > 0 && parts[parts.Count - 1].Trim().Length == 0)
            {
                parts.RemoveAt(parts.Count - 1);
            }
            List<string> raw = new List<string>();
            for (int i = 0; i < parts.Count && i < sections.Count; i++)
            {
                raw.Add(parts[i].Trim().PadLeft(sections[i]));
            }
            int first;
            int count;
            Part(sections.Count, section, out first, out count);
            first = Math.Min(first, raw.Count);
            return string.Concat(raw.GetRange(first, Math.Min(count, raw.Count - first)).ToArray());
        }

        /// <summary>
        /// The sections of a field code: a row "0" for the whole code (its Length; Capitals,
        /// RightJustify: not kept by the company, so empty), then one row per section (Section, Description, Length,
        /// Punctuation: the separator that follows it, none after the last).
        /// </summary>
        public DataTable GetSectionsForFieldCode(int fieldCode)
        {
            DataTable table = new DataTable("Sections");
            table.ExtendedProperties["FieldCode"] = fieldCode;
            table.Columns.Add("Section", typeof(short));
            table.Columns.Add("Description", typeof(string));
            table.Columns.Add("Length", typeof(ushort));
            table.Columns.Add("Punctuation", typeof(string));
            table.Columns.Add("Capitals", typeof(bool));
            table.Columns.Add("RightJustify", typeof(bool));
            List<int> sections = Sections(fieldCode);
            if (sections.Count == 0)
            {
                return table;
            }
            table.Rows.Add((short)0, string.Empty, (ushort)GetSectionLength(fieldCode, WholeCode), string.Empty, DBNull.Value, DBNull.Value);
            for (int i = 0; i < sections.Count; i++)
            {
                table.Rows.Add((short)(i + 1), "Section " + (i + 1), (ushort)sections[i],
                    i < sections.Count - 1 ? SectionSeparator.ToString() : string.Empty, DBNull.Value, DBNull.Value);
            }
            return table;
        }

        /// <summary>The row of one section of a field code's sections (see the one-argument form); none when it has no such section.</summary>
        public DataTable GetSectionsForFieldCode(int fieldCode, int section)
        {
            DataTable table = GetSectionsForFieldCode(fieldCode);
            foreach (DataRow row in table.Select())
            {
                if (Convert.ToInt32(row["Section"]) != section)
                {
                    table.Rows.Remove(row);
                }
            }
            return table;
        }

        /// <summary>
        /// Writes the lengths of the sections of a table that <see cref="GetSectionsForFieldCode(int)"/>
        /// returned (its rows of Section 1 and up) to the company's formatting (CTL_TS_FORMAT_SECTION).
        /// </summary>
        public void SaveSections(DataTable sections)
        {
            using (DataBridge bridge = new DataBridge(((AccountingConnectionInfo)_connection).Database))
            {
                foreach (DataRow row in sections.Rows)
                {
                    if (row.RowState == DataRowState.Deleted || Convert.ToInt32(row["Section"]) < 1)
                    {
                        continue;
                    }
                    Hashtable parameters = new Hashtable();
                    parameters["__paramFCODE"] = (short)Convert.ToInt32(sections.ExtendedProperties["FieldCode"]);
                    parameters["__paramFSECT"] = Convert.ToInt16(row["Section"]);
                    Hashtable values = new Hashtable();
                    values["FLEN"] = Convert.ToInt16(row["Length"]);
                    int records;
                    bridge.ExecuteNonQuery("CTL_TS_FORMAT_SECTION", "FCODE = __paramFCODE AND FSECT = __paramFSECT", parameters, values, QueryType.Update, out records);
                }
            }
        }

        /// <summary>Forgets the formatting read, so that the next question reads the company's formatting anew.</summary>
        public void Refresh()
        {
            _sections = null;
            _fieldCodes = null;
        }

        /// <summary>The length of a part of the codes of a term (see <see cref="GetSectionLength"/>).</summary>
        public int GetCustomLength(SageWordKind kind, int section)
        {
            return GetSectionLength((int)kind, section);
        }

        // The sections (first index, count) of a part of a code of that many sections.
        private static void Part(int sectionCount, int section, out int first, out int count)
        {
            switch (section)
            {
                case WholeCode:
                    first = 0;
                    count = sectionCount;
                    break;
                case AllButLastSection:
                    first = 0;
                    count = Math.Max(sectionCount - 1, 0);
                    break;
                case LastSection:
                    first = Math.Max(sectionCount - 1, 0);
                    count = Math.Min(sectionCount, 1);
                    break;
                case FirstTwoSections:
                    first = 0;
                    count = Math.Min(sectionCount, 2);
                    break;
                default:
                    bool exists = section > 0 && section <= sectionCount;
                    first = exists ? section - 1 : 0;
                    count = exists ? 1 : 0;
                    break;
            }
        }

        private static List<string> RawSections(List<int> sections, string text)
        {
            if (sections.Count == 0 || text == null)
            {
                return null;
            }
            List<string> parts = new List<string>();
            int start = 0;
            foreach (int length in sections)
            {
                parts.Add(start < text.Length ? text.Substring(start, Math.Min(length, text.Length - start)) : string.Empty);
                start += length;
            }
            return parts;
        }

        private List<int> Sections(int fieldCode)
        {
            Load();
            List<int> sections;
            return _sections.TryGetValue(fieldCode, out sections) ? sections : new List<int>();
        }

        private void Load()
        {
            if (_sections != null)
            {
                return;
            }
            DataAccessor accessor = new DataAccessor(_connection);
            Dictionary<int, List<int>> sections = new Dictionary<int, List<int>>();
            foreach (DataRow row in accessor.GetDataTable("select * from CTL_TS_FORMAT_SECTION").Select(string.Empty, "FCODE, FSECT"))
            {
                int code = Convert.ToInt32(row["FCODE"]);
                if (!sections.ContainsKey(code))
                {
                    sections.Add(code, new List<int>());
                }
                sections[code].Add(Convert.ToInt32(row["FLEN"]));
            }
            Dictionary<string, int> fieldCodes = new Dictionary<string, int>();
            foreach (DataRow row in accessor.GetDataTable("select * from CTL_TS_FORMAT_FIELD").Rows)
            {
                fieldCodes[Convert.ToString(row["FTABLE"]).ToUpperInvariant() + "." + Convert.ToString(row["FFIELD"]).ToUpperInvariant()] = Convert.ToInt32(row["FCODE"]);
            }
            _fieldCodes = fieldCodes;
            _sections = sections;
        }
    }

    /// <summary>The terms of the company whose codes are formatted, as their field codes.</summary>
    public enum SageWordKind
    {
        Category = 12,
        Extra = 15,
        Job = 16,
        Phase = 18
    }

    /// <summary>The column names of the custom lists.</summary>
    internal sealed class CustomListInformation : ICustomListInformation
    {
        public const string Id = "Id";
        public const string Description = "Description";

        public string IdFieldName
        {
            get { return Id; }
        }

        public string DescriptionFieldName
        {
            get { return Description; }
        }
    }
}
