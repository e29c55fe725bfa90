/*
 * Keeps saved row filters and turns them into a selection expression. A FilterRow holds one
 * condition: a connective, a column, a test and a value. A Filter holds a name and a list of rows,
 * and builds the expression by joining its valid rows. Filters holds the list of Filter objects,
 * plus static events that tell listeners when definitions change or a filter is applied. The
 * properties serialize as XML attributes and arrays. Validate changes the rows it checks, so
 * building the expression also tidies the filter.
 */
using System.Collections;
using System.Threading;
using System.Xml.Serialization;
using Sage.Windows.Forms.AOF.Properties;

namespace Sage.Windows.Forms.AOF
{
    public class FilterRow
    {
        string  _andOr = "";
        string  _columnName = "";
        string  _test = "";
        string  _value = "";

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to rebuild rows; all four fields
        /// start as empty strings.
        /// </summary>
        public FilterRow() {}

        /// <summary>
        /// Makes an independent copy of the four strings; a null source raises ArgumentException.
        /// </summary>
        public FilterRow(FilterRow row)
        {
            if (row == null)
                throw new System.ArgumentException(Resources.InvalidArgument);

            _andOr = row.AndOr;
            _columnName = row.ColumnName;
            _test = row.Test;
            _value = row.Value;
        }

        /// <summary>
        /// Keeps a row only if its column, test and value are all non-empty. The first row must
        /// have no connective and every later row must have one. A row that fails is blanked in
        /// place, so it saves as empty and is skipped on later passes.
        /// </summary>
        public bool Validate(bool first)
        {
            bool validLine = true;
            // On the first row a connective is cleared rather than rejected, so a leading "And" is
            // dropped and the row stays valid.
            if (first && _andOr.Length != 0)
                _andOr = "";
            else if (!first && _andOr.Length == 0)
                validLine = false;

            bool retVal = validLine && _columnName.Length > 0 && _test.Length > 0 && _value.Length > 0;

            if (!retVal)
            {
                AndOr = "";
                Test = "";
                ColumnName = "";
                Value = "";
            }

            return retVal;
        }

        [XmlAttribute]
        public string AndOr
        {
            get {return _andOr;}
            set {_andOr = value; }
        }

        [XmlAttribute]
        public string ColumnName
        {
            get {return _columnName;}
            set {_columnName = value; }
        }

        [XmlAttribute]
        public string Test
        {
            get {return _test;}
            set {_test = value; }
        }

        [XmlAttribute]
        public string Value
        {
            get {return _value; }
            set {_value = value; }
        }
        
    }

    public class Filter
    {
        string _name;
        ArrayList _filterRows = new ArrayList();

        public Filter() {}

        /// <summary>
        /// Deep copy: each row is cloned, so editing the copy leaves the source filter unchanged.
        /// </summary>
        public Filter(Filter filter)
        {
            if (filter == null)
                throw new System.ArgumentException(Resources.InvalidArgument);

            _name = filter.Name;
            FilterRows = new ArrayList();
            foreach (FilterRow row in filter.FilterRows)
                FilterRows.Add(new FilterRow(row));
        }

        /// <summary>
        /// Starts with ten blank rows; GetSelectionCriteria skips blank rows, so unused ones add
        /// nothing.
        /// </summary>
        public Filter(string name)
        {
            _name = name;
            for (int i = 0; i < 10; i++)
                _filterRows.Add(new FilterRow());
        }

        [XmlAttribute]
        public string Name
        {
            get{return _name;}
            set{_name = value;}
        }

        [XmlArrayItem(Type = typeof(FilterRow))]
        public ArrayList FilterRows
        {
            get { return _filterRows; }
            set { _filterRows = value; }
        }

        /// <summary>
        /// Example: rows {And, Name, =, O'Neil}, {blank}, {Or, City, &lt;&gt;, X} give " Name =
        /// 'O''Neil' Or City &lt;&gt; 'X' ". The first row loses its connective, the blank row is
        /// skipped, and single quotes inside values are doubled.
        /// </summary>
        public string GetSelectionCriteria()
        {
            string retVal = "";
            bool firstLine = true;    

            foreach (FilterRow fr in FilterRows)
            {
                if (fr.Validate(firstLine))
                {
                    retVal += string.Format(Thread.CurrentThread.CurrentUICulture, "{0} {1} {2} '{3}' ", fr.AndOr, fr.ColumnName, fr.Test, fr.Value.Replace("'", "''"));
                    // firstLine turns false only after a valid row, so the expression never
                    // starts with an AndOr word.
                    firstLine = false;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Runs the same validation as GetSelectionCriteria without building text, so leading
        /// connectives are dropped and invalid rows are blanked.
        /// </summary>
        public void CleanFilter()
        {
            bool firstLine = true;

            foreach (FilterRow fr in FilterRows)
            {
                if (fr.Validate(firstLine))
                    firstLine = false;
            }
        }    
    }

    public class Filters
    {
        public const string NOFILTER = "<<No Filter>>";
        [XmlArrayItem(Type = typeof(Filter))]
        public ArrayList FilterList
        {
            set { _filters = value; }
            get { return _filters; }
        }
            
        ArrayList _filters = new ArrayList();

        public Filters()
        {
        }

        //	Need to update all grids when changes are made in the filter definition dialog
        public delegate void FiltersChangedHandler();
        /// <summary>
        /// Static, so every subscriber hears every change, whichever Filters instance exists.
        /// </summary>
        public static event FiltersChangedHandler FiltersChanged;
        public static void FireFiltersChanged() 
        {
            if (FiltersChanged != null)
                FiltersChanged();
        }

        //	Need to update all grids when a filter is applied
        public delegate void FilterAppliedHandler(Filter filter);
        public static event FilterAppliedHandler FilterApplied;
        public static void FireFilterApplied(Filter filter)
        {
            if (FilterApplied != null)
                FilterApplied(filter);
        }
    }
}
