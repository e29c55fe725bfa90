/*
 * Activate prepares a Syncfusion or Telerik grid for editing in a task session. It first raises
 * RequestedInformationForAgents so the host can fill in the request, then rewrites the column
 * headers through the host's string formatter, if one was given. Last, it gives each agent the
 * host listed a reference to the grid and activates it in the session. The Syncfusion version also
 * raises GridValidationBubble whenever the grid reports a data error.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Windows.Forms.AOF;
using Syncfusion.Windows.Forms.Grid;
using Telerik.WinControls.UI;

namespace Sage.Windows.Forms.CompositeControls
{
    /// <summary>
    /// Makes a data-bound grid an edit grid: on activation it asks its host for the grid's agents
    /// (RequestedInformationForAgents), shows the column headers with the company's terms when the host gives
    /// a string formatter, and activates each agent on the grid in the task session. A value the grid refuses
    /// raises <see cref="GridValidationBubble"/>, so that the host can show where.
    /// </summary>
    public class EditGridComponentSyncfusion : Component
    {
        public delegate void GridValidationBubbleHandler(object sender, EventArgs e);

        public event GridValidationBubbleHandler GridValidationBubble;

        public event EventHandler<EditGridAgentInfoSyncfusionEventArgs> RequestedInformationForAgents;

        public EditGridComponentSyncfusion()
        {
        }

        public EditGridComponentSyncfusion(IContainer container)
        {
            // Adding the component to the container ties its disposal to the container's.
            container.Add(this);
        }

        public GridDataBoundGrid GridControl { get; set; }

        public TaskSession TaskSession { get; set; }

        public bool ValidateWhenCancelableMessageReceived { get; set; }

        public void Activate(TaskSession taskSession)
        {
            TaskSession = taskSession;
            // The event args start with "SettingsCoordinator" and FillLastColumn set; the host may
            // change any field.
            EditGridAgentInfoSyncfusionEventArgs info = new EditGridAgentInfoSyncfusionEventArgs(GridControl);
            if (RequestedInformationForAgents != null)
            {
                RequestedInformationForAgents(this, info);
            }
            // Without a formatter the headers are left as designed.
            if (info.StringFormatter != null)
            {
                foreach (GridBoundColumn column in GridControl.GridBoundColumns)
                {
                    column.HeaderText = info.StringFormatter.ReplaceDescriptions(column.HeaderText);
                }
            }
            // Every call to Activate subscribes one more handler.
            GridControl.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e)
            {
                if (GridValidationBubble != null)
                {
                    GridValidationBubble(this, EventArgs.Empty);
                }
            };
            foreach (IRequireGridDataBoundGrid agent in info.GridAgentCollection)
            {
                // The grid is assigned before Activate so the agent has it during activation; an
                // agent that is not an IAgent makes the cast throw.
                agent.GridReference = GridControl;
                ((IAgent)agent).Activate(taskSession);
            }
        }
    }

    /// <summary>The same for a RadGridView.</summary>
    public class EditGridComponent : Component
    {
        public event EventHandler<EditGridAgentInfoEventArgs> RequestedInformationForAgents;

        public RadGridView GridControl { get; set; }

        public TaskSession TaskSession { get; set; }

        public void Activate(TaskSession taskSession)
        {
            TaskSession = taskSession;
            // The rest repeats the Syncfusion version, without a data-error bubble.
            EditGridAgentInfoEventArgs info = new EditGridAgentInfoEventArgs(GridControl);
            if (RequestedInformationForAgents != null)
            {
                RequestedInformationForAgents(this, info);
            }
            if (info.StringFormatter != null)
            {
                foreach (GridViewDataColumn column in GridControl.Columns)
                {
                    column.HeaderText = info.StringFormatter.ReplaceDescriptions(column.HeaderText);
                }
            }
            // An empty collection, when there is no handler or the host adds no agents, activates
            // nothing.
            foreach (IRequireRadGridView agent in info.GridAgentCollection)
            {
                agent.GridReference = GridControl;
                ((IAgent)agent).Activate(taskSession);
            }
        }
    }
}
