using System.ComponentModel;
using System.Data;

namespace Sage.Windows.Forms.CRE.Controls
{
    /// <summary>
    /// The rows a list control of a screen offers (a combo box's drop-down list): the table, the
    /// column whose value is chosen and the column shown, and the check of a typed entry.
    /// </summary>
    public interface IListDataProvider
    {
        DataTable GridDataSource { get; }

        string ValueMember { get; }

        string DisplayMember { get; }

        /// <summary>Refuses (e.Cancel) an entry of the control (the sender) that the list does not hold.</summary>
        void Validate(object sender, CancelEventArgs e);

        /// <summary>Reads the rows again on the next request.</summary>
        void Requery();
    }
}
