/*
 * Shows the running-task list in a data maintenance frame and refreshes it at most once every 30
 * seconds, however often activity notifications arrive. A notification that comes too early is not
 * dropped: a Windows Forms timer is started for the rest of the interval, and its Tick calls back
 * into the same handler. RefreshBrowserData always disposes any pending timer and records the
 * refresh time, so at most one timer exists at a time. A toolbar toggle registers or unregisters
 * the control with its event manager to turn notifications on or off.
 */
using Sage.AOF;
using Sage.Diagnostics;
using Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.CompositeControls;
using Sage.Windows.Forms.DataMaintenanceControl;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
    public class TaskActivityDMC : UserControl, IActivityDMC
    {
        /// <summary>
        /// Throttle window; it is converted to ticks once in the constructor.
        /// </summary>
        private readonly long _refreshIntervalInSeconds = 30;
        private TaskActivityEventManager _taskActivityEventManager;
        /// <summary>
        /// Starts at 0, so the first notification is always far past the interval and refreshes at
        /// once.
        /// </summary>
        private long _ticksAtLastRefresh = 0;
        private readonly long _refreshIntervalInTicks;
        private Timer _refreshTimer;
        private ToolStripButton _autoRefreshButton;
        private bool autoRefresh = false;


        public TaskActivityDMC()
        {
            // InitializeComponent must run first so the frame exists and its event handlers are
            // attached before InitializeDMC.
            InitializeComponent();

            if (!DesignMode)
            {
                dataMaintenanceControlFrame.InitializeDMC();
            }

            _taskActivityEventManager = new TaskActivityEventManager(this);
            // A tick is 100 ns, so 30 s × 1000 ms × 10000 ticks per ms gives 300,000,000 ticks.
            _refreshIntervalInTicks = _refreshIntervalInSeconds * 1000L * 10000L;
        }


        public void RefreshBrowserData()
        {
            // A refresh that happens now makes any queued timer redundant, so it is torn down
            // before it can fire again.
            if (_refreshTimer != null)
            {
                VerboseTrace.WriteLine(this, "stopping timer");
                _refreshTimer.Stop();
                _refreshTimer.Dispose();
                _refreshTimer = null;
            }

            dataMaintenanceControlFrame.RefreshBrowserData();
            _ticksAtLastRefresh = DateTime.Now.Ticks;
            VerboseTrace.WriteLine(this, "reset _ticksAtLastRefresh={0}", _ticksAtLastRefresh);
        }


        private void dataMaintenanceControlFrame_RequiredInformationToInitializeDMC(object sender, DMCInitializationEventArgs e)
        {
            // Only the frame's own DMC id gets a session; requests for other ids are left
            // untouched.
            if (e.CurrentDmcId == dataMaintenanceControlFrame.DataMaintenanceName)
            {
                e.TaskSession = new TaskSession();
            }
        }

        private void dataMaintenanceControlFrame_RequestInformationForAgents(object sender, SelectionGridAgentInfoEventArgs e)
        {
            e.RowSelectionMode = RowSelectionModes.MultiSelect;
            e.BucketName = dataMaintenanceControlFrame.DataMaintenanceName;

            GridColumnSuperToolTipAgentSyncfusion superToolTipAgent = new GridColumnSuperToolTipAgentSyncfusion();
            superToolTipAgent.SuperToolTipColumnNames.Add("Description");
            superToolTipAgent.SuperToolTipColumnNames.Add("Roles");
            superToolTipAgent.SuperToolTipColumnNames.Add("Users");
            e.GridAgentCollection.Add(superToolTipAgent);
        }

        /// <summary>
        /// May be called from a non-UI thread, so it re-posts itself to the UI thread with
        /// BeginInvoke before touching the grid or the timer.
        /// </summary>
        public void UpdateActivityData(object sender, EventArgs e)
        {
            try
            {
                if (InvokeRequired)
                {
                    VerboseTrace.WriteLine(this, "InvokeRequired;  time since last refresh is {0} seconds", (DateTime.Now.Ticks - _ticksAtLastRefresh) / 1000L / 10000L);
                    BeginInvoke(new EventHandler(UpdateActivityData), new object[] { sender, e });
                    return;
                }

                if ((DateTime.Now.Ticks - _ticksAtLastRefresh) >= _refreshIntervalInTicks)
                {
                    VerboseTrace.WriteLine(this, "ready for refresh:  ticks={0}, _ticksAtLastRefresh={1}", DateTime.Now.Ticks, _ticksAtLastRefresh);
                    RefreshBrowserData();
                }
                else
                {
                    VerboseTrace.WriteLine(this, "queue refresh:  ticks={0}, _ticksAtLastRefresh={1}", DateTime.Now.Ticks, _ticksAtLastRefresh);
                    if (_refreshTimer == null)
                    {
                        _refreshTimer = new Timer();
                        _refreshTimer.Tick += new EventHandler(UpdateActivityData);
                        // Fires after the remaining time in ms, for example 12 s after the last
                        // refresh: (300,000,000 − 120,000,000) / 10000 = 18000 ms.
                        _refreshTimer.Interval = (int)((_refreshIntervalInTicks - (DateTime.Now.Ticks - _ticksAtLastRefresh)) / 10000L);
                        _refreshTimer.Start();
                        VerboseTrace.WriteLine(this, "creating timer;  will fire in {0} seconds", _refreshTimer.Interval / 1000);
                    }
                    else
                    {
                        // Notifications that arrive while a timer is pending fold into that single
                        // queued refresh.
                        VerboseTrace.WriteLine(this, "refresh already pending;  do nothing");
                    }
                }
            }
            catch (System.Runtime.Remoting.RemotingException)
            {
                //It means we lost the connection to HubService - nothing we can do about it - just go away.
            }
        }



        private void dataMaintenanceControlFrame_SetCustomToolStripItems(object sender, ToolStripInitializationInformationEventArgs e)
        {
        }

        private void button_Click(object sender, EventArgs e)
        {
            // Toggles between subscribed and unsubscribed, keeping the button text and the flag in
            // step with the registration.
            if (autoRefresh == true)
            {
                _autoRefreshButton.Text = AutoRefreshButtonHelper.AutoRefreshOffText;
                _taskActivityEventManager.Unregister();
                autoRefresh = false;
            }
            else
            {
                _autoRefreshButton.Text = AutoRefreshButtonHelper.AutoRefreshOnText;
                _taskActivityEventManager.Register();
                autoRefresh = true;
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing && _refreshTimer != null)
            {
                _refreshTimer.Stop();
                _refreshTimer.Dispose();
                _refreshTimer = null;
            }

            // Releases the event manager so it stops calling back into a disposed control.
            if (disposing && _taskActivityEventManager != null)
            {
                _taskActivityEventManager.Dispose();
                _taskActivityEventManager = null;
            }

            base.Dispose(disposing);
        }

        private IContainer components;


        private void InitializeComponent()
        {
            this.dataMaintenanceControlFrame = new DataMaintenanceControlFrameSyncfusion();
            this.SuspendLayout();
            //
            // dataMaintenanceControlFrame
            //
            this.dataMaintenanceControlFrame.DataConnectionType = DataMaintenanceControlFrameSyncfusion.ConnectionType.DataService;
            this.dataMaintenanceControlFrame.DataMaintenanceName = "TaskActivityDMC";
            this.dataMaintenanceControlFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataMaintenanceControlFrame.FilterConnectionType = DataMaintenanceControlFrameSyncfusion.ConnectionType.InProcess;
            this.dataMaintenanceControlFrame.Location = new System.Drawing.Point(0, 0);
            this.dataMaintenanceControlFrame.MetaDataSource = DataMaintenanceControlFrameSyncfusion.ConnectionType.InProcess;
            this.dataMaintenanceControlFrame.Name = "dataMaintenanceControlFrame";
            this.dataMaintenanceControlFrame.Size = new System.Drawing.Size(488, 445);
            this.dataMaintenanceControlFrame.TabIndex = 0;
            this.dataMaintenanceControlFrame.RequiredInformationToInitializeDMC += new System.EventHandler<DMCInitializationEventArgs>(this.dataMaintenanceControlFrame_RequiredInformationToInitializeDMC);
            this.dataMaintenanceControlFrame.RequestInformationForAgents += new System.EventHandler<SelectionGridAgentInfoEventArgs>(this.dataMaintenanceControlFrame_RequestInformationForAgents);
            
            this.dataMaintenanceControlFrame.SetCustomToolStripItems += new System.EventHandler<ToolStripInitializationInformationEventArgs>(this.dataMaintenanceControlFrame_SetCustomToolStripItems);
            //
            // TaskActivityDMC
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataMaintenanceControlFrame);
            this.Name = "TaskActivityDMC";
            this.Size = new System.Drawing.Size(488, 445);
            this.ResumeLayout(false);

        }

        private DataMaintenanceControlFrameSyncfusion dataMaintenanceControlFrame;
    }
}
