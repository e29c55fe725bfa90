using System.ComponentModel;
using System.Data;
using System;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Data.CRE.AccountsPayable;
using Sage.Windows.Forms.CRE.Shared;
using Sage.Windows.Forms.SyncfusionExtensions;
using Sage.Business.CRE;
using Syncfusion.Windows.Forms.Tools;


namespace Sage.Windows.Forms.CRE.AccountsPayable
{
	/// <summary>
	/// Data Provider for the Vendor Grid
	/// </summary>
	public class APVendorDataProvider : ListDataProvider
	{
		private DataTable mVendorTable;
		private bool mAllowEntriesNotInList;
		FormattingService _fs = new FormattingService();

		/// <summary>
		/// Constructor
		/// </summary>
		public APVendorDataProvider() : base()
		{
			this.ValueMember					= "VENDOR";
			this.DisplayMember					= "VENDOR";
			this.SourceTableName				= "APM_MASTER_VENDOR";
		}

		/// <summary>
		/// Determines if entries not in the list are allow
		/// </summary>
		public bool AllowEntriesNotInList
		{
			set
			{
				this.mAllowEntriesNotInList = value;
			}

			get
			{
				return this.mAllowEntriesNotInList;
			}
		}

		/// <summary>
		/// Grid Data Source
		/// </summary>
		public override DataTable GridDataSource
		{
			get
			{
				return this.GetVendors();
			}
		}

		/// <summary>
		/// Re-query for the vendors
		/// </summary>
		public override void Requery()
		{
			this.mVendorTable = null;
			this.GetVendors();
			base.Requery();
		}

		/// <summary>
		/// Validate user entries
		/// </summary>
		/// <param name="sender">the vendor combo</param>
		/// <param name="e">cancel event args</param>
		public override void Validate(object sender, CancelEventArgs e)
		{
			if(!this.AllowEntriesNotInList && !e.Cancel)
			{
				ComboDropDown vendorCombo = (ComboBoxExt1)sender;
				if(vendorCombo.TextBox.Text.Length > 0
					&& !this.FindExactDisplayMember(vendorCombo.TextBox.Text))
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Query for single vendor
		/// </summary>
		/// <param name="vendor">selected vendor</param>
		/// <returns>DataTable of a single vendor</returns>
		public DataTable QueryForVendor(string vendor)
		{
			DataAccessor da = new DataAccessor(this.GetConnectionInfo());
			CommandProvider cp = new CommandProvider();
			WorkingSet ws = new WorkingSet();
			ws.AddValue("@vendorID", vendor);

			return da.GetDataTable(cp.Command("spVendorsByVendorID [!String:@vendorID]"), ws);
		}

		/// <summary>
		/// Get Vendors
		/// </summary>
		/// <returns>vendor table</returns>
		private DataTable GetVendors()
		{
			if(this.mVendorTable == null)
			{
				this.ColumnHeadings.Clear();
				this.ColumnHeadings.Add(_fs.ReplaceDescriptions("[6I]"));
                this.ColumnHeadings.Add(_fs.ReplaceDescriptions("[6I] Name"));
				this.mVendorTable = this.QueryForVendors();
			}
			return this.mVendorTable;
		}

		/// <summary>
		/// Query for multiple vendors
		/// </summary>
		/// <returns>vendor table</returns>
		private DataTable QueryForVendors()
		{
			DataAccessor da = new DataAccessor(this.GetConnectionInfo());
			CommandProvider cp = new CommandProvider();
			return da.GetDataTable(cp.Command("spVendorListNoCreditCard"));
		}

		/// <summary>
		/// Get Connection Information
		/// </summary>
		/// <returns>IConnectionInfo</returns>
		private IConnectionInfo GetConnectionInfo()
		{
			CRESession cre = CRESessionFactory.GetCRESession();
			return cre.CompanyDataFolderConnection;
		}
	}
}
