/*
 * Wraps one field definition record, together with the index it was read at, and exposes each
 * member of that record as a read-only property. The constructor stores both values, and each
 * getter returns a stored member, with only Type converted to an enum. PropertyOrder values run
 * from 0 to 50. The static FieldNames array holds 51 labels in that same order, so a label's
 * position in the array equals the PropertyOrder of the property it captions. IsPrimaryKey
 * compares the Key member against the shared PrimaryKeyNumber constant.
 */
using System;
using System.ComponentModel;

using Sage.EstPervasiveDriver.PInvoke;

using Sage.PropertyGridper;

namespace Sage.EstPervasiveDriver.Field
{
    /// <summary>
    /// Only the constructor assigns the two backing fields, so an instance's values do not change
    /// after it is built.
    /// </summary>
    public class TsioField
    {
        /// <summary>
        /// The index comes from the caller rather than from the record, so it is the one value here
        /// that does not come from fieldDef. FieldIndex reports it, captioned "Field Number" at
        /// position 0 of FieldNames.
        /// </summary>
        public TsioField(short fieldIndex, TsioStructs.xio_fld_def fieldDef)
        {
            m_fieldIndex = fieldIndex;
            m_fieldDef = fieldDef;
        }

        /// <summary>
        /// True only when Key equals 1 (PrimaryKeyNumber). The short is promoted to int for the
        /// comparison, so a Key of 1 gives true, while 0, 2 or any negative value gives false.
        /// Other key numbers are not told apart here.
        /// </summary>
        public bool IsPrimaryKey()
        {
            return Key == PrimaryKeyNumber;
        }

        #region Properties

        /// <summary>
        /// Position 0 of FieldNames captions this property. When adding or reordering properties,
        /// keep each PropertyOrder value equal to the index of its label in that array, or captions
        /// and values will no longer line up.
        /// </summary>
        [PropertyOrder(0)]
        public short FieldIndex
        {
            get { return m_fieldIndex; }
        }

        [PropertyOrder(1)]
        public string Name
        {
            get { return m_fieldDef.name; }
        }

        [PropertyOrder(2)]
        public string Description
        {
            get { return m_fieldDef.desc; }
        }

        /// <summary>
        /// The raw numeric type code is cast straight to TsioDataTypes with no range check. A code
        /// with no matching enum member therefore comes through as its bare number instead of
        /// raising an error.
        /// </summary>
        [PropertyOrder(3)]
        public TsioDataTypes Type
        {
            get { return (TsioDataTypes) m_fieldDef.type; }
        }

        /// <summary>
        /// Captioned "Length" in FieldNames. This is separate from Bytes at position 47, which
        /// carries the label "Length (bytes)"; the two read different members of the record.
        /// </summary>
        [PropertyOrder(4)]
        public short Length
        {
            get { return m_fieldDef.length; }
        }

        [PropertyOrder(5)]
        public short ClassType
        {
            get { return m_fieldDef.class_type; }
        }

        [PropertyOrder(6)]
        public short ClassNum
        {
            get { return m_fieldDef.class_num; }
        }

        /// <summary>
        /// Captioned "Is Key" but returned as the raw short. IsPrimaryKey is the one place in this
        /// class that interprets it, treating 1 as the primary key.
        /// </summary>
        [PropertyOrder(7)]
        public short Key
        {
            get { return m_fieldDef.key; }
        }

        [PropertyOrder(8)]
        public short Code
        {
            get { return m_fieldDef.code; }
        }

        [PropertyOrder(9)]
        public short Formatted
        {
            get { return m_fieldDef.formatted; }
        }

        [PropertyOrder(10)]
        public short SectionNum
        {
            get { return m_fieldDef.section_num; }
        }

        [PropertyOrder(11)]
        public short Miscellaneous
        {
            get { return m_fieldDef.miscellaneous; }
        }

        [PropertyOrder(12)]
        public short DpLocalChange
        {
            get { return m_fieldDef.dp_local_change; }
        }

        [PropertyOrder(13)]
        public short FormattedDescription
        {
            get { return m_fieldDef.formatted_desc; }
        }

        [PropertyOrder(14)]
        public short PluralDescription
        {
            get { return m_fieldDef.plural_desc; }
        }

        [PropertyOrder(15)]
        public short DescriptionBreak
        {
            get { return m_fieldDef.desc_break; }
        }

        [PropertyOrder(16)]
        public short DefaultWidth
        {
            get { return m_fieldDef.default_width; }
        }

        [PropertyOrder(17)]
        public short MinHeadWidth
        {
            get { return m_fieldDef.min_head_width; }
        }

        [PropertyOrder(18)]
        public short CountryCode
        {
            get { return m_fieldDef.country_code; }
        }

        [PropertyOrder(19)]
        public short NoReport
        {
            get { return m_fieldDef.no_report; }
        }

        [PropertyOrder(20)]
        public short OdbcOptionS
        {
            get { return m_fieldDef.odbc_options; }
        }

        [PropertyOrder(21)]
        public short AuditRequired
        {
            get { return m_fieldDef.audit_required; }
        }

        [PropertyOrder(22)]
        public short NoDelete
        {
            get { return m_fieldDef.no_delete; }
        }

        [PropertyOrder(23)]
        public short Verify
        {
            get { return m_fieldDef.verify; }
        }

        [PropertyOrder(24)]
        public short Required
        {
            get { return m_fieldDef.required; }
        }

        [PropertyOrder(25)]
        public short ExtendedEditionOnly
        {
            get { return m_fieldDef.extended_edition_only; }
        }

        [PropertyOrder(26)]
        public short Text
        {
            get { return m_fieldDef.text; }
        }

        [PropertyOrder(27)]
        public short RightJustify
        {
            get { return m_fieldDef.right_justify; }
        }

        [PropertyOrder(28)]
        public short Capitols
        {
            get { return m_fieldDef.capitals; }
        }

        [PropertyOrder(29)]
        public short SwitchName
        {
            get { return m_fieldDef.switch_name; }
        }

        [PropertyOrder(30)]
        public short Choice
        {
            get { return m_fieldDef.choice; }
        }

        [PropertyOrder(31)]
        public short OperatorStamp
        {
            get { return m_fieldDef.operator_stamp; }
        }

        /// <summary>
        /// Reads the record member _decimal. Inside this class the simple name Decimal now refers
        /// to this property, so framework decimal code here should use the keyword decimal.
        /// </summary>
        [PropertyOrder(32)]
        public short Decimal
        {
            get { return m_fieldDef._decimal; }
        }

        [PropertyOrder(33)]
        public short Suppress
        {
            get { return m_fieldDef.suppress; }
        }

        [PropertyOrder(34)]
        public short Signed
        {
            get { return m_fieldDef.sgned; }
        }

        [PropertyOrder(35)]
        public short Percent
        {
            get { return m_fieldDef.percent; }
        }

        [PropertyOrder(36)]
        public short Total
        {
            get { return m_fieldDef.total; }
        }

        [PropertyOrder(37)]
        public short Commas
        {
            get { return m_fieldDef.commas; }
        }

        [PropertyOrder(38)]
        public short PrintZero
        {
            get { return m_fieldDef.print_zero; }
        }

        [PropertyOrder(39)]
        public short NonZero
        {
            get { return m_fieldDef.non_zero; }
        }

        [PropertyOrder(40)]
        public short DpAddChange
        {
            get { return m_fieldDef.dp_add_change; }
        }

        [PropertyOrder(41)]
        public short MonthYear
        {
            get { return m_fieldDef.month_year; }
        }

        [PropertyOrder(42)]
        public short DateStamp
        {
            get { return m_fieldDef.date_stamp; }
        }

        [PropertyOrder(43)]
        public short ElapsedTime
        {
            get { return m_fieldDef.elapsed_time; }
        }

        [PropertyOrder(44)]
        public short TimeStamp
        {
            get { return m_fieldDef.time_stamp; }
        }

        [PropertyOrder(45)]
        public short NumItems
        {
            get { return m_fieldDef.num_items; }
        }

        [PropertyOrder(46)]
        public short InitValue
        {
            get { return m_fieldDef.init_value; }
        }

        [PropertyOrder(47)]
        public short Bytes
        {
            get { return m_fieldDef.bytes; }
        }

        [PropertyOrder(48)]
        public short Custom
        {
            get { return m_fieldDef.custom; }
        }

        [PropertyOrder(49)]
        public short Encrypted
        {
            get { return m_fieldDef.encrypted; }
        }

        /// <summary>
        /// Last entry, at PropertyOrder 50, matching the final label "Sort Flag". A property
        /// appended after it needs order 51 and a 52nd label added to the end of m_fieldDefNames.
        /// </summary>
        [PropertyOrder(50)]
        public short SortFlag
        {
            get { return m_fieldDef.sort_flag; }
        }

        #endregion

        /// <summary>
        /// Returns the array instance held in m_fieldDefNames, so all callers share one array and
        /// any change made through it is seen by all of them.
        /// </summary>
        public static string[] FieldNames { get { return m_fieldDefNames; } }

        /// <summary>
        /// Exposes the constant 1 used by IsPrimaryKey, so callers can make the same comparison
        /// against Key themselves.
        /// </summary>
        public static int PrimaryKeyNumber { get { return m_primaryKeyNumber; } }

        /// <summary>
        /// Returns Name, so anything that formats the object as text shows the field's name. If the
        /// record's name is null, the result is null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Display labels for the properties above, one per property in PropertyOrder sequence (51
        /// entries, indices 0 to 50). Labels are matched by position only, so inserting one in the
        /// middle shifts every later caption onto the wrong property.
        /// </summary>
        private static readonly string[] m_fieldDefNames = new string[] {
                                                                            "Field Number",
                                                                            "Field Name",
                                                                            "Description",
                                                                            "Type",
                                                                            "Length",
                                                                            "Class Type",
                                                                            "Class Number",
                                                                            "Is Key",
                                                                            "Code",
                                                                            "Formatted",
                                                                            "Section Number",
                                                                            "Miscellaneous",
                                                                            "DP Local Change",
                                                                            "Formatted Description",
                                                                            "Plural Description",
                                                                            "Description Break",
                                                                            "Default Width",
                                                                            "Min Head Width",
                                                                            "Country Code",
                                                                            "No Report",
                                                                            "ODBC Options",
                                                                            "Audit Required",
                                                                            "No Delete",
                                                                            "Verify",
                                                                            "Required",
                                                                            "Extended Edition Only",
                                                                            "Text",
                                                                            "Right Justify",
                                                                            "Capitols",
                                                                            "Switch Name",
                                                                            "Choice",
                                                                            "Operator Stamp",
                                                                            "Decimal",
                                                                            "Suppress",
                                                                            "Is Signed",
                                                                            "Percent",
                                                                            "Total",
                                                                            "Commas",
                                                                            "Print Zero",
                                                                            "Non Zero",
                                                                            "DP Add Change",
                                                                            "Month/Year",
                                                                            "Date Stamp",
                                                                            "Elapsed Time",
                                                                            "Time Stamp",
                                                                            "Num Items",
                                                                            "Init Value",
                                                                            "Length (bytes)",
                                                                            "Custom",
                                                                            "Encrypted",
                                                                            "Sort Flag"
                                                                        };

        /// <summary>
        /// Key value that IsPrimaryKey treats as the primary key.
        /// </summary>
        const int m_primaryKeyNumber = 1;
        short m_fieldIndex;
        /// <summary>
        /// Record whose members every property getter except FieldIndex reads.
        /// </summary>
        TsioStructs.xio_fld_def m_fieldDef;
    }
}
