using System;
using System.Collections.ObjectModel;
using Sage.Formatting;
using Sage.Windows.Forms.AOF;
using Syncfusion.Windows.Forms.Grid;
using Telerik.WinControls.UI;

namespace Sage.Windows.Forms.CompositeControls
{
    /// <summary>
    /// Asks the host of an edit grid (a data-bound grid) for the agents to activate on it: the host adds them
    /// to <see cref="GridAgentCollection"/> and names the settings bucket and coordinator, the settings
    /// categories of the control and required columns, and the formatter of the column headers.
    /// </summary>
    public class EditGridAgentInfoSyncfusionEventArgs : EventArgs
    {
        private readonly GridDataBoundGrid _currentGrid;
        private readonly Collection<IRequireGridDataBoundGrid> _gridAgentCollection = new Collection<IRequireGridDataBoundGrid>();

        public EditGridAgentInfoSyncfusionEventArgs(GridDataBoundGrid currentGrid)
        {
            _currentGrid = currentGrid;
            SettingsCoordinatorName = "SettingsCoordinator";
            FillLastColumn = true;
        }

        public GridDataBoundGrid CurrentGrid
        {
            get { return _currentGrid; }
        }

        public Collection<IRequireGridDataBoundGrid> GridAgentCollection
        {
            get { return _gridAgentCollection; }
        }

        public string BucketName { get; set; }

        public string SettingsCoordinatorName { get; set; }

        public bool FillLastColumn { get; set; }

        public string ControlColumnsName { get; set; }

        public string RequiredColumnsName { get; set; }

        public IFormattingService StringFormatter { get; set; }
    }

    /// <summary>The same request for an edit grid that is a RadGridView.</summary>
    public class EditGridAgentInfoEventArgs : EventArgs
    {
        private readonly RadGridView _currentGrid;
        private readonly Collection<IRequireRadGridView> _gridAgentCollection = new Collection<IRequireRadGridView>();

        public EditGridAgentInfoEventArgs(RadGridView currentGrid)
        {
            _currentGrid = currentGrid;
            SettingsCoordinatorName = "SettingsCoordinator";
            FillLastColumn = true;
        }

        public RadGridView CurrentGrid
        {
            get { return _currentGrid; }
        }

        public Collection<IRequireRadGridView> GridAgentCollection
        {
            get { return _gridAgentCollection; }
        }

        public string BucketName { get; set; }

        public string SettingsCoordinatorName { get; set; }

        public bool FillLastColumn { get; set; }

        public string ControlColumnsName { get; set; }

        public string RequiredColumnsName { get; set; }

        public IFormattingService StringFormatter { get; set; }
    }
}
