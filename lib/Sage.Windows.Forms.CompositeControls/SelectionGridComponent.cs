using System;
using System.ComponentModel;
using Sage.AOF;
using Sage.Windows.Forms.AOF;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.CompositeControls
{
    /// <summary>
    /// Makes a data-bound grid a selection grid: on activation the grid's records can no longer be
    /// edited or added to, and it asks its host how rows are selected
    /// (RequestedInformationForAgents) and sets the grid's selection so.
    /// </summary>
    public class SelectionGridComponent : Component
    {
        public SelectionGridComponent(IContainer container)
        {
            container.Add(this);
        }

        public GridDataBoundGrid GridControl { get; set; }

        public TaskSession TaskSession { get; set; }

        public event EventHandler<SelectionGridAgentInfoEventArgs> RequestedInformationForAgents;

        public event EventHandler<NextControlInTabOrderEventArgs> NextControlInTabOrder;

        public void Activate(TaskSession taskSession)
        {
            TaskSession = taskSession;
            GridControl.EnableEdit = false;
            GridControl.EnableAddNew = false;
            SelectionGridAgentInfoEventArgs info = new SelectionGridAgentInfoEventArgs(GridControl);
            if (RequestedInformationForAgents != null)
            {
                RequestedInformationForAgents(this, info);
            }
            GridControl.ListBoxSelectionMode = info.RowSelectionMode == RowSelectionModes.SingleSelect
                ? System.Windows.Forms.SelectionMode.One
                : System.Windows.Forms.SelectionMode.MultiExtended;
        }
    }
}
