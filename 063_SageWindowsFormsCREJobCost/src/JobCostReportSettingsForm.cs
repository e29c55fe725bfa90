/*
 * Lets the user pick up to five report design files, one per row of label, text box and browse
 * button, and hands the results back through index-based getters. The caller sets NumberReports
 * first, which builds three parallel per-row lists (full path, IsCrystalReport flag, changed
 * flag), then fills the rows and calls Show. Typing or browsing marks a row changed. OK starts a
 * BackgroundWorker that runs EnsureCrystalReportUpgraded on each changed, non-empty file and
 * passes status text through a lock-guarded string. Resolved paths are stored only if every check
 * passes, and only then does the dialog close with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Sage.MINOVIO.Core.Reporting;
using Sage.MINOVIO.Core.Reporting.Proxy;
using Sage.UI.Help;

namespace Sage.Windows.Forms.CRE.JobCost
{
	internal class JobCostReportSettingsForm : System.Windows.Forms.Form, IJobCostReportSettingsForm
	{
		public JobCostReportSettingsForm()
		{
			InitializeComponent();
			_oHelpProvider = new Sage.UI.Help.HelpProvider();
			_oHelpProvider.FormHelpFile = "jc.chm";
			_oHelpProvider.FormHelpTopicPage = "SETTINGS/31_0.htm";
			_oHelpProvider.Parent = null;
		}

		/// <summary>
		/// The number of control rows the designer provides; rows from NumberReports up to this
		/// count are hidden.
		/// </summary>
		private int MaximumNumberReports { get { return 5; } }

		/// <summary>
		/// Read from the configuration path on first access and cached; an empty cached value is
		/// read again on the next access.
		/// </summary>
		private string ReportsFolder
		{
			get
			{
				if (string.IsNullOrEmpty(_strReportsFolder))
				{
					_strReportsFolder = Sage.Configuration.Paths.Accounting.ReportsFolder;
				}
				return _strReportsFolder;
			}
		}

		/// <summary>
		/// Maps a zero-based row index to that row's label; any index other than 0 to 3 falls to
		/// the fifth row. The text box and browse button helpers below use the same mapping.
		/// </summary>
		private Label GetReportFilenameLabel(int nReport)
		{
			switch (nReport)
			{
				case 0: return labelReportFilename1;
				case 1: return labelReportFilename2;
				case 2: return labelReportFilename3;
				case 3: return labelReportFilename4;
				default: return labelReportFilename5;
			}
		}

		private TextBox GetReportFilenameTextBox(int nReport)
		{
			switch (nReport)
			{
				case 0: return textboxReportFilename1;
				case 1: return textboxReportFilename2;
				case 2: return textboxReportFilename3;
				case 3: return textboxReportFilename4;
				default: return textboxReportFilename5;
			}
		}

		private Button GetReportFilenameBrowseButton(int nReport)
		{
			switch (nReport)
			{
				case 0: return buttonReportFilename1Browse;
				case 1: return buttonReportFilename2Browse;
				case 2: return buttonReportFilename3Browse;
				case 3: return buttonReportFilename4Browse;
				default: return buttonReportFilename5Browse;
			}
		}

		/// <summary>
		/// The resolved full path for each row. The text boxes show only the bare name, so this
		/// list supplies the directory that GetNewFullReportFilename joins to an edited name.
		/// </summary>
		private List<string> FullReportFilenames { get; set; }
		
		/// <summary>
		/// A per-row flag filled from EnsureCrystalReportUpgraded for changed rows, or set by the
		/// caller.
		/// </summary>
		private List<bool> IsCrystalReportFlags { get; set; }

		/// <summary>
		/// Per-row dirty flags. They decide which rows DoWork validates and whether Cancel asks for
		/// confirmation.
		/// </summary>
		private List<bool> ReportFilenameChangedList { get; set; }

		/// <summary>
		/// Carries status text from the worker thread to the UI thread; it is written and read only
		/// inside lock(_lock).
		/// </summary>
		private string LastWorkerStatusText { get; set; }

		private string StatusText
		{
			get
			{
				return labelStatus.Text;
			}
			set
			{
				labelStatus.Text = value;
				labelStatus.Update();
			}
		}

		private BackgroundWorker ValidationBackgroundWorker { get; set; }

		/// <summary>
		/// Written by DoWork on the worker thread and read by RunWorkerCompleted after the worker
		/// has finished.
		/// </summary>
		private bool ValidationSucceeded { get; set; }

		/// <summary>
		/// Marks row 0 changed on any text change, whether typed or set by code; the other four
		/// handlers do the same for their rows.
		/// </summary>
		private void textboxReportFilename1_TextChanged(object sender, EventArgs e)
		{
			ReportFilenameChangedList[0] = true;
		}

		private void textboxReportFilename2_TextChanged(object sender, EventArgs e)
		{
			ReportFilenameChangedList[1] = true;
		}

		private void textboxReportFilename3_TextChanged(object sender, EventArgs e)
		{
			ReportFilenameChangedList[2] = true;
		}

		private void textboxReportFilename4_TextChanged(object sender, EventArgs e)
		{
			ReportFilenameChangedList[3] = true;
		}

		private void textboxReportFilename5_TextChanged(object sender, EventArgs e)
		{
			ReportFilenameChangedList[4] = true;
		}

		/// <summary>
		/// Opens a file picker seeded from the row's currently resolved path. On OK, the chosen
		/// full path goes straight into FullReportFilenames and the text box shows the name without
		/// extension. That text change flags the row, so DoWork later resolves the name against the
		/// stored directory.
		/// </summary>
		private void BrowseForReportFilename(int nReport, TextBox textbox)
		{
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
				string strFullReportFilename = GetNewFullReportFilename(nReport);

				dlg.Filter = "Report Files (*.rpt)|*.rpt";
				dlg.CheckFileExists = true;

				if (string.IsNullOrEmpty(strFullReportFilename))
				{
					dlg.InitialDirectory = ReportsFolder;
				}
				else
				{
					// GetFileName or GetDirectoryName can throw on a malformed path, for example
					// one with invalid characters; any exception falls back to the reports folder.
					try
					{
						dlg.FileName = Path.GetFileName(strFullReportFilename);
						dlg.InitialDirectory = Path.GetDirectoryName(strFullReportFilename);
					}
					catch
					{
						dlg.InitialDirectory = ReportsFolder;
					}
				}

				if (dlg.ShowDialog() == DialogResult.OK)
				{
					FullReportFilenames[nReport] = dlg.FileName;
					textbox.Text = Path.GetFileNameWithoutExtension(dlg.FileName);
				}
			}
		}

		private void buttonReportFilename1Browse_Click(object sender, EventArgs e)
		{
			BrowseForReportFilename(0, textboxReportFilename1);
		}

		private void buttonReportFilename2Browse_Click(object sender, EventArgs e)
		{
			BrowseForReportFilename(1, textboxReportFilename2);
		}

		private void buttonReportFilename3Browse_Click(object sender, EventArgs e)
		{
			BrowseForReportFilename(2, textboxReportFilename3);
		}

		private void buttonReportFilename4Browse_Click(object sender, EventArgs e)
		{
			BrowseForReportFilename(3, textboxReportFilename4);
		}

		private void buttonReportFilename5Browse_Click(object sender, EventArgs e)
		{
			BrowseForReportFilename(4, textboxReportFilename5);
		}

		/// <summary>
		/// Turns the row's text entry into a full path; empty text yields an empty string. A name
		/// ending in neither .rpt nor .crs (case-insensitive) gets .rpt appended. A name that
		/// FilenameIncludesPath treats as bare is joined to the directory of the stored path, when
		/// one is stored.
		/// Example: text Invoice with a stored D:\Forms\Old.rpt gives D:\Forms\Invoice.rpt.
		/// </summary>
		private string GetNewFullReportFilename(int nReport)
		{
			string strReportFilename = GetReportFilenameTextBox(nReport).Text;

			if (string.IsNullOrEmpty(strReportFilename))
			{
				return "";
			}

			bool bFilenameIncludesPath = strReportFilename.FilenameIncludesPath();

			bool strReportFilenameMissingExtension = !strReportFilename.ToLower().EndsWith(".rpt") && !strReportFilename.ToLower().EndsWith(".crs");
			if (strReportFilenameMissingExtension)
			{
				strReportFilename += ".rpt";
			}

			string strFullReportFilename = bFilenameIncludesPath || string.IsNullOrEmpty(FullReportFilenames[nReport])
				? strReportFilename
				: Path.Combine(Path.GetDirectoryName(FullReportFilenames[nReport]), strReportFilename);

			// If the result still counts as bare and no such file exists relative to the current
			// directory, the native helper resolves it, without adding an extension.
			if (!strFullReportFilename.FilenameIncludesPath() &&
				!System.IO.File.Exists(strFullReportFilename))
			{
				strFullReportFilename = GetFullReportFilename(strFullReportFilename, false);
			}

			return strFullReportFilename;
		}

		/// <summary>
		/// OK has no DialogResult, so clicking it does not close the form. Both buttons stay
		/// disabled until RunWorkerCompleted enables them again, which prevents a second run or a
		/// Cancel during validation.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			Cursor = System.Windows.Forms.Cursors.WaitCursor;
			buttonOK.Enabled = false;
			buttonCancel.Enabled = false;

			ValidationSucceeded = false;
			ValidationBackgroundWorker = new BackgroundWorker();
			ValidationBackgroundWorker.WorkerSupportsCancellation = false;
			ValidationBackgroundWorker.WorkerReportsProgress = true;
			ValidationBackgroundWorker.DoWork += new DoWorkEventHandler(ValidationBackgroundWorker_DoWork);
			ValidationBackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(ValidationBackgroundWorker_ProgressChanged);
			ValidationBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ValidationBackgroundWorker_RunWorkerCompleted);
			ValidationBackgroundWorker.RunWorkerAsync();
		}

		/// <summary>
		/// Runs on a thread-pool thread. It starts with ValidationSucceeded set to true and clears
		/// it on the first failed upgrade, which also stops the loop. Changed rows left empty are
		/// not checked, and their flag becomes false.
		/// </summary>
		private void ValidationBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			ValidationSucceeded = true;
			BackgroundWorker bg = sender as BackgroundWorker;
			if (SettingChanged)
			{
				ProxyReportFactory reportFactory = new Sage.MINOVIO.Core.Reporting.Proxy.ProxyReportFactory();
				IReport Report = reportFactory.CreateReport();
				string[] astrNewFullReportFilenames = new string[FullReportFilenames.Count];

				for (int i = 0; i < FullReportFilenames.Count; i++)
				{
					if (ReportFilenameChangedList[i])
					{
						string strFullReportFilename = GetNewFullReportFilename(i);
						astrNewFullReportFilenames[i] = strFullReportFilename;
						string strRptFilenameForCreReport = "";
						bool bIsCrystalReport = false;

						if (!string.IsNullOrEmpty(strFullReportFilename))
						{
							lock (_lock)
							{
								LastWorkerStatusText = string.Format("Validating {0}...", Path.GetFileNameWithoutExtension(strFullReportFilename));
							}
							// ReportProgress raises ProgressChanged on the UI thread, which reads
							// LastWorkerStatusText; the percentage is not used.
							bg.ReportProgress(0);
							if (!Report.EnsureCrystalReportUpgraded(strFullReportFilename, false, ref strRptFilenameForCreReport, ref bIsCrystalReport, true))
							{
								ValidationSucceeded = false;
								break;
							}
						}

						IsCrystalReportFlags[i] = bIsCrystalReport;
					}
				}

				// Paths are stored only after every changed row has passed, so a failure leaves
				// FullReportFilenames as it was. Each stored path is the one the first loop
				// resolved and validated.
				for (int i = 0; ValidationSucceeded && i < FullReportFilenames.Count; i++)
				{
					if (astrNewFullReportFilenames[i] != null)
					{
						string strFullReportFilename = astrNewFullReportFilenames[i];
						FullReportFilenames[i] = strFullReportFilename;
					}
				}
			}
		}

		/// <summary>
		/// Runs on the UI thread and copies the latest status under the same lock the worker writes
		/// it under.
		/// </summary>
		private void ValidationBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			lock (_lock)
			{
				StatusText = LastWorkerStatusText;
			}
		}

		/// <summary>
		/// Runs on the UI thread after DoWork returns. Controls are restored and the status cleared
		/// in every case. Only a successful validation sets OK and closes the form, which makes
		/// Show return true; on failure the dialog stays open for correction.
		/// </summary>
		private void ValidationBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			ValidationBackgroundWorker = null;
			Cursor = System.Windows.Forms.Cursors.Default;
			buttonOK.Enabled = true;
			buttonCancel.Enabled = true;

			StatusText = "";

			if (e.Error == null && ValidationSucceeded)
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// The designer gives Cancel a DialogResult of Cancel, so the modal dialog closes after
		/// this handler returns. Answering No resets it to None, which keeps the dialog open. With
		/// no changes, it closes without asking.
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			if (SettingChanged)
			{
				if (MessageBox.Show("Cancel changes?", "Job Cost", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
				{
					DialogResult = System.Windows.Forms.DialogResult.None;
				}
			}
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			_oHelpProvider.ShowFormHelp();
		}

		/// <summary>
		/// The layout table has report rows at even indices and spacer rows between them. For
		/// NumberReports 3, i is 4, so rows 8 down to 5 get height zero, leaving report rows 0, 2
		/// and 4 and spacers 1 and 3. The second loop hides the controls of rows 3 and 4.
		/// </summary>
		private void SetControlVisibility()
		{
			SuspendLayout();

			// Hide the excess rows of controls based on the number of requested reports
			for (int i = (NumberReports - 1) * 2, n = tlpReports.RowCount - 1; n >= 0 && n > i; n--)
			{
				tlpReports.RowStyles[n].Height = 0.0f;
			}

			// Hide the excess rows of controls based on the number of requested reports
			for (int i = NumberReports; i < MaximumNumberReports; i++)
			{
				GetReportFilenameLabel(i).Visible = false;
				GetReportFilenameTextBox(i).Visible = false;
				GetReportFilenameBrowseButton(i).Visible = false;
			}

			ResumeLayout();
		}

		/// <returns>True for OK, False for Cancel</returns>
		public bool Show()
		{
			SetControlVisibility();

			// The caller's SetFullReportFilename calls fired TextChanged and flagged rows;
			// clearing the flags here makes only edits made in the open dialog count.
			this.SettingChanged = false;
			return (ShowDialog() == DialogResult.OK);
		}

		/// <summary>
		/// True when any row is flagged; the setter writes the same value to every row.
		/// </summary>
		public bool SettingChanged
		{
			get
			{
				return ReportFilenameChangedList.Contains(true);
			}
			set
			{
				for (int i = 0; i < ReportFilenameChangedList.Count; i++)
				{
					ReportFilenameChangedList[i] = value;
				}
			}
		}


		/// <summary>
		/// The setter rebuilds all three per-row lists with NumberReports entries (empty path,
		/// false, false) and discards earlier values. It must run before the other index-based
		/// members, because the lists are null until then.
		/// </summary>
		public int NumberReports
		{
			get
			{
				return _nNumberReports;
			}
			set
			{
				_nNumberReports = value;

				FullReportFilenames = new List<string>();
				for (int i = 0; i < NumberReports; i++)
				{
					FullReportFilenames.Add("");
				}
				
				IsCrystalReportFlags = new List<bool>();
				for (int i = 0; i < NumberReports; i++)
				{
					IsCrystalReportFlags.Add(false);
				}

				ReportFilenameChangedList = new List<bool>();
				for (int i = 0; i < NumberReports; i++)
				{
					ReportFilenameChangedList.Add(false);
				}
			}
		}

		/// <summary>
		/// Indices at or past NumberReports are ignored.
		/// </summary>
		public void SetReportLabelText(int nReport, string strText)
		{
			if (nReport < NumberReports)
			{
				GetReportFilenameLabel(nReport).Text = strText;
			}
		}

		/// <summary>
		/// Stores the full path and shows the name without extension; for example,
		/// D:\Forms\Invoice.rpt shows as Invoice. The resulting text change flags the row.
		/// </summary>
		public void SetFullReportFilename(int nReport, string strReportFilename)
		{
			if (nReport < FullReportFilenames.Count)
			{
				FullReportFilenames[nReport] = strReportFilename;
				GetReportFilenameTextBox(nReport).Text = Path.GetFileNameWithoutExtension(strReportFilename);
			}
		}

		/// <summary>
		/// A native export that takes an ANSI string and returns a pointer to a BSTR.
		/// </summary>
		[DllImport("tcl.dll", EntryPoint = "tclGetFullReportFilename", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
		public static extern IntPtr tclGetFullReportFilename(string strReportFilename, bool bAddRPTExtension);

		/// <summary>
		/// Copies the BSTR into a managed string and then frees it, so this code takes ownership of
		/// the native string.
		/// </summary>
		private static string GetFullReportFilename(string strReportFilename, bool bAddRPTExtension)
		{
			IntPtr iP = tclGetFullReportFilename(strReportFilename, bAddRPTExtension);
			string strReportFullPath = Marshal.PtrToStringBSTR(iP);
			Marshal.FreeBSTR(iP);
			return strReportFullPath;
		}

		/// <summary>
		/// Out-of-range indices return an empty string instead of throwing; the flag getters below
		/// follow the same pattern and return false.
		/// </summary>
		public string GetFullReportFilename(int nReport)
		{
			if (nReport >= FullReportFilenames.Count)
			{
				return "";
			}
			return FullReportFilenames[nReport];
		}

		public void SetIsCrystalReport(int nReport, bool bIsCrystalReport)
		{
			if (nReport < IsCrystalReportFlags.Count)
			{
				IsCrystalReportFlags[nReport] = bIsCrystalReport;
			}
		}

		public bool GetIsCrystalReport(int nReport)
		{
			if (nReport >= IsCrystalReportFlags.Count)
			{
				return false;
			}
			return IsCrystalReportFlags[nReport];
		}

		public bool GetReportFilenameChanged(int nReport)
		{
			if (nReport >= ReportFilenameChangedList.Count)
			{
				return false;
			}
			return ReportFilenameChangedList[nReport];
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool bDisposing)
		{
			if (bDisposing && ( components != null ))
				components.Dispose();

			base.Dispose( bDisposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JobCostReportSettingsForm));
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupboxReports = new System.Windows.Forms.GroupBox();
			this.tlpReports = new System.Windows.Forms.TableLayoutPanel();
			this.labelReportFilename1 = new System.Windows.Forms.Label();
			this.labelReportFilename2 = new System.Windows.Forms.Label();
			this.labelReportFilename3 = new System.Windows.Forms.Label();
			this.labelReportFilename4 = new System.Windows.Forms.Label();
			this.labelReportFilename5 = new System.Windows.Forms.Label();
			this.textboxReportFilename1 = new System.Windows.Forms.TextBox();
			this.textboxReportFilename2 = new System.Windows.Forms.TextBox();
			this.textboxReportFilename3 = new System.Windows.Forms.TextBox();
			this.textboxReportFilename4 = new System.Windows.Forms.TextBox();
			this.textboxReportFilename5 = new System.Windows.Forms.TextBox();
			this.buttonReportFilename1Browse = new System.Windows.Forms.Button();
			this.buttonReportFilename2Browse = new System.Windows.Forms.Button();
			this.buttonReportFilename3Browse = new System.Windows.Forms.Button();
			this.buttonReportFilename4Browse = new System.Windows.Forms.Button();
			this.buttonReportFilename5Browse = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.labelStatus = new System.Windows.Forms.Label();
			this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
			this.groupboxReports.SuspendLayout();
			this.tlpReports.SuspendLayout();
			this.tlpButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonOK.Location = new System.Drawing.Point(286, 0);
			this.buttonOK.Margin = new System.Windows.Forms.Padding(0);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(80, 24);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonCancel.Location = new System.Drawing.Point(371, 0);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(0);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// groupboxReports
			// 
			this.groupboxReports.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.groupboxReports.Controls.Add(this.tlpReports);
			this.groupboxReports.Location = new System.Drawing.Point(12, 12);
			this.groupboxReports.Name = "groupboxReports";
			this.groupboxReports.Size = new System.Drawing.Size(539, 169);
			this.groupboxReports.TabIndex = 3;
			this.groupboxReports.TabStop = false;
			this.groupboxReports.Text = "Report designs used as forms";
			// 
			// tlpReports
			// 
			this.tlpReports.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.tlpReports.ColumnCount = 5;
			this.tlpReports.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			this.tlpReports.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpReports.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpReports.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpReports.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpReports.Controls.Add(this.labelReportFilename1, 0, 0);
			this.tlpReports.Controls.Add(this.labelReportFilename2, 0, 2);
			this.tlpReports.Controls.Add(this.labelReportFilename3, 0, 4);
			this.tlpReports.Controls.Add(this.labelReportFilename4, 0, 6);
			this.tlpReports.Controls.Add(this.labelReportFilename5, 0, 8);
			this.tlpReports.Controls.Add(this.textboxReportFilename1, 2, 0);
			this.tlpReports.Controls.Add(this.textboxReportFilename2, 2, 2);
			this.tlpReports.Controls.Add(this.textboxReportFilename3, 2, 4);
			this.tlpReports.Controls.Add(this.textboxReportFilename4, 2, 6);
			this.tlpReports.Controls.Add(this.textboxReportFilename5, 2, 8);
			this.tlpReports.Controls.Add(this.buttonReportFilename1Browse, 4, 0);
			this.tlpReports.Controls.Add(this.buttonReportFilename2Browse, 4, 2);
			this.tlpReports.Controls.Add(this.buttonReportFilename3Browse, 4, 4);
			this.tlpReports.Controls.Add(this.buttonReportFilename4Browse, 4, 6);
			this.tlpReports.Controls.Add(this.buttonReportFilename5Browse, 4, 8);
			this.tlpReports.Location = new System.Drawing.Point(16, 20);
			this.tlpReports.Name = "tlpReports";
			this.tlpReports.RowCount = 9;
			this.tlpReports.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpReports.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tlpReports.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpReports.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tlpReports.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpReports.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tlpReports.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpReports.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tlpReports.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpReports.Size = new System.Drawing.Size(508, 132);
			this.tlpReports.TabIndex = 3;
			// 
			// labelReportFilename1
			// 
			this.labelReportFilename1.AutoSize = true;
			this.labelReportFilename1.Location = new System.Drawing.Point(0, 0);
			this.labelReportFilename1.Margin = new System.Windows.Forms.Padding(0);
			this.labelReportFilename1.Name = "labelReportFilename1";
			this.labelReportFilename1.Size = new System.Drawing.Size(45, 13);
			this.labelReportFilename1.TabIndex = 0;
			this.labelReportFilename1.Text = "Report1";
			this.labelReportFilename1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelReportFilename2
			// 
			this.labelReportFilename2.AutoSize = true;
			this.labelReportFilename2.Location = new System.Drawing.Point(0, 28);
			this.labelReportFilename2.Margin = new System.Windows.Forms.Padding(0);
			this.labelReportFilename2.Name = "labelReportFilename2";
			this.labelReportFilename2.Size = new System.Drawing.Size(45, 13);
			this.labelReportFilename2.TabIndex = 3;
			this.labelReportFilename2.Text = "Report2";
			this.labelReportFilename2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelReportFilename3
			// 
			this.labelReportFilename3.AutoSize = true;
			this.labelReportFilename3.Location = new System.Drawing.Point(0, 56);
			this.labelReportFilename3.Margin = new System.Windows.Forms.Padding(0);
			this.labelReportFilename3.Name = "labelReportFilename3";
			this.labelReportFilename3.Size = new System.Drawing.Size(45, 13);
			this.labelReportFilename3.TabIndex = 6;
			this.labelReportFilename3.Text = "Report3";
			this.labelReportFilename3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelReportFilename4
			// 
			this.labelReportFilename4.AutoSize = true;
			this.labelReportFilename4.Location = new System.Drawing.Point(0, 84);
			this.labelReportFilename4.Margin = new System.Windows.Forms.Padding(0);
			this.labelReportFilename4.Name = "labelReportFilename4";
			this.labelReportFilename4.Size = new System.Drawing.Size(45, 13);
			this.labelReportFilename4.TabIndex = 9;
			this.labelReportFilename4.Text = "Report4";
			this.labelReportFilename4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelReportFilename5
			// 
			this.labelReportFilename5.AutoSize = true;
			this.labelReportFilename5.Location = new System.Drawing.Point(0, 112);
			this.labelReportFilename5.Margin = new System.Windows.Forms.Padding(0);
			this.labelReportFilename5.Name = "labelReportFilename5";
			this.labelReportFilename5.Size = new System.Drawing.Size(45, 13);
			this.labelReportFilename5.TabIndex = 12;
			this.labelReportFilename5.Text = "Report5";
			this.labelReportFilename5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textboxReportFilename1
			// 
			this.textboxReportFilename1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textboxReportFilename1.Location = new System.Drawing.Point(205, 0);
			this.textboxReportFilename1.Margin = new System.Windows.Forms.Padding(0);
			this.textboxReportFilename1.Name = "textboxReportFilename1";
			this.textboxReportFilename1.Size = new System.Drawing.Size(273, 20);
			this.textboxReportFilename1.TabIndex = 1;
			this.textboxReportFilename1.TextChanged += new System.EventHandler(this.textboxReportFilename1_TextChanged);
			// 
			// textboxReportFilename2
			// 
			this.textboxReportFilename2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textboxReportFilename2.Location = new System.Drawing.Point(205, 28);
			this.textboxReportFilename2.Margin = new System.Windows.Forms.Padding(0);
			this.textboxReportFilename2.Name = "textboxReportFilename2";
			this.textboxReportFilename2.Size = new System.Drawing.Size(273, 20);
			this.textboxReportFilename2.TabIndex = 4;
			this.textboxReportFilename2.TextChanged += new System.EventHandler(this.textboxReportFilename2_TextChanged);
			// 
			// textboxReportFilename3
			// 
			this.textboxReportFilename3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textboxReportFilename3.Location = new System.Drawing.Point(205, 56);
			this.textboxReportFilename3.Margin = new System.Windows.Forms.Padding(0);
			this.textboxReportFilename3.Name = "textboxReportFilename3";
			this.textboxReportFilename3.Size = new System.Drawing.Size(273, 20);
			this.textboxReportFilename3.TabIndex = 7;
			this.textboxReportFilename3.TextChanged += new System.EventHandler(this.textboxReportFilename3_TextChanged);
			// 
			// textboxReportFilename4
			// 
			this.textboxReportFilename4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textboxReportFilename4.Location = new System.Drawing.Point(205, 84);
			this.textboxReportFilename4.Margin = new System.Windows.Forms.Padding(0);
			this.textboxReportFilename4.Name = "textboxReportFilename4";
			this.textboxReportFilename4.Size = new System.Drawing.Size(273, 20);
			this.textboxReportFilename4.TabIndex = 10;
			this.textboxReportFilename4.TextChanged += new System.EventHandler(this.textboxReportFilename4_TextChanged);
			// 
			// textboxReportFilename5
			// 
			this.textboxReportFilename5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textboxReportFilename5.Location = new System.Drawing.Point(205, 112);
			this.textboxReportFilename5.Margin = new System.Windows.Forms.Padding(0);
			this.textboxReportFilename5.Name = "textboxReportFilename5";
			this.textboxReportFilename5.Size = new System.Drawing.Size(273, 20);
			this.textboxReportFilename5.TabIndex = 13;
			this.textboxReportFilename5.TextChanged += new System.EventHandler(this.textboxReportFilename5_TextChanged);
			// 
			// buttonReportFilename1Browse
			// 
			this.buttonReportFilename1Browse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonReportFilename1Browse.Location = new System.Drawing.Point(483, 0);
			this.buttonReportFilename1Browse.Margin = new System.Windows.Forms.Padding(0);
			this.buttonReportFilename1Browse.Name = "buttonReportFilename1Browse";
			this.buttonReportFilename1Browse.Size = new System.Drawing.Size(25, 20);
			this.buttonReportFilename1Browse.TabIndex = 2;
			this.buttonReportFilename1Browse.Text = "...";
			this.buttonReportFilename1Browse.UseVisualStyleBackColor = true;
			this.buttonReportFilename1Browse.Click += new System.EventHandler(this.buttonReportFilename1Browse_Click);
			// 
			// buttonReportFilename2Browse
			// 
			this.buttonReportFilename2Browse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonReportFilename2Browse.Location = new System.Drawing.Point(483, 28);
			this.buttonReportFilename2Browse.Margin = new System.Windows.Forms.Padding(0);
			this.buttonReportFilename2Browse.Name = "buttonReportFilename2Browse";
			this.buttonReportFilename2Browse.Size = new System.Drawing.Size(25, 20);
			this.buttonReportFilename2Browse.TabIndex = 5;
			this.buttonReportFilename2Browse.Text = "...";
			this.buttonReportFilename2Browse.UseVisualStyleBackColor = true;
			this.buttonReportFilename2Browse.Click += new System.EventHandler(this.buttonReportFilename2Browse_Click);
			// 
			// buttonReportFilename3Browse
			// 
			this.buttonReportFilename3Browse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonReportFilename3Browse.Location = new System.Drawing.Point(483, 56);
			this.buttonReportFilename3Browse.Margin = new System.Windows.Forms.Padding(0);
			this.buttonReportFilename3Browse.Name = "buttonReportFilename3Browse";
			this.buttonReportFilename3Browse.Size = new System.Drawing.Size(25, 20);
			this.buttonReportFilename3Browse.TabIndex = 8;
			this.buttonReportFilename3Browse.Text = "...";
			this.buttonReportFilename3Browse.UseVisualStyleBackColor = true;
			this.buttonReportFilename3Browse.Click += new System.EventHandler(this.buttonReportFilename3Browse_Click);
			// 
			// buttonReportFilename4Browse
			// 
			this.buttonReportFilename4Browse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonReportFilename4Browse.Location = new System.Drawing.Point(483, 84);
			this.buttonReportFilename4Browse.Margin = new System.Windows.Forms.Padding(0);
			this.buttonReportFilename4Browse.Name = "buttonReportFilename4Browse";
			this.buttonReportFilename4Browse.Size = new System.Drawing.Size(25, 20);
			this.buttonReportFilename4Browse.TabIndex = 11;
			this.buttonReportFilename4Browse.Text = "...";
			this.buttonReportFilename4Browse.UseVisualStyleBackColor = true;
			this.buttonReportFilename4Browse.Click += new System.EventHandler(this.buttonReportFilename4Browse_Click);
			// 
			// buttonReportFilename5Browse
			// 
			this.buttonReportFilename5Browse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonReportFilename5Browse.Location = new System.Drawing.Point(483, 112);
			this.buttonReportFilename5Browse.Margin = new System.Windows.Forms.Padding(0);
			this.buttonReportFilename5Browse.Name = "buttonReportFilename5Browse";
			this.buttonReportFilename5Browse.Size = new System.Drawing.Size(25, 20);
			this.buttonReportFilename5Browse.TabIndex = 14;
			this.buttonReportFilename5Browse.Text = "...";
			this.buttonReportFilename5Browse.UseVisualStyleBackColor = true;
			this.buttonReportFilename5Browse.Click += new System.EventHandler(this.buttonReportFilename5Browse_Click);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonHelp.Location = new System.Drawing.Point(456, 0);
			this.buttonHelp.Margin = new System.Windows.Forms.Padding(0);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(80, 24);
			this.buttonHelp.TabIndex = 2;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// labelStatus
			// 
			this.labelStatus.AutoSize = true;
			this.labelStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelStatus.Location = new System.Drawing.Point(0, 0);
			this.labelStatus.Margin = new System.Windows.Forms.Padding(0);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(281, 24);
			this.labelStatus.TabIndex = 4;
			this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tlpButtons
			// 
			this.tlpButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.tlpButtons.ColumnCount = 7;
			this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tlpButtons.Controls.Add(this.labelStatus, 0, 0);
			this.tlpButtons.Controls.Add(this.buttonOK, 2, 0);
			this.tlpButtons.Controls.Add(this.buttonCancel, 4, 0);
			this.tlpButtons.Controls.Add(this.buttonHelp, 6, 0);
			this.tlpButtons.Location = new System.Drawing.Point(15, 196);
			this.tlpButtons.Margin = new System.Windows.Forms.Padding(0);
			this.tlpButtons.Name = "tlpButtons";
			this.tlpButtons.RowCount = 1;
			this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpButtons.Size = new System.Drawing.Size(536, 24);
			this.tlpButtons.TabIndex = 5;
			// 
			// JobCostReportSettingsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(569, 232);
			this.Controls.Add(this.groupboxReports);
			this.Controls.Add(this.tlpButtons);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(1000, 266);
			this.MinimumSize = new System.Drawing.Size(400, 266);
			this.Name = "JobCostReportSettingsForm";
			this.Text = "Forms";
			this.groupboxReports.ResumeLayout(false);
			this.tlpReports.ResumeLayout(false);
			this.tlpReports.PerformLayout();
			this.tlpButtons.ResumeLayout(false);
			this.tlpButtons.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Static, so every instance of the form shares one lock object.
		/// </summary>
		private static readonly object _lock = new object();

		private System.ComponentModel.IContainer components;

		private GroupBox groupboxReports;
		private TableLayoutPanel tlpReports;
		private Label labelReportFilename1;
		private Label labelReportFilename2;
		private Label labelReportFilename3;
		private Label labelReportFilename4;
		private Label labelReportFilename5;
		private TextBox textboxReportFilename1;
		private TextBox textboxReportFilename2;
		private TextBox textboxReportFilename3;
		private TextBox textboxReportFilename4;
		private TextBox textboxReportFilename5;
		private Button buttonReportFilename1Browse;
		private Button buttonReportFilename2Browse;
		private Button buttonReportFilename3Browse;
		private Button buttonReportFilename4Browse;
		private Button buttonReportFilename5Browse;

		private TableLayoutPanel tlpButtons;
		private Label labelStatus;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private Button buttonHelp;

		/// <summary>
		/// The backing field for NumberReports; it stays zero until the caller sets it.
		/// </summary>
		private int _nNumberReports;
		private string _strReportsFolder = "";
		private Sage.UI.Help.HelpProvider _oHelpProvider;
	}
}
