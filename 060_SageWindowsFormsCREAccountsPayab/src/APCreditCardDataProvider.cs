using System.ComponentModel;
using System.Data;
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
	/// Summary description for APCreditCardDataProvider.
	/// </summary>
	public class APCreditCardDataProvider : ListDataProvider
	{
		private DataTable mCreditCardTable;
		private bool mFilterByVendor;
		private bool mVendorChanged;

		FormattingService _fs = new FormattingService();

		private string mVendor = string.Empty;

		/// <summary>
		/// Constructor
		/// </summary>
		public APCreditCardDataProvider()
		{
			this.ValueMember					= "CCID";
			this.DisplayMember					= "CCCARD";
			this.SourceTableName				= "APM_MASTER_CREDIT_CARD";
			this.HiddenColumns.Add("CCID");
			this.HiddenColumns.Add("CCVNDR");
		}

		/// <summary>
		/// Grid Data Source
		/// </summary>
		public override DataTable GridDataSource
		{
			get
			{
				return this.GetCreditCards();
			}
		}

		/// <summary>
		/// Re-Retrieve the credit card table
		/// </summary>
		public override void Requery()
		{
			this.mCreditCardTable = null;
			this.GetCreditCards();
			base.Requery();
		}

		/// <summary>
		/// Validate user entry
		/// </summary>
		/// <param name="sender">combo box</param>
		/// <param name="e">validation args</param>
		public override void Validate(object sender, CancelEventArgs e)
		{
			if(!e.Cancel)
			{
				ComboDropDown creditCardComboBox = (ComboBoxExt1)sender;
				if((creditCardComboBox.TextBox.Text.Length > 0) && (!this.FindExactDisplayMember(creditCardComboBox.TextBox.Text)))
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Query for a credit card
		/// </summary>
		/// <param name="id">credit card id</param>
		/// <returns></returns>
		public DataTable QueryForCreditCard(double id)
		{
			DataAccessor da = new DataAccessor(this.GetConnectionInfo());
			CommandProvider cp = new CommandProvider();
			WorkingSet ws = new WorkingSet();
			ws.AddValue("@CCID", id);

			return da.GetDataTable(cp.Command("spGetCreditCard [!Double:@CCID]"), ws);
		}

		/// <summary>
		/// Sets the vendor bound to the credit cards
		/// </summary>
		/// <param name="vendor">vendor to which the credit cards are bound</param>
		private void SetCreditCardVendor(string vendor) 
		{
			if(!Vendor.Equals(vendor))
			{
				mVendor = vendor;
				mVendorChanged = true;
				this.Requery();
				mVendorChanged = false;
			}
		}

		#region properties

		/// <summary>
		/// Determines if listed credit cards should be filtered by the specified vendor
		/// </summary>
		public bool FilterByVendor
		{
			get
			{
				return this.mFilterByVendor;
			}
			set
			{
				this.mFilterByVendor = value;
			}
		}

		/// <summary>
		/// Vendor to which the list of cards are bound
		/// </summary>
		public string Vendor
		{
			get
			{
				return this.mVendor;
			}
			set
			{
				this.SetCreditCardVendor(value);
			}
		}
		#endregion
		/// <summary>
		/// Lazy retrieval of Credit Cards
		/// </summary>
		/// <returns>Table of credit cards</returns>
		private DataTable GetCreditCards()
		{
			if((this.mCreditCardTable == null) || 
				(this.FilterByVendor && this.mVendorChanged))
			{
				this.ColumnHeadings.Clear();
				this.ColumnHeadings.Add("Id");
				this.ColumnHeadings.Add(_fs.ReplaceDescriptions("[200I]"));
				this.ColumnHeadings.Add("Name");
				this.mCreditCardTable = this.QueryForCreditCards();
			}

			return this.mCreditCardTable;
		}

		/// <summary>
		/// Query for a credit cards
		/// </summary>
		/// <returns>DataTable of credit cards</returns>
		private DataTable QueryForCreditCards()
		{
			DataAccessor da = new DataAccessor(this.GetConnectionInfo());
			CommandProvider cp = new CommandProvider();

			if(mFilterByVendor) 
			{
				WorkingSet ws = new WorkingSet();
				ws.AddValue("@CCVNDR", this.Vendor);
				if(this.mVendorChanged)
				{
					this.mVendorChanged = false;
				}
				return da.GetDataTable(cp.Command("spGetCreditCardsByVendor [!String:@CCVNDR]"), ws);
			}
			else
			{
				return da.GetDataTable(cp.Command("spGetActiveCreditCardList"));
			}
		}

		/// <summary>
		/// Get the connection information
		/// </summary>
		/// <returns>IConnectionInfo</returns>
		private IConnectionInfo GetConnectionInfo()
		{
			CRESession cre = CRESessionFactory.GetCRESession();
			return cre.CompanyDataFolderConnection;
		}
	}
}
