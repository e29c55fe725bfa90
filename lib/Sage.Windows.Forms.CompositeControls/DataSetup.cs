using System;
using System.ComponentModel;
using System.Data;

namespace Sage.Windows.Forms.CompositeControls
{
    /// <summary>
    /// The last change a data manager made to its list: what kind of change, and the row it
    /// concerns.
    /// </summary>
    public class DataChange
    {
        public enum ChangeType
        {
            Add,
            Insert,
            Update,
            Modified,
            Remove,
            Delete
        }

        private readonly ChangeType _type;
        private readonly DataRow _row;

        public DataChange(ChangeType type, DataRow row)
        {
            _type = type;
            _row = row;
        }

        public ChangeType Type
        {
            get { return _type; }
        }

        public DataRow Row
        {
            get { return _row; }
        }

        /// <summary>True for a change that removed the row from the list.</summary>
        public bool IsRemoval
        {
            get { return _type == ChangeType.Remove || _type == ChangeType.Delete; }
        }
    }

    /// <summary>The records a setup form lists, and the last change made to them.</summary>
    public interface IDataManager
    {
        DataView ListDataView { get; }

        DataChange LastDataChange { get; }
    }

    /// <summary>A data manager that saves the details' changes.</summary>
    public interface ISave
    {
        void SaveChanges(object data);
    }

    /// <summary>A data manager that adds new records.</summary>
    public interface INewRow
    {
        bool CanAddNewRow(out string reason);

        void AddNewRow();
    }

    /// <summary>A data manager that deletes records.</summary>
    public interface IDeleteRow
    {
        bool CanDeleteRow(DataRow row, out string reason);

        void DeleteRow(DataRow row);
    }

    /// <summary>A data manager that copies records.</summary>
    public interface ICopyRow
    {
        bool CanCopyRow(DataRow row, out string reason);

        void CopyRow(DataRow row);
    }

    /// <summary>The list side of a setup form.</summary>
    public interface IDataList
    {
        event CancelEventHandler SelectionChanging;

        event SelectionEventHandler SelectionChanged;

        DataRow SelectedRow { get; }

        void SelectRow(DataRow row);

        long RowCount();
    }

    /// <summary>The details side of a setup form: shows one record.</summary>
    public interface IDetails
    {
        void DisplayRow(DataRow row);

        void DisplayBlank();
    }

    /// <summary>Details that can be edited, checked and handed to the data manager to save.</summary>
    public interface IEditableDetails
    {
        event EventHandler DataChanged;

        bool HasDataChanged();

        void CancelChanges();

        bool ValidateAndGetChanges(out object data);
    }

    public class SelectionEventArgs : EventArgs
    {
        private readonly DataRow _row;

        public SelectionEventArgs(DataRow row)
        {
            _row = row;
        }

        public DataRow Row
        {
            get { return _row; }
        }
    }

    public delegate void SelectionEventHandler(object sender, SelectionEventArgs e);
}
