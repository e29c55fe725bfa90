using System;
using System.Windows.Forms;
using System.ComponentModel;
using Syncfusion.Windows.Forms.Grid;
using Sage.Windows.Forms.AOF.Internal;
using Sage.AOF;

namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// Summary description: for the GridAutomationAgent.  Provides the necessary vestiges of the old
    /// QAGrid AutomationSupport control into an agent.
    /// </summary>
    [Category("Grid")]
    [Description("Adds automation support to the grid.  Essentially adds windows messaging support so that one can send messages to the grid to control its behavior.")]
    public class GridAutomationAgent : Agent
    {
        private string _gridName = "Grid";
        private string _listenerName = "QAGridAutomationListener";
        private Syncfusion.Windows.Forms.Grid.GridControlBase _grid;
        private WindowsMessageListener _listener;

        protected override void OnActivate()
        {
            try
            {
                _grid = (GridControlBase)workingSet.GetValue(_gridName);
                _listener = new WindowsMessageListener();
                _listener.Grid = _grid;
                _listener.Text = _listenerName;

            }
            catch (Exception gridEx)
            {
                throw new ArgumentException(string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, "QAGridAutomationSupport: Error attempting to retrieve or connect to grid component: {0}", gridEx.Message));
            }
        }

        /// <summary>
        /// Description: The name of the listener window to be used with this grid. This name is used in a FindWindow 
        /// call by the QA Automation Team.
        /// </summary>
        [
        Category("Agent Properties"),
        Description("The name of the listener window to be used with this grid. This name is used in a FindWindow call by the QA Automation Team.")
        ]
        public string ListenerName
        {
            get
            {
                return _listenerName;
            }
            set	
            {
                _listenerName = value;
            }
        }

        /// <summary>
        /// The name of the grid that will be found in the workingset.
        /// </summary>
        [
        Category("Agent Properties"),
        Description("The name of the grid that will be found in the workingset")
        ]
        public string Grid
        {
            get
            {
                return _gridName;
            }
            set	
            {
                _gridName = value;
            }
        }
	}
}
