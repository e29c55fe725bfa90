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
    /// (RequestedInformationForAgents), sets the grid's selection so and shows its column headers with
    /// the company's terms when the host gives a string formatter.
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
            if (info.StringFormatter != null)
            {
                foreach (GridBoundColumn column in GridControl.GridBoundColumns)
                {
                    column.HeaderText = info.StringFormatter.ReplaceDescriptions(column.HeaderText);
                }
            }
            GridControl.ListBoxSelectionMode = info.RowSelectionMode == RowSelectionModes.SingleSelect
                ? System.Windows.Forms.SelectionMode.One
                : System.Windows.Forms.SelectionMode.MultiExtended;
        }
    }
}
