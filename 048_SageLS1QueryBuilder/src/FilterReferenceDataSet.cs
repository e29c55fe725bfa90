/*
 * Holds one filter reference in memory as five linked ADO.NET tables: the reference, its
 * filterable columns, its filters, each filter's criteria terms and each term's values.
 * SelectByFilterReferenceName fills a set through the entity service. The constructor wires
 * parent-child relations whose names, such as FilterReference_Filter, the row classes pass to
 * GetChildRows and GetParentRow. New rows are made through AddChild, which copies the parent's key
 * so the new row joins the relation, and they get negative keys that stay apart from stored
 * positive ones. Each criteria term turns itself into either a SQL condition or a DataView row
 * filter, prefixed by AND or OR after its filter's first term.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Sage.AOF;
using Sage.Business.AOF;

namespace Sage.LS1.QueryBuilder
{
    /// <summary>
    /// A named filter reference with its filterable columns and its filters: each filter holds
    /// criteria terms (a filterable column, a comparison and values), from which the where clause of
    /// the entity query or the filter of the fetched rows is built. Tables and columns as the
    /// entities FilterReference, FilterableColumn, Filter, FilterCriteriaTerm and
    /// FilterCriteriaTermValue return them.
    /// </summary>
    public class FilterReferenceDataSet : DataSet
    {
        /// <summary>The comparison of a criteria term (its ComparisonOperatorId).</summary>
        public enum ComparisonOperator
        {
            /// <summary>
            /// Numbering starts at 1 and each later member is one higher, so NotEqualTo is 2 and In
            /// is 9; BuildExpression casts ComparisonOperatorId to this enum, and EqualTo shares
            /// the default branch with ids that have no member.
            /// </summary>
            EqualTo = 1,
            NotEqualTo,
            LessThan,
            LessThanOrEqualTo,
            GreaterThan,
            GreaterThanOrEqualTo,
            Like,
            Between,
            In
        }

        /// <summary>Where a filter comes from.</summary>
        public enum FilterSource
        {
            /// <summary>
            /// FilterRow stores this as its int value in the FilterSource column; None is 0.
            /// </summary>
            None
        }

        /// <summary>
        /// Each table is created once with the set and exposed through the properties below; the
        /// relations in the constructor refer to these same instances.
        /// </summary>
        private readonly FilterReferenceDataTable _filterReference = new FilterReferenceDataTable();
        private readonly FilterableColumnDataTable _filterableColumn = new FilterableColumnDataTable();
        private readonly FilterDataTable _filter = new FilterDataTable();
        private readonly FilterCriteriaTermDataTable _filterCriteriaTerm = new FilterCriteriaTermDataTable();
        private readonly FilterCriteriaTermValueDataTable _filterCriteriaTermValue = new FilterCriteriaTermValueDataTable();

        public FilterReferenceDataSet()
        {
            DataSetName = "FilterReferenceDataSet";
            // The tables are added before Relate runs, since ADO.NET refuses a relation between
            // tables that are not in this DataSet.
            Tables.AddRange(new DataTable[] { _filterReference, _filterableColumn, _filter, _filterCriteriaTerm, _filterCriteriaTermValue });
            // Relations are named parent_child, here FilterReference_Filter; the Add overload used
            // in Relate also creates a unique constraint on the parent key and a foreign key
            // constraint on the child column.
            Relate(_filterReference, _filter, "FilterReferenceId");
            Relate(_filterReference, _filterableColumn, "FilterReferenceId");
            Relate(_filter, _filterCriteriaTerm, "FilterId");
            // A criteria term has two parents, its filter and the filterable column it compares,
            // and FilterCriteriaTermRow.FilterableColumnRow follows this second relation.
            Relate(_filterableColumn, _filterCriteriaTerm, "FilterableColumnId");
            Relate(_filterCriteriaTerm, _filterCriteriaTermValue, "FilterCriteriaTermId");
        }

        public FilterReferenceDataTable FilterReference
        {
            get { return _filterReference; }
        }

        public FilterableColumnDataTable FilterableColumn
        {
            get { return _filterableColumn; }
        }

        public FilterDataTable Filter
        {
            get { return _filter; }
        }

        public FilterCriteriaTermDataTable FilterCriteriaTerm
        {
            get { return _filterCriteriaTerm; }
        }

        public FilterCriteriaTermValueDataTable FilterCriteriaTermValue
        {
            get { return _filterCriteriaTermValue; }
        }

        /// <summary>
        /// Reads the filter reference of the name through the entity service (entity FilterReference,
        /// operation set FilterReferenceBuilder, whose builder is FilterReferenceBuilder), on the
        /// session held at session scope; the connection type is the one the filter tables lie in.
        /// </summary>
        public static FilterReferenceDataSet SelectByFilterReferenceName(string filterReferenceName, string connectionType)
        {
            WorkingSet sessionState = new WorkingSet();
            // The connection type goes into a fresh working set that is handed to GetEntity
            // together with the parameters.
            sessionState.SetValue("ConnectionType", connectionType);
            Hashtable parameters = new Hashtable();
            // The name travels as the @Name parameter of the FilterReferenceBuilder operation.
            parameters["@Name"] = filterReferenceName;
            // The as cast yields null when the value stored at session scope is not an ISession;
            // the using block disposes the entity service after the result is returned.
            using (IEntityService entityService = EntityServiceFactory.Create(sessionState.GetValue(Constants.Session, WorkingSetScope.Session) as ISession))
            {
                // The result is cast straight to this type, so a different DataSet type from
                // GetEntity throws InvalidCastException here.
                return (FilterReferenceDataSet)entityService.GetEntity("FilterReference", "FilterReferenceBuilder", parameters, sessionState, true, false, false, false, connectionType);
            }
        }

        private void Relate(DataTable parent, DataTable child, string column)
        {
            // Looks the key column up by the same name in both tables, so parent and child must
            // each hold it; the relation name built here is the one the row classes use to walk
            // it.
            Relations.Add(parent.TableName + "_" + child.TableName, parent.Columns[column], child.Columns[column]);
        }

        /// <summary>Base of the tables: typed rows, an identity key counting down from -1 for new rows.</summary>
        public abstract class TypedTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
        {
            protected TypedTable(string name, string key)
                : base(name)
            {
                // Every table starts with its integer key as primary key; the derived constructors
                // add their other columns after it.
                DataColumn id = Columns.Add(key, typeof(int));
                id.AutoIncrement = true;
                // With seed -1 and step -1, rows added in memory get keys -1, -2, -3 and so on,
                // apart from the positive keys of stored rows; FilterRow.Order relies on this sign
                // to sort terms.
                id.AutoIncrementSeed = -1;
                id.AutoIncrementStep = -1;
                PrimaryKey = new[] { id };
            }

            public TRow this[int index]
            {
                // Indexes the rows in table order and casts each to TRow; an index out of range
                // throws from Rows.
                get { return (TRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// GetRowType and NewRowFromBuilder make NewRow and loaded rows come out as TRow, which
            /// needs a public constructor taking a DataRowBuilder, as each row class below has.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return (DataRow)Activator.CreateInstance(typeof(TRow), builder);
            }

            public IEnumerator<TRow> GetEnumerator()
            {
                // Yields the rows in table order cast to TRow, which lets
                // FindByFilterableColumnName iterate the table itself with foreach.
                foreach (DataRow row in Rows)
                {
                    yield return (TRow)row;
                }
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Copies the parent's value of the shared key into the new row before adding it, so
            /// the relation links them at once; the row's own key comes from the auto-increment,
            /// e.g. the first filter made in memory gets FilterId -1.
            /// </summary>
            internal TRow AddChild(DataRow parent, string key)
            {
                TRow row = (TRow)NewRow();
                row[key] = parent[key];
                Rows.Add(row);
                return row;
            }
        }

        public class FilterReferenceDataTable : TypedTable<FilterReferenceRow>
        {
            public FilterReferenceDataTable()
                : base("FilterReference", "FilterReferenceId")
            {
                Columns.Add("Name", typeof(string));
                Columns.Add("Description", typeof(string));
            }
        }

        public class FilterReferenceRow : DataRow
        {
            public FilterReferenceRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int FilterReferenceId
            {
                get { return (int)this["FilterReferenceId"]; }
            }

            public string Name
            {
                get { return (string)this["Name"]; }
                set { this["Name"] = value; }
            }

            /// <summary>The filter of the display name, or null.</summary>
            public FilterRow GetFilterRow(string displayName)
            {
                // Walks the filters of this reference and returns the first whose display name
                // matches by ordinal comparison; any later filter with the same name is never
                // returned.
                foreach (FilterRow filter in GetChildRows("FilterReference_Filter"))
                {
                    if (filter.DisplayName == displayName)
                    {
                        return filter;
                    }
                }
                return null;
            }

            /// <summary>A new filter of this reference, with one criteria term that has one value.</summary>
            public FilterRow AddFilterRow()
            {
                // The row reaches its set through its table, so it must belong to a table of a
                // FilterReferenceDataSet for this cast to succeed.
                FilterReferenceDataSet set = (FilterReferenceDataSet)Table.DataSet;
                FilterRow filter = set.Filter.AddChild(this, "FilterReferenceId");
                // The filter starts with one term holding one value row whose Value is null.
                filter.AddFilterCriteriaTerm(true);
                return filter;
            }
        }

        public class FilterableColumnDataTable : TypedTable<FilterableColumnRow>
        {
            public FilterableColumnDataTable()
                : base("FilterableColumn", "FilterableColumnId")
            {
                Columns.Add("FilterReferenceId", typeof(int));
                Columns.Add("FilterableColumnName", typeof(string));
                Columns.Add("StoredProcedureTableName", typeof(string));
                Columns.Add("StoredProcedureColumnName", typeof(string));
            }

            /// <summary>The column of the name, or null.</summary>
            public FilterableColumnRow FindByFilterableColumnName(string filterableColumnName)
            {
                // Linear scan in table order with ordinal comparison; the first match wins and
                // null means no column has that name.
                foreach (FilterableColumnRow column in this)
                {
                    if (column.FilterableColumnName == filterableColumnName)
                    {
                        return column;
                    }
                }
                return null;
            }
        }

        public class FilterableColumnRow : DataRow
        {
            public FilterableColumnRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int FilterableColumnId
            {
                get { return (int)this["FilterableColumnId"]; }
            }

            public string FilterableColumnName
            {
                get { return (string)this["FilterableColumnName"]; }
            }

            /// <summary>The table of the column in the entity query ("" for a column of the fetched rows only).</summary>
            public string StoredProcedureTableName
            {
                // A null column reads as an empty string, which BuildExpressionForDataSetFilter
                // tests by length.
                get { return IsNull("StoredProcedureTableName") ? string.Empty : (string)this["StoredProcedureTableName"]; }
            }

            public string StoredProcedureColumnName
            {
                get { return IsNull("StoredProcedureColumnName") ? string.Empty : (string)this["StoredProcedureColumnName"]; }
            }
        }

        public class FilterDataTable : TypedTable<FilterRow>
        {
            public FilterDataTable()
                : base("Filter", "FilterId")
            {
                Columns.Add("FilterReferenceId", typeof(int));
                Columns.Add("DisplayName", typeof(string));
                // Holds the FilterSource enum as its int value.
                Columns.Add("FilterSource", typeof(int));
            }
        }

        public class FilterRow : DataRow
        {
            public FilterRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string DisplayName
            {
                get { return (string)this["DisplayName"]; }
                set { this["DisplayName"] = value; }
            }

            public FilterSource FilterSource
            {
                get { return (FilterSource)(int)this["FilterSource"]; }
                set { this["FilterSource"] = (int)value; }
            }

            public FilterReferenceRow FilterReferenceRow
            {
                // Follows FilterReference_Filter to the owning reference; GetParentRow gives null
                // when FilterReferenceId matches no reference row.
                get { return (FilterReferenceRow)GetParentRow("FilterReference_Filter"); }
            }

            /// <summary>A new criteria term of this filter, with one empty value when asked for.</summary>
            public FilterCriteriaTermRow AddFilterCriteriaTerm(bool addValue)
            {
                FilterReferenceDataSet set = (FilterReferenceDataSet)Table.DataSet;
                // Links the term by copying FilterId; its comparison, column and logical operator
                // stay null until they are set.
                FilterCriteriaTermRow term = set.FilterCriteriaTerm.AddChild(this, "FilterId");
                if (addValue)
                {
                    term.AddFilterCriteriaTermValue();
                }
                return term;
            }

            /// <summary>The terms in the order they were made.</summary>
            public FilterCriteriaTermRow[] GetFilterCriteriaTermRows()
            {
                List<FilterCriteriaTermRow> terms = new List<FilterCriteriaTermRow>();
                // The child rows are copied into a list so they can be put in Order before they
                // are returned.
                foreach (FilterCriteriaTermRow term in GetChildRows("Filter_FilterCriteriaTerm"))
                {
                    terms.Add(term);
                }
                // Example: ids 5, 3, -1, -2 map to 5, 3, 2147483648, 2147483649 and come out as 3,
                // 5, -1, -2; the keys are unique as primary key, so the unstable List.Sort cannot
                // swap equal entries.
                terms.Sort((a, b) => Order(a.FilterCriteriaTermId).CompareTo(Order(b.FilterCriteriaTermId)));
                return terms.ToArray();
            }

            // stored terms (positive ids) come first in id order, then new ones (-1, -2, ...)
            private static long Order(int id)
            {
                // The cast to long comes before the subtraction, so int.MaxValue - (-1) =
                // 2147483648 fits; an id of 0 maps to int.MaxValue, after every positive id.
                return id > 0 ? id : (long)int.MaxValue - id;
            }
        }

        public class FilterCriteriaTermDataTable : TypedTable<FilterCriteriaTermRow>
        {
            public FilterCriteriaTermDataTable()
                : base("FilterCriteriaTerm", "FilterCriteriaTermId")
            {
                Columns.Add("FilterId", typeof(int));
                Columns.Add("LogicalOperatorId", typeof(int));
                Columns.Add("ComparisonOperatorId", typeof(int));
                Columns.Add("FilterableColumnId", typeof(int));
            }
        }

        public class FilterCriteriaTermRow : DataRow
        {
            public FilterCriteriaTermRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int FilterCriteriaTermId
            {
                get { return (int)this["FilterCriteriaTermId"]; }
            }

            /// <summary>How the term joins the one before it: 1 and, 2 or.</summary>
            public int LogicalOperatorId
            {
                // A null operator reads as 0, which BuildExpression treats as no connector.
                get { return IsNull("LogicalOperatorId") ? 0 : (int)this["LogicalOperatorId"]; }
                set { this["LogicalOperatorId"] = value; }
            }

            public int ComparisonOperatorId
            {
                get { return (int)this["ComparisonOperatorId"]; }
                set { this["ComparisonOperatorId"] = value; }
            }

            public int FilterableColumnId
            {
                get { return (int)this["FilterableColumnId"]; }
                set { this["FilterableColumnId"] = value; }
            }

            public FilterableColumnRow FilterableColumnRow
            {
                // Follows FilterableColumn_FilterCriteriaTerm; null while FilterableColumnId is
                // null or names no column row.
                get { return (FilterableColumnRow)GetParentRow("FilterableColumn_FilterCriteriaTerm"); }
            }

            public FilterCriteriaTermValueRow AddFilterCriteriaTermValue()
            {
                FilterReferenceDataSet set = (FilterReferenceDataSet)Table.DataSet;
                // The new value row is linked by FilterCriteriaTermId and its Value starts null.
                return set.FilterCriteriaTermValue.AddChild(this, "FilterCriteriaTermId");
            }

            public FilterCriteriaTermValueRow[] GetFilterCriteriaTermValueRows()
            {
                // Casts each child row of the relation into a typed array, in GetChildRows order.
                return Array.ConvertAll(GetChildRows("FilterCriteriaTerm_FilterCriteriaTermValue"), row => (FilterCriteriaTermValueRow)row);
            }

            /// <summary>
            /// The term as SQL for the entity query's where clause, on StoredProcedureTableName.StoredProcedureColumnName,
            /// the values as quoted literals; e.g. "AND LogType.Name IN ('Audit Setup', 'Task Summary')".
            /// </summary>
            public string BuildExpressionForWhereClause()
            {
                FilterableColumnRow column = FilterableColumnRow;
                // The true argument selects SQL output in BuildExpression: BETWEEN syntax, and *
                // turned into % in LIKE values.
                return BuildExpression(column.StoredProcedureTableName + "." + column.StoredProcedureColumnName, true);
            }

            /// <summary>
            /// The term as a DataView row filter on the fetched rows' column (StoredProcedureColumnName,
            /// else FilterableColumnName); e.g. "[Name] LIKE 'Audit%'".
            /// </summary>
            public string BuildExpressionForDataSetFilter()
            {
                FilterableColumnRow column = FilterableColumnRow;
                // Falls back to FilterableColumnName when the stored procedure column name is null
                // or empty.
                string name = column.StoredProcedureColumnName.Length > 0 ? column.StoredProcedureColumnName : column.FilterableColumnName;
                // In a DataView expression a ] inside a bracketed name is escaped with a
                // backslash, so the name a]b becomes [a\]b].
                return BuildExpression("[" + name.Replace("]", "\\]") + "]", false);
            }

            private string BuildExpression(string column, bool sql)
            {
                List<string> values = new List<string>();
                // Collects the term's values as quoted literals in GetFilterCriteriaTermValueRows
                // order; null and empty values are skipped.
                foreach (FilterCriteriaTermValueRow value in GetFilterCriteriaTermValueRows())
                {
                    if (!string.IsNullOrEmpty(value.Value))
                    {
                        // Only the SQL form of LIKE turns * into %, e.g. Audit* becomes Audit%;
                        // the DataView form keeps the text, as row filters accept * as a wildcard
                        // too.
                        string text = sql && (ComparisonOperator)ComparisonOperatorId == ComparisonOperator.Like ? value.Value.Replace('*', '%') : value.Value;
                        // Single quotes are doubled inside the literal, so O'Neil becomes
                        // 'O''Neil'.
                        values.Add("'" + text.Replace("'", "''") + "'");
                    }
                }
                // With no usable value the comparison is made against the empty literal ''; the
                // single-value operators read only this first value.
                string first = values.Count > 0 ? values[0] : "''";
                string condition;
                switch ((ComparisonOperator)ComparisonOperatorId)
                {
                    case ComparisonOperator.NotEqualTo: condition = column + " <> " + first; break;
                    case ComparisonOperator.LessThan: condition = column + " < " + first; break;
                    case ComparisonOperator.LessThanOrEqualTo: condition = column + " <= " + first; break;
                    case ComparisonOperator.GreaterThan: condition = column + " > " + first; break;
                    case ComparisonOperator.GreaterThanOrEqualTo: condition = column + " >= " + first; break;
                    case ComparisonOperator.Like: condition = column + " LIKE " + first; break;
                    case ComparisonOperator.Between:
                        // Between takes the first two values as bounds; with only one value both
                        // bounds are that value, and the DataView form spells it out as >= and <=
                        // in parentheses.
                        string last = values.Count > 1 ? values[1] : first;
                        condition = sql ? column + " BETWEEN " + first + " AND " + last : "(" + column + " >= " + first + " AND " + column + " <= " + last + ")";
                        break;
                    // IN lists every collected value, e.g. IN ('Audit Setup', 'Task Summary');
                    // with none it becomes IN ('').
                    case ComparisonOperator.In: condition = column + " IN (" + (values.Count > 0 ? string.Join(", ", values.ToArray()) : first) + ")"; break;
                    // EqualTo and any id without a case end up here as =.
                    default: condition = column + " = " + first; break;
                }
                // The term's position is judged against its filter's terms in Order, so the first
                // term of a filter never gets a connector.
                FilterCriteriaTermRow[] terms = ((FilterRow)GetParentRow("Filter_FilterCriteriaTerm")).GetFilterCriteriaTermRows();
                if (terms.Length > 0 && terms[0] != this && LogicalOperatorId != 0)
                {
                    // 2 gives OR and any other non-zero id gives AND, e.g. a second term with
                    // operator 2 and value x becomes OR [Name] = 'x'.
                    condition = (LogicalOperatorId == 2 ? "OR " : "AND ") + condition;
                }
                return condition;
            }
        }

        public class FilterCriteriaTermValueDataTable : TypedTable<FilterCriteriaTermValueRow>
        {
            public FilterCriteriaTermValueDataTable()
                : base("FilterCriteriaTermValue", "FilterCriteriaTermValueId")
            {
                Columns.Add("FilterCriteriaTermId", typeof(int));
                Columns.Add("Value", typeof(string));
            }
        }

        public class FilterCriteriaTermValueRow : DataRow
        {
            public FilterCriteriaTermValueRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string Value
            {
                // A null column reads as null, which BuildExpression skips just like an empty
                // string.
                get { return IsNull("Value") ? null : (string)this["Value"]; }
                set { this["Value"] = value; }
            }
        }
    }
}
