// The typed tables of the JC records that an estimate is validated against, and of the validation
// errors found (a typed DataSet of this part; the columns are those of the accessor's queries).
using System;
using System.Data;

namespace Sage.EstimatingIntegration.Data
{
    /// <summary>
    /// A DataSet made of the seven tables built in its constructor; it has no typed property for
    /// any of them, so callers reach each table through Tables, by name or by position.
    /// </summary>
    public class ValidationDS : DataSet
    {
        public ValidationDS()
        {
            // Sets the DataSet's own name, which becomes, for example, the root element name when
            // the set is written as XML.
            DataSetName = "ValidationDS";
            // Tables are added in this order, so ValidationError is at position 0 and the standard
            // category table at position 6; Tables.Add throws on a duplicate name, and each name
            // used here is distinct.
            Tables.Add(new ValidationErrorDataTable());
            // The six JCM_ tables start empty; nothing in this class fills them.
            Tables.Add(new JCM_MASTER_JC_COST_CONTROLSDataTable());
            Tables.Add(new JCM_MASTER_COST_CODEDataTable());
            Tables.Add(new JCM_MASTER_CATEGORYDataTable());
            Tables.Add(new JCM_MASTER_EXTRADataTable());
            Tables.Add(new JCM_MASTER_STANDARD_COST_CODEDataTable());
            Tables.Add(new JCM_MASTER_STANDARD_CATEGORYDataTable());
        }

        /// <summary>
        /// One row per validation problem, with three string columns and no primary key or unique
        /// constraint, so the same problem can be added twice.
        /// </summary>
        public class ValidationErrorDataTable : DataTable
        {
            public ValidationErrorDataTable()
                : base("ValidationError")
            {
                // Columns allow DBNull by default, so a row can be added with any of these left
                // unset, but reading an unset column through the typed row then throws.
                Columns.Add("CostCode_Category", typeof(string));
                Columns.Add("Problem", typeof(string));
                Columns.Add("Resolution", typeof(string));
            }

            /// <summary>
            /// DataTable has no Count of its own; this reports Rows.Count, which includes rows
            /// whose state is Deleted, because they stay in Rows until AcceptChanges.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Casts the row at the given position; an index outside 0 to Count minus 1 makes Rows
            /// throw IndexOutOfRangeException.
            /// </summary>
            public ValidationErrorRow this[int index]
            {
                get { return (ValidationErrorRow)Rows[index]; }
            }

            /// <summary>
            /// NewRow goes through the NewRowFromBuilder override below, which is why this cast
            /// succeeds; the row is detached and stays out of the table until it is added.
            /// </summary>
            public ValidationErrorRow NewValidationErrorRow()
            {
                return (ValidationErrorRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to this or another
            /// table.
            /// </summary>
            public void AddValidationErrorRow(ValidationErrorRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Reports the typed row class to DataTable, so that row arrays the table creates are
            /// of that type.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(ValidationErrorRow);
            }

            /// <summary>
            /// Every row the table creates, including rows made while it is filled, comes through
            /// here, so the casts in the indexer and in NewValidationErrorRow hold for every row.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ValidationErrorRow(builder);
            }
        }

        /// <summary>
        /// Typed access to a ValidationError row; each property reads or writes the column of the
        /// same name by string lookup.
        /// </summary>
        public class ValidationErrorRow : DataRow
        {
            /// <summary>
            /// Internal, and it needs a DataRowBuilder, which the table supplies through
            /// NewRowFromBuilder.
            /// </summary>
            internal ValidationErrorRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string CostCode_Category
            {
                // A column that was never assigned holds DBNull, and casting DBNull to string
                // throws InvalidCastException, so set all three properties before reading them
                // back.
                get { return (string)this["CostCode_Category"]; }
                set { this["CostCode_Category"] = value; }
            }

            public string Problem
            {
                // The names in these accessors must match the constructor's spelling exactly; an
                // unknown column name throws ArgumentException at run time, not at compile time.
                get { return (string)this["Problem"]; }
                set { this["Problem"] = value; }
            }

            public string Resolution
            {
                get { return (string)this["Resolution"]; }
                set { this["Resolution"] = value; }
            }
        }

        /// <summary>
        /// Table named JCM_MASTER_JC_COST_CONTROLS with two columns and only the add method that
        /// takes a finished row.
        /// </summary>
        public class JCM_MASTER_JC_COST_CONTROLSDataTable : DataTable
        {
            /// <summary>
            /// The name passed to base is the key the table has in the DataSet's Tables collection.
            /// </summary>
            public JCM_MASTER_JC_COST_CONTROLSDataTable()
                : base("JCM_MASTER_JC_COST_CONTROLS")
            {
                // The column converts assigned values to its type; for example, assigning the int
                // 3 stores the short 3, while a value above 32767 cannot convert and throws.
                Columns.Add("CCATUSG", typeof(short));
                Columns.Add("IMPCUD", typeof(bool));
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public JCM_MASTER_JC_COST_CONTROLSRow this[int index]
            {
                get { return (JCM_MASTER_JC_COST_CONTROLSRow)Rows[index]; }
            }

            public JCM_MASTER_JC_COST_CONTROLSRow NewJCM_MASTER_JC_COST_CONTROLSRow()
            {
                // The cast holds because NewRowFromBuilder below returns this row type; the row
                // still has to be passed to AddJCM_MASTER_JC_COST_CONTROLSRow before it is in the
                // table.
                return (JCM_MASTER_JC_COST_CONTROLSRow)NewRow();
            }

            public void AddJCM_MASTER_JC_COST_CONTROLSRow(JCM_MASTER_JC_COST_CONTROLSRow row)
            {
                Rows.Add(row);
            }

            protected override Type GetRowType()
            {
                return typeof(JCM_MASTER_JC_COST_CONTROLSRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new JCM_MASTER_JC_COST_CONTROLSRow(builder);
            }
        }

        public class JCM_MASTER_JC_COST_CONTROLSRow : DataRow
        {
            internal JCM_MASTER_JC_COST_CONTROLSRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public short CCATUSG
            {
                // Unboxes to short; when the column holds DBNull, as in a row where it was never
                // set, this throws InvalidCastException instead of returning 0.
                get { return (short)this["CCATUSG"]; }
                set { this["CCATUSG"] = value; }
            }

            public bool IMPCUD
            {
                // Unboxing DBNull to bool also throws, so an unset IMPCUD does not read as false.
                get { return (bool)this["IMPCUD"]; }
                set { this["IMPCUD"] = value; }
            }
        }

        /// <summary>
        /// Table of 14 columns; unlike the cost controls table, it also has an add overload that
        /// takes every column as a parameter.
        /// </summary>
        public class JCM_MASTER_COST_CODEDataTable : DataTable
        {
            public JCM_MASTER_COST_CODEDataTable()
                : base("JCM_MASTER_COST_CODE")
            {
                // This order fixes the ItemArray positions used by the add overload below: PJOB is
                // position 0 and PSTATUS is position 13.
                Columns.Add("PJOB", typeof(string));
                Columns.Add("PEXTRA", typeof(string));
                Columns.Add("PHASE", typeof(string));
                Columns.Add("PDESC", typeof(string));
                Columns.Add("PGPHASE", typeof(bool));
                // PCTYPE, PSNDBL, PUEWSL and PSTATUS are the short columns and PGPHASE is the one
                // bool; the other nine are strings.
                Columns.Add("PCTYPE", typeof(short));
                Columns.Add("PCSTACC", typeof(string));
                Columns.Add("POVRHT", typeof(string));
                Columns.Add("PPUDESC", typeof(string));
                Columns.Add("PUDESC", typeof(string));
                Columns.Add("PSNDBL", typeof(short));
                Columns.Add("PUEWSL", typeof(short));
                Columns.Add("PTAXEX", typeof(string));
                Columns.Add("PSTATUS", typeof(short));
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public JCM_MASTER_COST_CODERow this[int index]
            {
                get { return (JCM_MASTER_COST_CODERow)Rows[index]; }
            }

            public JCM_MASTER_COST_CODERow NewJCM_MASTER_COST_CODERow()
            {
                return (JCM_MASTER_COST_CODERow)NewRow();
            }

            public void AddJCM_MASTER_COST_CODERow(JCM_MASTER_COST_CODERow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Creates, fills and adds a row in one call and returns it so the caller can keep it.
            /// Parameters go into ItemArray by position, so their order must follow the
            /// constructor; for example, PCTYPE is the sixth value and lands in the sixth column.
            /// </summary>
            public JCM_MASTER_COST_CODERow AddJCM_MASTER_COST_CODERow(string PJOB, string PEXTRA, string PHASE, string PDESC, bool PGPHASE, short PCTYPE, string PCSTACC, string POVRHT, string PPUDESC, string PUDESC, short PSNDBL, short PUEWSL, string PTAXEX, short PSTATUS)
            {
                JCM_MASTER_COST_CODERow row = NewJCM_MASTER_COST_CODERow();
                // ItemArray converts each value to its column type and throws before Rows.Add is
                // reached if one cannot convert, so a failed call leaves the table unchanged; an
                // array longer than the column count also throws ArgumentException.
                row.ItemArray = new object[] { PJOB, PEXTRA, PHASE, PDESC, PGPHASE, PCTYPE, PCSTACC, POVRHT, PPUDESC, PUDESC, PSNDBL, PUEWSL, PTAXEX, PSTATUS };
                Rows.Add(row);
                return row;
            }

            protected override Type GetRowType()
            {
                return typeof(JCM_MASTER_COST_CODERow);
            }

            /// <summary>
            /// Makes every row this table creates a JCM_MASTER_COST_CODERow, which the indexer and
            /// NewJCM_MASTER_COST_CODERow rely on when they cast.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new JCM_MASTER_COST_CODERow(builder);
            }
        }

        /// <summary>
        /// Typed access to a JCM_MASTER_COST_CODE row; its 14 properties map one to one onto the
        /// columns of the same name.
        /// </summary>
        public class JCM_MASTER_COST_CODERow : DataRow
        {
            internal JCM_MASTER_COST_CODERow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string PJOB
            {
                get { return (string)this["PJOB"]; }
                set { this["PJOB"] = value; }
            }

            public string PEXTRA
            {
                get { return (string)this["PEXTRA"]; }
                set { this["PEXTRA"] = value; }
            }

            public string PHASE
            {
                get { return (string)this["PHASE"]; }
                set { this["PHASE"] = value; }
            }

            public string PDESC
            {
                get { return (string)this["PDESC"]; }
                set { this["PDESC"] = value; }
            }

            public bool PGPHASE
            {
                // Reading this bool, or any of the four short properties, while the column holds
                // DBNull throws InvalidCastException.
                get { return (bool)this["PGPHASE"]; }
                set { this["PGPHASE"] = value; }
            }

            public short PCTYPE
            {
                get { return (short)this["PCTYPE"]; }
                set { this["PCTYPE"] = value; }
            }

            public string PCSTACC
            {
                get { return (string)this["PCSTACC"]; }
                set { this["PCSTACC"] = value; }
            }

            public string POVRHT
            {
                get { return (string)this["POVRHT"]; }
                set { this["POVRHT"] = value; }
            }

            public string PPUDESC
            {
                get { return (string)this["PPUDESC"]; }
                set { this["PPUDESC"] = value; }
            }

            public string PUDESC
            {
                get { return (string)this["PUDESC"]; }
                set { this["PUDESC"] = value; }
            }

            public short PSNDBL
            {
                get { return (short)this["PSNDBL"]; }
                set { this["PSNDBL"] = value; }
            }

            public short PUEWSL
            {
                get { return (short)this["PUEWSL"]; }
                set { this["PUEWSL"] = value; }
            }

            public string PTAXEX
            {
                get { return (string)this["PTAXEX"]; }
                set { this["PTAXEX"] = value; }
            }

            public short PSTATUS
            {
                get { return (short)this["PSTATUS"]; }
                set { this["PSTATUS"] = value; }
            }
        }

        /// <summary>
        /// Table of 10 columns; the add overload below takes them in the same order.
        /// </summary>
        public class JCM_MASTER_CATEGORYDataTable : DataTable
        {
            public JCM_MASTER_CATEGORYDataTable()
                : base("JCM_MASTER_CATEGORY")
            {
                // CJOB, CEXTRA and CPHASE come first and CAT is fourth; CCTYPE and CSTATUS are the
                // only short columns, and the rest are strings.
                Columns.Add("CJOB", typeof(string));
                Columns.Add("CEXTRA", typeof(string));
                Columns.Add("CPHASE", typeof(string));
                Columns.Add("CAT", typeof(string));
                Columns.Add("CDESC", typeof(string));
                Columns.Add("CCTYPE", typeof(short));
                Columns.Add("CCSTACC", typeof(string));
                Columns.Add("CUDESC", typeof(string));
                Columns.Add("CTAXEX", typeof(string));
                Columns.Add("CSTATUS", typeof(short));
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public JCM_MASTER_CATEGORYRow this[int index]
            {
                get { return (JCM_MASTER_CATEGORYRow)Rows[index]; }
            }

            public JCM_MASTER_CATEGORYRow NewJCM_MASTER_CATEGORYRow()
            {
                return (JCM_MASTER_CATEGORYRow)NewRow();
            }

            public void AddJCM_MASTER_CATEGORYRow(JCM_MASTER_CATEGORYRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Follows the same pattern as the cost code overload: CJOB goes to ItemArray position
            /// 0 and CSTATUS to position 9, and a value that cannot convert throws before the row
            /// is added.
            /// </summary>
            public JCM_MASTER_CATEGORYRow AddJCM_MASTER_CATEGORYRow(string CJOB, string CEXTRA, string CPHASE, string CAT, string CDESC, short CCTYPE, string CCSTACC, string CUDESC, string CTAXEX, short CSTATUS)
            {
                JCM_MASTER_CATEGORYRow row = NewJCM_MASTER_CATEGORYRow();
                row.ItemArray = new object[] { CJOB, CEXTRA, CPHASE, CAT, CDESC, CCTYPE, CCSTACC, CUDESC, CTAXEX, CSTATUS };
                Rows.Add(row);
                return row;
            }

            protected override Type GetRowType()
            {
                return typeof(JCM_MASTER_CATEGORYRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new JCM_MASTER_CATEGORYRow(builder);
            }
        }

        /// <summary>
        /// Typed access to a JCM_MASTER_CATEGORY row; each of its 10 properties reads or writes the
        /// column of the same name.
        /// </summary>
        public class JCM_MASTER_CATEGORYRow : DataRow
        {
            internal JCM_MASTER_CATEGORYRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string CJOB
            {
                get { return (string)this["CJOB"]; }
                set { this["CJOB"] = value; }
            }

            public string CEXTRA
            {
                get { return (string)this["CEXTRA"]; }
                set { this["CEXTRA"] = value; }
            }

            public string CPHASE
            {
                get { return (string)this["CPHASE"]; }
                set { this["CPHASE"] = value; }
            }

            public string CAT
            {
                get { return (string)this["CAT"]; }
                set { this["CAT"] = value; }
            }

            public string CDESC
            {
                get { return (string)this["CDESC"]; }
                set { this["CDESC"] = value; }
            }

            public short CCTYPE
            {
                // CCTYPE and CSTATUS throw InvalidCastException when read while DBNull, as does
                // any string property here.
                get { return (short)this["CCTYPE"]; }
                set { this["CCTYPE"] = value; }
            }

            public string CCSTACC
            {
                get { return (string)this["CCSTACC"]; }
                set { this["CCSTACC"] = value; }
            }

            public string CUDESC
            {
                get { return (string)this["CUDESC"]; }
                set { this["CUDESC"] = value; }
            }

            public string CTAXEX
            {
                get { return (string)this["CTAXEX"]; }
                set { this["CTAXEX"] = value; }
            }

            public short CSTATUS
            {
                get { return (short)this["CSTATUS"]; }
                set { this["CSTATUS"] = value; }
            }
        }

        /// <summary>
        /// Table of four columns, the smallest one in this set that has a parameter add overload.
        /// </summary>
        public class JCM_MASTER_EXTRADataTable : DataTable
        {
            public JCM_MASTER_EXTRADataTable()
                : base("JCM_MASTER_EXTRA")
            {
                Columns.Add("XJOB", typeof(string));
                Columns.Add("EXTRA", typeof(string));
                Columns.Add("XDESC", typeof(string));
                Columns.Add("XSTATUS", typeof(short));
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public JCM_MASTER_EXTRARow this[int index]
            {
                get { return (JCM_MASTER_EXTRARow)Rows[index]; }
            }

            public JCM_MASTER_EXTRARow NewJCM_MASTER_EXTRARow()
            {
                return (JCM_MASTER_EXTRARow)NewRow();
            }

            public void AddJCM_MASTER_EXTRARow(JCM_MASTER_EXTRARow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Values are assigned in column order: XJOB, EXTRA, XDESC, then XSTATUS, which must
            /// convert to a short.
            /// </summary>
            public JCM_MASTER_EXTRARow AddJCM_MASTER_EXTRARow(string XJOB, string EXTRA, string XDESC, short XSTATUS)
            {
                JCM_MASTER_EXTRARow row = NewJCM_MASTER_EXTRARow();
                row.ItemArray = new object[] { XJOB, EXTRA, XDESC, XSTATUS };
                Rows.Add(row);
                return row;
            }

            protected override Type GetRowType()
            {
                return typeof(JCM_MASTER_EXTRARow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new JCM_MASTER_EXTRARow(builder);
            }
        }

        /// <summary>
        /// Typed access to a JCM_MASTER_EXTRA row; the property names match the column names
        /// exactly.
        /// </summary>
        public class JCM_MASTER_EXTRARow : DataRow
        {
            internal JCM_MASTER_EXTRARow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string XJOB
            {
                get { return (string)this["XJOB"]; }
                set { this["XJOB"] = value; }
            }

            public string EXTRA
            {
                get { return (string)this["EXTRA"]; }
                set { this["EXTRA"] = value; }
            }

            public string XDESC
            {
                get { return (string)this["XDESC"]; }
                set { this["XDESC"] = value; }
            }

            public short XSTATUS
            {
                // The only non-string column in this row; reading it while it is unset throws
                // rather than giving 0.
                get { return (short)this["XSTATUS"]; }
                set { this["XSTATUS"] = value; }
            }
        }

        /// <summary>
        /// Table of 37 columns with only the add method that takes a finished row, so rows are
        /// filled property by property or when the table is loaded.
        /// </summary>
        public class JCM_MASTER_STANDARD_COST_CODEDataTable : DataTable
        {
            public JCM_MASTER_STANDARD_COST_CODEDataTable()
                : base("JCM_MASTER_STANDARD_COST_CODE")
            {
                Columns.Add("SPHASE", typeof(string));
                Columns.Add("SPDESC", typeof(string));
                Columns.Add("SPGPHAS", typeof(bool));
                Columns.Add("SPCTYPE", typeof(short));
                // Three separate account columns suffixed A, B and C stand where the job-level
                // cost code table has the single PCSTACC; nothing in this class picks among them.
                Columns.Add("SPCACCA", typeof(string));
                Columns.Add("SPCACCB", typeof(string));
                Columns.Add("SPCACCC", typeof(string));
                Columns.Add("SPOVRHT", typeof(string));
                Columns.Add("SPUDESC", typeof(string));
                Columns.Add("SPCUDSC", typeof(string));
                Columns.Add("SPSNDBL", typeof(short));
                Columns.Add("SPUEWSL", typeof(short));
                Columns.Add("SPTAXEX", typeof(string));
                // Twelve string pairs follow, SPCATn then SPUDn for n from 1 to 12, so counting
                // from 0 SPCAT1 is column 13, SPCATn is column 11 plus 2n, and SPUD12 is column
                // 36.
                Columns.Add("SPCAT1", typeof(string));
                Columns.Add("SPUD1", typeof(string));
                Columns.Add("SPCAT2", typeof(string));
                Columns.Add("SPUD2", typeof(string));
                Columns.Add("SPCAT3", typeof(string));
                Columns.Add("SPUD3", typeof(string));
                Columns.Add("SPCAT4", typeof(string));
                Columns.Add("SPUD4", typeof(string));
                Columns.Add("SPCAT5", typeof(string));
                Columns.Add("SPUD5", typeof(string));
                Columns.Add("SPCAT6", typeof(string));
                Columns.Add("SPUD6", typeof(string));
                Columns.Add("SPCAT7", typeof(string));
                Columns.Add("SPUD7", typeof(string));
                Columns.Add("SPCAT8", typeof(string));
                Columns.Add("SPUD8", typeof(string));
                Columns.Add("SPCAT9", typeof(string));
                Columns.Add("SPUD9", typeof(string));
                Columns.Add("SPCAT10", typeof(string));
                Columns.Add("SPUD10", typeof(string));
                Columns.Add("SPCAT11", typeof(string));
                Columns.Add("SPUD11", typeof(string));
                Columns.Add("SPCAT12", typeof(string));
                Columns.Add("SPUD12", typeof(string));
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public JCM_MASTER_STANDARD_COST_CODERow this[int index]
            {
                get { return (JCM_MASTER_STANDARD_COST_CODERow)Rows[index]; }
            }

            public JCM_MASTER_STANDARD_COST_CODERow NewJCM_MASTER_STANDARD_COST_CODERow()
            {
                return (JCM_MASTER_STANDARD_COST_CODERow)NewRow();
            }

            public void AddJCM_MASTER_STANDARD_COST_CODERow(JCM_MASTER_STANDARD_COST_CODERow row)
            {
                Rows.Add(row);
            }

            protected override Type GetRowType()
            {
                return typeof(JCM_MASTER_STANDARD_COST_CODERow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Makes every row of this table a JCM_MASTER_STANDARD_COST_CODERow, so the casts
                // in the indexer and in NewJCM_MASTER_STANDARD_COST_CODERow hold.
                return new JCM_MASTER_STANDARD_COST_CODERow(builder);
            }
        }

        /// <summary>
        /// Typed access to a standard cost code row; its 37 properties mirror the constructor's
        /// columns, and there is no helper that reads a numbered pair by its number.
        /// </summary>
        public class JCM_MASTER_STANDARD_COST_CODERow : DataRow
        {
            internal JCM_MASTER_STANDARD_COST_CODERow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string SPHASE
            {
                get { return (string)this["SPHASE"]; }
                set { this["SPHASE"] = value; }
            }

            public string SPDESC
            {
                get { return (string)this["SPDESC"]; }
                set { this["SPDESC"] = value; }
            }

            public bool SPGPHAS
            {
                // SPGPHAS is the only bool column and SPCTYPE, SPSNDBL and SPUEWSL the only
                // shorts; each throws InvalidCastException when read while DBNull.
                get { return (bool)this["SPGPHAS"]; }
                set { this["SPGPHAS"] = value; }
            }

            public short SPCTYPE
            {
                get { return (short)this["SPCTYPE"]; }
                set { this["SPCTYPE"] = value; }
            }

            public string SPCACCA
            {
                get { return (string)this["SPCACCA"]; }
                set { this["SPCACCA"] = value; }
            }

            public string SPCACCB
            {
                get { return (string)this["SPCACCB"]; }
                set { this["SPCACCB"] = value; }
            }

            public string SPCACCC
            {
                get { return (string)this["SPCACCC"]; }
                set { this["SPCACCC"] = value; }
            }

            public string SPOVRHT
            {
                get { return (string)this["SPOVRHT"]; }
                set { this["SPOVRHT"] = value; }
            }

            public string SPUDESC
            {
                get { return (string)this["SPUDESC"]; }
                set { this["SPUDESC"] = value; }
            }

            public string SPCUDSC
            {
                get { return (string)this["SPCUDSC"]; }
                set { this["SPCUDSC"] = value; }
            }

            public short SPSNDBL
            {
                get { return (short)this["SPSNDBL"]; }
                set { this["SPSNDBL"] = value; }
            }

            public short SPUEWSL
            {
                get { return (short)this["SPUEWSL"]; }
                set { this["SPUEWSL"] = value; }
            }

            public string SPTAXEX
            {
                get { return (string)this["SPTAXEX"]; }
                set { this["SPTAXEX"] = value; }
            }

            public string SPCAT1
            {
                // Each numbered property is its own column, so code that walks all 12 pairs must
                // name each property or build a name such as SPCAT plus the number and read it
                // from the row by that name.
                get { return (string)this["SPCAT1"]; }
                set { this["SPCAT1"] = value; }
            }

            public string SPUD1
            {
                get { return (string)this["SPUD1"]; }
                set { this["SPUD1"] = value; }
            }

            public string SPCAT2
            {
                get { return (string)this["SPCAT2"]; }
                set { this["SPCAT2"] = value; }
            }

            public string SPUD2
            {
                get { return (string)this["SPUD2"]; }
                set { this["SPUD2"] = value; }
            }

            public string SPCAT3
            {
                get { return (string)this["SPCAT3"]; }
                set { this["SPCAT3"] = value; }
            }

            public string SPUD3
            {
                get { return (string)this["SPUD3"]; }
                set { this["SPUD3"] = value; }
            }

            public string SPCAT4
            {
                get { return (string)this["SPCAT4"]; }
                set { this["SPCAT4"] = value; }
            }

            public string SPUD4
            {
                get { return (string)this["SPUD4"]; }
                set { this["SPUD4"] = value; }
            }

            public string SPCAT5
            {
                get { return (string)this["SPCAT5"]; }
                set { this["SPCAT5"] = value; }
            }

            public string SPUD5
            {
                get { return (string)this["SPUD5"]; }
                set { this["SPUD5"] = value; }
            }

            public string SPCAT6
            {
                get { return (string)this["SPCAT6"]; }
                set { this["SPCAT6"] = value; }
            }

            public string SPUD6
            {
                get { return (string)this["SPUD6"]; }
                set { this["SPUD6"] = value; }
            }

            public string SPCAT7
            {
                get { return (string)this["SPCAT7"]; }
                set { this["SPCAT7"] = value; }
            }

            public string SPUD7
            {
                get { return (string)this["SPUD7"]; }
                set { this["SPUD7"] = value; }
            }

            public string SPCAT8
            {
                get { return (string)this["SPCAT8"]; }
                set { this["SPCAT8"] = value; }
            }

            public string SPUD8
            {
                get { return (string)this["SPUD8"]; }
                set { this["SPUD8"] = value; }
            }

            public string SPCAT9
            {
                get { return (string)this["SPCAT9"]; }
                set { this["SPCAT9"] = value; }
            }

            public string SPUD9
            {
                get { return (string)this["SPUD9"]; }
                set { this["SPUD9"] = value; }
            }

            public string SPCAT10
            {
                get { return (string)this["SPCAT10"]; }
                set { this["SPCAT10"] = value; }
            }

            public string SPUD10
            {
                get { return (string)this["SPUD10"]; }
                set { this["SPUD10"] = value; }
            }

            public string SPCAT11
            {
                get { return (string)this["SPCAT11"]; }
                set { this["SPCAT11"] = value; }
            }

            public string SPUD11
            {
                get { return (string)this["SPUD11"]; }
                set { this["SPUD11"] = value; }
            }

            public string SPCAT12
            {
                get { return (string)this["SPCAT12"]; }
                set { this["SPCAT12"] = value; }
            }

            public string SPUD12
            {
                // SPUD12 is the last column, position 36, and matches the last column added in the
                // constructor.
                get { return (string)this["SPUD12"]; }
                set { this["SPUD12"] = value; }
            }
        }

        /// <summary>
        /// Table of 8 columns with only the add method that takes a finished row.
        /// </summary>
        public class JCM_MASTER_STANDARD_CATEGORYDataTable : DataTable
        {
            public JCM_MASTER_STANDARD_CATEGORYDataTable()
                : base("JCM_MASTER_STANDARD_CATEGORY")
            {
                // SCCTYPE is the only short column; the other seven are strings, with the account
                // columns SCCACCA, SCCACCB and SCCACCC arranged as in the standard cost code
                // table.
                Columns.Add("SCAT", typeof(string));
                Columns.Add("SCDESC", typeof(string));
                Columns.Add("SCCTYPE", typeof(short));
                Columns.Add("SCCACCA", typeof(string));
                Columns.Add("SCCACCB", typeof(string));
                Columns.Add("SCCACCC", typeof(string));
                Columns.Add("SCUDESC", typeof(string));
                Columns.Add("SCTAXEX", typeof(string));
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public JCM_MASTER_STANDARD_CATEGORYRow this[int index]
            {
                get { return (JCM_MASTER_STANDARD_CATEGORYRow)Rows[index]; }
            }

            public JCM_MASTER_STANDARD_CATEGORYRow NewJCM_MASTER_STANDARD_CATEGORYRow()
            {
                return (JCM_MASTER_STANDARD_CATEGORYRow)NewRow();
            }

            public void AddJCM_MASTER_STANDARD_CATEGORYRow(JCM_MASTER_STANDARD_CATEGORYRow row)
            {
                Rows.Add(row);
            }

            protected override Type GetRowType()
            {
                return typeof(JCM_MASTER_STANDARD_CATEGORYRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Makes every row of this table a JCM_MASTER_STANDARD_CATEGORYRow, which the
                // indexer and NewJCM_MASTER_STANDARD_CATEGORYRow rely on.
                return new JCM_MASTER_STANDARD_CATEGORYRow(builder);
            }
        }

        /// <summary>
        /// Typed access to a standard category row; each of its 8 properties maps onto the column
        /// of the same name.
        /// </summary>
        public class JCM_MASTER_STANDARD_CATEGORYRow : DataRow
        {
            internal JCM_MASTER_STANDARD_CATEGORYRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string SCAT
            {
                get { return (string)this["SCAT"]; }
                set { this["SCAT"] = value; }
            }

            public string SCDESC
            {
                get { return (string)this["SCDESC"]; }
                set { this["SCDESC"] = value; }
            }

            public short SCCTYPE
            {
                // Unboxing DBNull to short throws, so SCCTYPE must be set before it is read; the
                // string properties throw in the same case when cast.
                get { return (short)this["SCCTYPE"]; }
                set { this["SCCTYPE"] = value; }
            }

            public string SCCACCA
            {
                get { return (string)this["SCCACCA"]; }
                set { this["SCCACCA"] = value; }
            }

            public string SCCACCB
            {
                get { return (string)this["SCCACCB"]; }
                set { this["SCCACCB"] = value; }
            }

            public string SCCACCC
            {
                get { return (string)this["SCCACCC"]; }
                set { this["SCCACCC"] = value; }
            }

            public string SCUDESC
            {
                get { return (string)this["SCUDESC"]; }
                set { this["SCUDESC"] = value; }
            }

            public string SCTAXEX
            {
                // The last of the eight columns; its name here must stay the same as in the
                // constructor, or the lookup throws ArgumentException.
                get { return (string)this["SCTAXEX"]; }
                set { this["SCTAXEX"] = value; }
            }
        }
    }
}
