using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Sage.AOF
{
    /// <summary>
    /// A bindable list over a DataView that can sort a column with a comparer of its own (for
    /// example one that orders "t2" before "t12"); other columns sort as the DataView sorts them.
    /// </summary>
    public class SortableDataView : IBindingList, ITypedList
    {
        private readonly DataView _view;
        private readonly Dictionary<string, IComparer> _comparers = new Dictionary<string, IComparer>();
        private List<DataRowView> _order;
        private PropertyDescriptor _sortProperty;
        private ListSortDirection _sortDirection;
        private DataRowView _adding;
        private bool _fresh;

        public SortableDataView(DataView view)
        {
            _view = view;
            _view.ListChanged += OnViewListChanged;
            _view.Table.ColumnChanged += delegate { _fresh = false; };
        }

        public DataView UnderlyingDataView
        {
            get { return _view; }
        }

        /// <summary>Sorts the view on the column (with its comparer, when it has one).</summary>
        public void Sort(string columnName, ListSortDirection direction)
        {
            ApplySort(((ITypedList)this).GetItemProperties(null)[columnName], direction);
        }

        /// <summary>Sorts the column with the comparer from now on.</summary>
        public void SetComparer(string columnName, IComparer comparer)
        {
            _comparers[columnName] = comparer;
        }

        public event ListChangedEventHandler ListChanged;

        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            _sortProperty = property;
            _sortDirection = direction;
            if (_comparers.ContainsKey(property.Name))
            {
                _view.Sort = string.Empty;
                BuildOrder();
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
            else
            {
                _order = null;
                ((IBindingList)_view).ApplySort(property, direction);
            }
        }

        public void RemoveSort()
        {
            _order = null;
            _sortProperty = null;
            _view.Sort = string.Empty;
        }

        public bool IsSorted
        {
            get { return _order != null || ((IBindingList)_view).IsSorted; }
        }

        public PropertyDescriptor SortProperty
        {
            get { return _order != null ? _sortProperty : ((IBindingList)_view).SortProperty; }
        }

        public ListSortDirection SortDirection
        {
            get { return _order != null ? _sortDirection : ((IBindingList)_view).SortDirection; }
        }

        public object this[int index]
        {
            get { return _order != null ? _order[index] : _view[index]; }
            set { throw new NotSupportedException(); }
        }

        public int Count
        {
            get { return _view.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return _order != null ? (IEnumerator)_order.GetEnumerator() : _view.GetEnumerator();
        }

        public int IndexOf(object value)
        {
            return _order != null ? _order.IndexOf(value as DataRowView) : ((IList)_view).IndexOf(value);
        }

        public bool Contains(object value)
        {
            return IndexOf(value) >= 0;
        }

        public object AddNew()
        {
            // the record just added, while nothing was entered in it (Mono's grid asks twice as its row for adding is
            // entered: a second record would end the first, empty, edit and keep that record)
            if (_fresh && _adding != null && _adding.IsNew)
            {
                return _adding;
            }
            object added = _view.AddNew();
            _fresh = true;
            return added;
        }

        public void RemoveAt(int index)
        {
            ((DataRowView)this[index]).Delete();
        }

        public void Remove(object value)
        {
            ((DataRowView)value).Delete();
        }

        public bool AllowNew { get { return _view.AllowNew; } }
        public bool AllowEdit { get { return _view.AllowEdit; } }
        public bool AllowRemove { get { return _view.AllowDelete; } }
        public bool SupportsChangeNotification { get { return true; } }
        public bool SupportsSearching { get { return ((IBindingList)_view).SupportsSearching; } }
        public bool SupportsSorting { get { return true; } }
        public bool IsReadOnly { get { return false; } }
        public bool IsFixedSize { get { return false; } }
        public bool IsSynchronized { get { return false; } }
        public object SyncRoot { get { return _view; } }

        public int Find(PropertyDescriptor property, object key)
        {
            for (int i = 0; i < Count; i++)
            {
                if (Equals(property.GetValue(this[i]), key))
                {
                    return i;
                }
            }
            return -1;
        }

        public void AddIndex(PropertyDescriptor property) { }
        public void RemoveIndex(PropertyDescriptor property) { }
        public int Add(object value) { throw new NotSupportedException(); }
        public void Insert(int index, object value) { throw new NotSupportedException(); }
        public void Clear() { throw new NotSupportedException(); }

        public void CopyTo(Array array, int index)
        {
            foreach (object item in this)
            {
                array.SetValue(item, index++);
            }
        }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            return ((ITypedList)_view).GetItemProperties(listAccessors);
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return ((ITypedList)_view).GetListName(listAccessors);
        }

        private void BuildOrder()
        {
            IComparer comparer = _comparers[_sortProperty.Name];
            int sign = _sortDirection == ListSortDirection.Descending ? -1 : 1;
            List<DataRowView> order = new List<DataRowView>();
            DataRowView adding = null;
            foreach (DataRowView row in _view)
            {
                // as a DataView keeps it, the record being added stays last until its edit ends
                if (row.IsNew)
                {
                    adding = row;
                }
                else
                {
                    order.Add(row);
                }
            }
            // a stable sort, so rows that compare equal keep the DataView's order
            List<DataRowView> stable = new List<DataRowView>(order);
            order.Sort((a, b) =>
            {
                int result = sign * comparer.Compare(a[_sortProperty.Name], b[_sortProperty.Name]);
                return result != 0 ? result : stable.IndexOf(a).CompareTo(stable.IndexOf(b));
            });
            if (adding != null)
            {
                order.Add(adding);
            }
            _order = order;
            _adding = adding;
        }

        private void OnViewListChanged(object sender, ListChangedEventArgs e)
        {
            _fresh = false;
            if (_order != null)
            {
                DataRowView wasAdding = _adding;
                BuildOrder();
                // the record being added, last in both orders, is told of as the DataView tells of it (but as a
                // reset when it is the list's only record: Mono's grid, told of that one as added, adds another)
                bool adding = e.NewIndex > 0
                    && ((e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemChanged) && e.NewIndex == _order.Count - 1 && _order[e.NewIndex].IsNew
                        || e.ListChangedType == ListChangedType.ItemDeleted && wasAdding != null && e.NewIndex == _order.Count);
                // a changed row, and the record being added once its edit ends (the grid has its row), are told of as
                // a change of that row where it now stands (Mono's grid, told of a reset while it commits a cell,
                // rebuilds its rows and commits again, until the stack overflows)
                DataRow row = e.NewIndex >= 0 && e.NewIndex < _view.Count ? _view[e.NewIndex].Row : null;
                int changed = row != null && (e.ListChangedType == ListChangedType.ItemChanged
                    || e.ListChangedType == ListChangedType.ItemAdded && wasAdding != null && wasAdding.Row == row && !wasAdding.IsNew)
                    ? _order.FindIndex(r => r.Row == row) : -1;
                if (!adding)
                {
                    e = changed >= 0 ? new ListChangedEventArgs(ListChangedType.ItemChanged, changed, e.PropertyDescriptor)
                        : new ListChangedEventArgs(ListChangedType.Reset, -1);
                }
            }
            OnListChanged(e);
        }

        private void OnListChanged(ListChangedEventArgs e)
        {
            ListChangedEventHandler handler = ListChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
