/*
 * Keeps its own copy of the given items and sorts it in place when a bound grid asks.
 * ApplySortCore orders the list by the chosen property's values, then records the property and
 * direction that the sort properties report. It then raises a reset so the grid redraws every row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Sage.Windows.Forms.CRE.Controls
{
    /// <summary>
    /// A binding list that a grid can sort by any property of its items.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private PropertyDescriptor _sortProperty;
        private ListSortDirection _sortDirection;
        private bool _sorted;

        public SortableBindingList(IEnumerable<T> items)
            : base(new List<T>(items))
        {
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return _sorted; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return _sortProperty; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return _sortDirection; }
        }

        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            List<T> items = (List<T>)Items;
            // Values are compared with Comparer.Default, so they must be comparable with one
            // another; a null value sorts before any other.
            Comparison<T> compare = (a, b) => Comparer.Default.Compare(property.GetValue(a), property.GetValue(b));
            // Descending reuses the same comparison with its arguments swapped.
            items.Sort(direction == ListSortDirection.Ascending ? compare : (a, b) => compare(b, a));
            _sortProperty = property;
            _sortDirection = direction;
            _sorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            // The items keep their current order; only the reported sort state is cleared.
            _sorted = false;
            _sortProperty = null;
        }
    }
}
