/*
 * Runs the security files upgrade through UpgradeSecurityThread and shows its progress in a small
 * window. On Load it creates a SecurityFilesUpgrader once, wires its progress and failure events,
 * starts the upgrade and starts a half-second polling timer. Progress events that arrive off the
 * UI thread are marshalled to it before any control is touched. When the poll finds the upgrade
 * thread stopped, the form closes with DialogResult.OK. Callers then read FailureOccurred to learn
 * whether a step failed.
 */
namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
	using System;
	using System.ComponentModel;
	using System.Threading;
	using System.Timers;
	using System.Windows.Forms;
    using Sage.ActivitySecurity.Migration.MINOVIO; using Sage.Diagnostics;
	using Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal;
	using Sage.Windows.Forms.Controls;


	/// <summary>
	/// Form that displays a status bar while performing upgrade tasks.
	/// </summary>
	public class UpgradeSecurityProgressBar : Form
	{
		#region Data Members
		private System.ComponentModel.IContainer components;
		private SecurityFilesUpgrader _fileUpgrader;
		private ProgressBar progressBar;
		private Label statusLabel;
		private UpgradeSecurityThread _upgradeThread;
		private System.Timers.Timer _timer;
		/// <summary>
		/// Set from the upgrader's failure event and never reset. The dialog result is OK either
		/// way.
		/// </summary>
		private bool _failureOccurred;
		#endregion

		#region Constructors
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public UpgradeSecurityProgressBar()
		{
			InitializeComponent();
		}
		#endregion

		#region Properties
		/// <summary>
		/// True if a failure occurred moving securty from one database to another.
		/// </summary>
		public bool FailureOccurred
		{
			get
			{
				return _failureOccurred;
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Set up file upgrade process, start and register timer.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UpgradeSecurityProgressBar_Load(object sender, EventArgs e)
		{
			try
			{
				// The upgrader and its handlers are created only once, so loading the form again
				// does not subscribe twice.
				if(_fileUpgrader == null)
				{
					_fileUpgrader = new SecurityFilesUpgrader();
					_fileUpgrader.ProgressUpdate += new EventHandler<UpgradeProgressEventArgs>(fileUpgrade_ProgressUpdate);
					_fileUpgrader.FailureOccurred += new EventHandler<EventArgs>(fileUpgrade_FailureOccurred);
				}
				// Three steps are expected and each progress event adds one. ProgressBar.Increment
				// stops at Maximum, so extra events leave the bar full.
				progressBar.Maximum = 3;
				_upgradeThread = new UpgradeSecurityThread(_fileUpgrader);
				_upgradeThread.Invoke();

				// Any timer left from an earlier load is disposed before a new one is made.
				if(_timer != null)
				{
					_timer.Dispose();
					_timer = null;
				}
				_timer = new System.Timers.Timer(500);
				_timer.Elapsed += new ElapsedEventHandler(OnTimeElapsed);
				// SynchronizingObject makes Elapsed run on the form's thread, so OnTimeElapsed can
				// set DialogResult and call Close.
				_timer.SynchronizingObject = this;
				_timer.Enabled = true;
			}
			catch (Exception ex)
			{
				bool rethrow = Sage.Diagnostics.ReportErrorExceptionHandler.HandleException(ex, Sage.AOF.Constants.DataAccessExceptionHandler, 
					"Configuration Hub", new Sage.Diagnostics.ReportError(TaskMessageBox.ReportError));
				if (!rethrow)
				{
					Sage.Diagnostics.ErrorTrace.WriteLine(this, 
						"A {0} occurred while upgrading security. {1}", 
						new object[] { ex.GetType().ToString(), ex.Message });
					throw;
				}
			}
		}	

		/// <summary>
		/// Called by _timer at specified interval to test if file upgrader is running, 
		/// if not stop timer and raise OK dialog result.
		/// </summary>
		/// <param name="source"></param>
		/// <param name="e"></param>
		private void OnTimeElapsed(object source, ElapsedEventArgs e)
		{
			// Polled every 500 ms, and the form stays open while the thread runs. The timer is
			// disabled and disposed before closing so no further ticks arrive.
			if (!_upgradeThread.ThreadRunning())
			{
				if(_timer != null)
				{
					_timer.Enabled = false;
					_timer.Dispose();
					_timer = null;
				}
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// Called by SecurityFilesUpgrader.ProgressUpdate; if in main thread, handle changes in status bar.
		/// If in upgrader thread call Control.BeginInvoke - which syncs to control's parent thread to execute handler.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void fileUpgrade_ProgressUpdate(object sender, UpgradeProgressEventArgs e)
		{
			// Check if invoke is required
			if (this.InvokeRequired)
			{ // if so execute this code synchronously with main thread
				// BeginInvoke queues this same handler on the UI thread without waiting, so the
				// caller is not blocked. On that second pass InvokeRequired is false and the
				// controls are updated.
				this.BeginInvoke(new EventHandler<UpgradeProgressEventArgs>(this.fileUpgrade_ProgressUpdate), new object[]{sender, e});
			}
			else
			{ // else update status bar
				// The label shows the item just reported.
				statusLabel.Text = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}", e.CurrentItem);
				progressBar.Increment(1);
			}
		}

		private void fileUpgrade_FailureOccurred(object sender, EventArgs e)
		{
			_failureOccurred = true;
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.statusLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// progressBar
			// 
			this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.progressBar.Location = new System.Drawing.Point(6, 24);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(307, 23);
			this.progressBar.TabIndex = 0;
			// 
			// statusLabel
			// 
			this.statusLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.statusLabel.Location = new System.Drawing.Point(6, 6);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(307, 13);
			this.statusLabel.TabIndex = 1;
			this.statusLabel.Text = "Preparing to upgrade";
			// 
			// UpgradeSecurityProgressBar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(319, 53);
			this.ControlBox = false;
			this.Controls.Add(this.statusLabel);
			this.Controls.Add(this.progressBar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "UpgradeSecurityProgressBar";
			this.Padding = new System.Windows.Forms.Padding(6);
			this.Text = "Upgrading Security and Logging files";
			this.Load += new System.EventHandler(this.UpgradeSecurityProgressBar_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
