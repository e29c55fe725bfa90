/*
 * Styles grid cells row by row from compiled criteria. EvaluateStyles reads the grid and the
 * filter list from the working set by the names in Grid and StyleCriteria, matches each grid row
 * to its record in the grid's binding list, and tests every filter against it. Meets rewrites each
 * [NAME] into a typed read of that column. It compiles the result once into an in-memory assembly
 * and caches the method in a static dictionary, under a lock, for all agents.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.CSharp;
using Sage.AOF;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.AOF.MINOVIO
{
    /// <summary>
    /// Gives the cells of a data-bound grid (the working-set value Grid names) the styles of the style
    /// filters whose criteria their rows meet (the list of StyleFilter the working-set value
    /// StyleCriteria names): read-only, enabled and back colour, on activation and on each
    /// <see cref="EvaluateStyles"/>. A criterion is compiled once as a C# expression over the row, in
    /// which [NAME] is the row's value of that column, typed as the column (an empty value is the
    /// type's default, an empty string for text).
    /// </summary>
    [Category("Grid")]
    public class GridDynamicStyleSetupAgent : Agent
    {
        /// <summary>
        /// Keyed by the rewritten expression, so the same criterion text over columns of different
        /// types compiles separately.
        /// </summary>
        private static readonly Dictionary<string, MethodInfo> s_criteria = new Dictionary<string, MethodInfo>();

        public string Grid { get; set; }

        public string StyleCriteria { get; set; }

        protected override void OnActivate()
        {
            EvaluateStyles();
        }

        public void EvaluateStyles()
        {
            GridDataBoundGrid grid = (GridDataBoundGrid)workingSet.GetValue(Grid);
            IList filters = (IList)workingSet.GetValue(StyleCriteria);
            System.Windows.Forms.CurrencyManager records = (System.Windows.Forms.CurrencyManager)grid.BindingContext[grid.DataSource, grid.DataMember];
            PropertyDescriptorCollection columns = records.GetItemProperties();
            // Grid rows start at 1, row 0 being the header. With RowCount 5 and 4 records, row 5
            // maps to index 4, which is not below 4, so its record is null and every [NAME] reads
            // as its type's default.
            for (int row = 1; row <= grid.Model.RowCount; row++)
            {
                DataRowView view = row - 1 < records.Count ? records.List[row - 1] as DataRowView : null;
                DataRow record = view == null ? null : view.Row;
                // Filters apply in list order, so a later matching filter overwrites the ReadOnly
                // and Enabled of an earlier one; back colour changes only when the filter sets
                // one.
                foreach (StyleFilter filter in filters)
                {
                    if (!Meets(filter.Criteria, columns, record))
                    {
                        continue;
                    }
                    for (int col = 1; col <= grid.Model.ColCount; col++)
                    {
                        // Binder columns count from 0 while grid columns start at 1. An empty
                        // ColumnSet styles every column.
                        if (filter.ColumnSet.Count == 0 || filter.ColumnSet.Contains(grid.Binder.InternalColumns[col - 1].MappingName))
                        {
                            GridStyleInfo style = grid.Model[row, col];
                            style.ReadOnly = filter.Style.ReadOnly;
                            style.Enabled = filter.Style.Enabled;
                            if (!filter.Style.BackColor.IsEmpty)
                            {
                                style.BackColor = filter.Style.BackColor;
                            }
                        }
                    }
                }
            }
        }

        private static bool Meets(string criteria, PropertyDescriptorCollection columns, DataRow row)
        {
            // "[QTY] > 0" over an Int32 column becomes Value<System.Int32>(CurrentRow, "QTY") > 0.
            // Names are found ignoring case, and an unknown name is read as object.
            string expression = Regex.Replace(criteria, @"\[(\w+)\]", delegate(Match name)
            {
                PropertyDescriptor column = columns.Find(name.Groups[1].Value, true);
                return string.Format("Value<{0}>(CurrentRow, \"{1}\")", column == null ? "object" : column.PropertyType.FullName, name.Groups[1].Value);
            });
            MethodInfo test;
            lock (s_criteria)
            {
                if (!s_criteria.TryGetValue(expression, out test))
                {
                    // A criterion that fails to compile throws and is not cached, so it is
                    // compiled again on the next evaluation.
                    test = Compile(criteria, expression);
                    s_criteria.Add(expression, test);
                }
            }
            // Test is static, hence the null target; a null row is allowed.
            return (bool)test.Invoke(null, new object[] { row });
        }

        private static MethodInfo Compile(string criteria, string expression)
        {
            // Value returns a cell only when it already is T. DBNull in an Int32 column gives 0,
            // and in a text column an empty string.
            string source = "using System; using System.Data; public static class Criterion { public static bool Test(DataRow CurrentRow) { return "
                + expression + "; } static T Value<T>(DataRow row, string column) { object value = row == null ? null : row[column]; "
                + "return value is T ? (T)value : typeof(T) == typeof(string) ? (T)(object)string.Empty : default(T); } }";
            // Criteria can use only types from these three assemblies.
            CompilerParameters options = new CompilerParameters(new string[] { "System.dll", "System.Data.dll", "System.Xml.dll" });
            options.GenerateInMemory = true;
            using (CSharpCodeProvider compiler = new CSharpCodeProvider())
            {
                CompilerResults results = compiler.CompileAssemblyFromSource(options, source);
                if (results.Errors.HasErrors)
                {
                    throw new ArgumentException(string.Format("The style criterion '{0}' is no expression over a row: {1}", criteria, results.Errors[0].ErrorText));
                }
                return results.CompiledAssembly.GetType("Criterion").GetMethod("Test");
            }
        }
    }
}
