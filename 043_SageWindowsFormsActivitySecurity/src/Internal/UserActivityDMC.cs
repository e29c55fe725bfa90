/*
 * Shows user activity in a data maintenance control frame and hands it the admin role and text
 * formatter through a TaskSession. Initialize creates the user and task activity event managers,
 * and button_Click turns auto refresh on or off by registering or unregistering them, so it relies
 * on Initialize having run first. Activity events arrive in UpdateActivityData, which moves to the
 * UI thread. It then refreshes at once if 30 seconds have passed since the last refresh, or else
 * starts a single timer for the time left. RefreshBrowserData disposes that timer and records the
 * refresh time.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.CompositeControls;
using Sage.Windows.Forms.DataMaintenanceControl;
using Sage.Diagnostics;
using System.Collections.Generic;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
	/// <summary>
	/// Summary description for UserActivityDMC.
	/// </summary>
	internal class UserActivityDMC : UserControl, IActivityDMC
	{
		#region Declarations
		/// <summary>
		/// Key under which the admin role is stored in the task session given to the browser.
		/// </summary>
		public static string  ADMIN_ROLE = "AdminRole";
		private UserActivityEventManager _userActivityEventManager;
		private TaskActivityEventManager _taskActivityEventManager;
		/// <summary>
		/// Starts at zero, so the first activity event always finds the interval elapsed and
		/// refreshes at once.
		/// </summary>
		private long _ticksAtLastRefresh;
		private readonly long _refreshIntervalInSeconds = 30;
		private readonly long _refreshIntervalInTicks; //30000*TimeSpan.TicksPerMillisecond = 300,000,000 ticks
		private Timer _refreshTimer;
		private bool autoRefresh;
		private IFormat _formatter;

		//Set when initialized.
		private TaskSession _taskSession = new TaskSession();
		private string _adminRole = string.Empty;
		#endregion

		#region Constructors
		public UserActivityDMC()
		{
			InitializeComponent();

			// Set here because a field initializer cannot read the instance field
			// _refreshIntervalInSeconds; 30 × 10,000,000 ticks per second.
			_refreshIntervalInTicks = _refreshIntervalInSeconds * TimeSpan.TicksPerSecond;
		}
		#endregion

		#region Public Methods
		public void Initialize()
		{
			if (!this.DesignMode)
			{
				dataMaintenanceControlFrame.InitializeDMC();
			}

			_userActivityEventManager = new UserActivityEventManager(this);
			_taskActivityEventManager = new TaskActivityEventManager(this);
		}
		public string AdminRole
		{
			get
			{
				return _adminRole;
			}

			set
			{
				// The old entry is removed before adding, so the session holds only the current
				// role. The init handler builds a new session, so this setter only affects the
				// session in use at the time.
				_adminRole = value;
				if (_taskSession.Contains(ADMIN_ROLE))
				{
					_taskSession.RemoveValue(ADMIN_ROLE);
				}
				_taskSession.AddValue(ADMIN_ROLE, _adminRole);
			}
		}
		public IFormat Formatter
		{
			get
			{
				return _formatter;
			}
			set
			{
				_formatter = value;
			}
		}
		#endregion

		#region IActivityDMC members

		public void RefreshBrowserData()
		{
			// Stops any queued refresh, so the timer cannot fire a second refresh right after this
			// one.
			if (null != _refreshTimer)
			{
				VerboseTrace.WriteLine(this, "stopping timer");
				_refreshTimer.Stop();
				_refreshTimer.Dispose();
				_refreshTimer = null;
			}

			if (_formatter != null)
			{
				// Pushed on every refresh, so a Formatter set after the DMC was initialized still
				// reaches the browser.
				_taskSession.SetValue(SecurityConstants.UserActivityTextFormatter, _formatter);
			}

			//Refresh the data in the DMC
			dataMaintenanceControlFrame.RefreshBrowserData();

			//Reset the last refresh time
			_ticksAtLastRefresh = DateTime.Now.Ticks;
			VerboseTrace.WriteLine(this, "reset _ticksAtLastRefresh={0}", _ticksAtLastRefresh);
		}

		#endregion

		#region dmc events
		private void dataMaintenanceControlFrame_RequiredInformationToInitializeDMC(object sender, DMCInitializationEventArgs e)
		{
			// Answers only for this control's own DMC. Each initialization gets a new session, and
			// the admin role is copied in only when it is not empty.
			if (e.CurrentDmcId == dataMaintenanceControlFrame.DataMaintenanceName)
			{
				_taskSession = new TaskSession();
				//Pass the close action to the Browser in the TaskSession through the AdminRole
				if (!string.IsNullOrEmpty(_adminRole))
				{
					_taskSession.AddValue(ADMIN_ROLE, _adminRole);
				}

				if (_formatter != null)
				{
					_taskSession.SetValue(SecurityConstants.UserActivityTextFormatter, _formatter);
				}

				e.TaskSession = _taskSession;
			}
		}

		private void dataMaintenanceControlFrame_RequestInformationForAgents(object sender, SelectionGridAgentInfoEventArgs e)
		{
			// Single row selection, super tooltips on the Roles and ActiveActivities columns, and
			// the "t" (short time) format on the four time columns.
			e.RowSelectionMode = RowSelectionModes.Single;
			e.BucketName = this.dataMaintenanceControlFrame.DataMaintenanceName;
			GridColumnSuperToolTipAgentSyncfusion superTipAgt = new GridColumnSuperToolTipAgentSyncfusion();
			superTipAgt.SuperToolTipColumnNames.Add("Roles");
			superTipAgt.SuperToolTipColumnNames.Add("ActiveActivities");
			e.GridAgentCollection.Add(superTipAgt);

			var dict = new Dictionary<string, string>();
			dict.Add("Time Locked", "t");
			dict.Add("Last Failed Logon Time","t");
			dict.Add("Last Logon Time","t");
			dict.Add("Last Logout Time","t");
			GridUtility.SetDateFormatsOnSpecifiedColumns(e.CurrentGrid, dict); 

		}

		private void dataMaintenanceControlFrame_SetCustomToolStripItems(object sender, ToolStripInitializationInformationEventArgs e)
		{
		}

		#endregion

		#region Private Events
		private void button_Click(object sender, EventArgs e)
		{
			// Flips between listening and not listening to activity events; the managers stay
			// alive either way.
			if (this.autoRefresh)
			{
				this._userActivityEventManager.Unregister();
				this._taskActivityEventManager.Unregister();
				this.autoRefresh = false;
			}
			else
			{
				this._userActivityEventManager.Register();
				this._taskActivityEventManager.Register();
				this.autoRefresh = true;
			}

		}

		public void UpdateActivityData(object sender, EventArgs e)
		{
			// A RemotingException raised while handling the event is swallowed, so the event
			// source never sees it.
			try
			{
				if (this.InvokeRequired)
				{
					VerboseTrace.WriteLine(this, "InvokeRequired;  time since last refresh is {0} seconds", (DateTime.Now.Ticks - _ticksAtLastRefresh) / TimeSpan.TicksPerSecond);
					// BeginInvoke queues the call and returns, so the worker thread does not wait.
					// The call comes back on the UI thread with the same sender.
					this.BeginInvoke(new EventHandler(UpdateActivityData), new object[] { sender, e });
					return;
				}

				// A tick from the pending timer always refreshes. Any other event refreshes only
				// once the full interval has passed since the last refresh.
				if ((_refreshTimer != null && sender == _refreshTimer) || DateTime.Now.Ticks - _ticksAtLastRefresh >= _refreshIntervalInTicks)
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
						// Waits only for the rest of the interval: if the last refresh was 10 s
						// ago, this gives (300,000,000 − 100,000,000) / 10,000 = 20,000 ms.
						// Math.Max keeps the value at 1 or more.
						_refreshTimer.Interval = Math.Max(1, (int)((_refreshIntervalInTicks - (DateTime.Now.Ticks - _ticksAtLastRefresh)) / TimeSpan.TicksPerMillisecond));
						_refreshTimer.Start();
						VerboseTrace.WriteLine(this, "creating timer;  will fire in {0} seconds", _refreshTimer.Interval/1000);
					}
					else
					{
						// Events that come while a timer is pending are merged into that one
						// refresh.
						VerboseTrace.WriteLine(this, "refresh already pending;  do nothing");
					}
				}
			}
			catch (System.Runtime.Remoting.RemotingException)
			{
			}
		}
		#endregion

		#region Dispose Of Base Class
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}

				// The timer and both event managers are released here, so no callbacks reach a
				// disposed control.
				if (_refreshTimer != null)
				{
					_refreshTimer.Stop();
					_refreshTimer.Dispose();
					_refreshTimer = null;
				}

				if (disposing && _userActivityEventManager != null)
				{
					_userActivityEventManager.Dispose();
					_userActivityEventManager = null;
				}

				if (disposing && _taskActivityEventManager != null)
				{
					_taskActivityEventManager.Dispose();
					_taskActivityEventManager = null;
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserActivityDMC));
            this.dataMaintenanceControlFrame = new Sage.Windows.Forms.DataMaintenanceControl.DataMaintenanceControlFrameSyncfusion();
            this.SuspendLayout();
            // 
            // dataMaintenanceControlFrame
            // 
            this.dataMaintenanceControlFrame.DataConnectionType = Sage.Windows.Forms.DataMaintenanceControl.DataMaintenanceControlFrameSyncfusion.ConnectionType.AlwaysOn;
            this.dataMaintenanceControlFrame.DataMaintenanceName = "UserActivityDMC";
            resources.ApplyResources(this.dataMaintenanceControlFrame, "dataMaintenanceControlFrame");
            this.dataMaintenanceControlFrame.FilterConnectionType = Sage.Windows.Forms.DataMaintenanceControl.DataMaintenanceControlFrameSyncfusion.ConnectionType.AutoDetect;
            this.dataMaintenanceControlFrame.MetaDataSource = Sage.Windows.Forms.DataMaintenanceControl.DataMaintenanceControlFrameSyncfusion.ConnectionType.AutoDetect;
            this.dataMaintenanceControlFrame.Name = "dataMaintenanceControlFrame";
            this.dataMaintenanceControlFrame.RequiredInformationToInitializeDMC += new System.EventHandler<Sage.Windows.Forms.DataMaintenanceControl.DMCInitializationEventArgs>(this.dataMaintenanceControlFrame_RequiredInformationToInitializeDMC);
            this.dataMaintenanceControlFrame.RequestInformationForAgents += new System.EventHandler<Sage.Windows.Forms.CompositeControls.SelectionGridAgentInfoEventArgs>(this.dataMaintenanceControlFrame_RequestInformationForAgents);
            this.dataMaintenanceControlFrame.SetCustomToolStripItems += new System.EventHandler<Sage.Windows.Forms.DataMaintenanceControl.ToolStripInitializationInformationEventArgs>(this.dataMaintenanceControlFrame_SetCustomToolStripItems);
            // 
            // UserActivityDMC
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataMaintenanceControlFrame);
            this.Name = "UserActivityDMC";
            this.ResumeLayout(false);

		}
		#endregion

		#region controls and components
		private System.ComponentModel.IContainer components;
		private DataMaintenanceControlFrameSyncfusion dataMaintenanceControlFrame;
		#endregion
	}
}
