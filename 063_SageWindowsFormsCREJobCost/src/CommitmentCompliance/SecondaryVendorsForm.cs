/*
 * The secondary vendors of commitments (JCM_MASTER_SECONDARY_VENDOR) in a grid, opened by the compliance windows
 * (060's ComplianceMgmtUserControl makes it by name and launches it with its job and vendor filters): those of one
 * commitment and its primary vendor, or of the job's commitments (every job when the filter is empty) whose primary
 * vendor is the vendor filter (every vendor when empty). In its plainest form: the grid shows them; Close ends it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;
using Sage.Data.CRE;

namespace Sage.Windows.Forms.CRE.JobCost.CommitmentCompliance
{
	public class SecondaryVendorsForm : Form, ISecondaryVendorGrid
	{
		private readonly DataGridView _grid = new DataGridView();

		public SecondaryVendorsForm()
		{
			Text = "Secondary Vendors";
			Width = 760;
			Height = 360;
			StartPosition = FormStartPosition.CenterScreen;
			_grid.Dock = DockStyle.Fill;
			_grid.ReadOnly = true;
			_grid.AllowUserToAddRows = false;
			_grid.AllowUserToDeleteRows = false;
			_grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			_grid.DataBindingComplete += delegate
			{
				foreach (DataGridViewColumn column in _grid.Columns)
				{
					column.HeaderText = System.Text.RegularExpressions.Regex.Replace(column.Name, "(?<=[a-z])(?=[A-Z])", " ");
				}
			};
			Button close = new Button();
			close.Text = "Close";
			close.Dock = DockStyle.Bottom;
			close.Click += delegate { Close(); };
			CancelButton = close;
			Controls.Add(_grid);
			Controls.Add(close);
		}

		public void LaunchSecondaryVendorsForCommitment(int jcm_file_num, string vendor, string commitment, string dataFolder, string appAbbr)
		{
			Show(string.IsNullOrEmpty(dataFolder) ? CRESessionFactory.GetCRESession().CompanyDataFolder : dataFolder, jcm_file_num,
				repository => repository.GetSecondaryVendors(commitment).Where(v => string.IsNullOrEmpty(vendor) || v.PrimaryVendor == vendor));
		}

		public void LaunchSecondaryVendorsWithJobVendorFilters(string jobFilter, string vendorFilter, string appAbbr)
		{
			Show(CRESessionFactory.GetCRESession().CompanyDataFolder, 0,
				repository => repository.GetSecondaryVendorsForJob(jobFilter).Where(v => string.IsNullOrEmpty(vendorFilter) || v.PrimaryVendor == vendorFilter));
		}

		private void Show(string dataFolder, int jcmFileNum, System.Func<JCMasterRepository, IEnumerable<JCSecondaryVendor>> read)
		{
			using (JCMasterRepository repository = new JCMasterRepository())
			{
				repository.OpenSession(dataFolder, jcmFileNum);
				_grid.DataSource = read(repository).ToList();
			}
			ShowDialog();
		}
	}
}
