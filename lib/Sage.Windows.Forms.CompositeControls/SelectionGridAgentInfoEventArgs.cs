using System;
using System.Collections.Generic;
using Sage.AOF;
using Sage.Windows.Forms.AOF;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.CompositeControls
{
    /// <summary>
    /// Asks the host of a selection grid for the agents to activate on it: the host adds them to
    /// <see cref="GridAgentCollection"/> and names the settings bucket, the working-set name of the
    /// settings coordinator and how rows are selected.
    /// </summary>
    public class SelectionGridAgentInfoEventArgs : EventArgs
    {
        private readonly GridDataBoundGrid _currentGrid;
        private readonly List<IAgent> _gridAgentCollection = new List<IAgent>();

        public SelectionGridAgentInfoEventArgs(GridDataBoundGrid currentGrid)
        {
            _currentGrid = currentGrid;
            SettingsCoordinatorName = "SettingsCoordinator";
        }

        public GridDataBoundGrid CurrentGrid
        {
            get { return _currentGrid; }
        }

        public List<IAgent> GridAgentCollection
        {
            get { return _gridAgentCollection; }
        }

        public string BucketName { get; set; }

        public string SettingsCoordinatorName { get; set; }

        public RowSelectionModes RowSelectionMode { get; set; }

        public CheckBoxSelectionFlags SelectionMethodFlags { get; set; }

        public Sage.Formatting.IFormattingService StringFormatter { get; set; }
    }
}
