using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Windows.Forms.EntityActions;

namespace Sage.Windows.Forms.DataMaintenanceControl
{
    /// <summary>
    /// Asks the host of a data-maintenance screen for the task session the screen works in.
    /// </summary>
    public class DMCInitializationEventArgs : EventArgs
    {
        private readonly string _currentDmcId;

        public DMCInitializationEventArgs(string currentDmcId)
        {
            _currentDmcId = currentDmcId;
        }

        /// <summary>The name of the screen (its DataMaintenanceName).</summary>
        public string CurrentDmcId
        {
            get { return _currentDmcId; }
        }

        public TaskSession TaskSession { get; set; }
    }

    /// <summary>An entity action of the screen, for the host to hook its events.</summary>
    public class EntityActionEventArgs : EventArgs
    {
        private readonly BaseActionWithEvents _action;

        public EntityActionEventArgs(BaseActionWithEvents action)
        {
            _action = action;
        }

        public BaseActionWithEvents Action
        {
            get { return _action; }
        }
    }

    /// <summary>
    /// Asks the host for its own tool-strip items, which the screen shows before its actions.
    /// </summary>
    public class ToolStripInitializationInformationEventArgs : EventArgs
    {
        private readonly List<ToolStripItem> _customToolStripItems = new List<ToolStripItem>();

        public List<ToolStripItem> CustomToolStripItems
        {
            get { return _customToolStripItems; }
        }
    }
}
