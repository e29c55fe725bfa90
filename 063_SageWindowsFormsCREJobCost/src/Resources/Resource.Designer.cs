using System.Resources;
using System.Diagnostics;
using System.Globalization;
using System.CodeDom.Compiler;

namespace Sage.Windows.Forms.CRE.JobCost.Resources
{
	[DebuggerNonUserCode()]
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal class Resource
    {
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resource() : base() 
        {
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if ((resourceMan == null))
				{
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Sage.Windows.Forms.CRE.JobCost.Resources.Resource", typeof(Resource).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		internal static System.Drawing.Bitmap attach
        {
			get
			{
				object obj = ResourceManager.GetObject("attach", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap attach_exist
		{
			get
			{
				object obj = ResourceManager.GetObject("attach_exist", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap find2
        {
			get
			{
				object obj = ResourceManager.GetObject("find2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Icon help
        {
			get
			{
				object obj = ResourceManager.GetObject("help", resourceCulture);
				return ((System.Drawing.Icon)(obj));
			}
		}

		internal static string IDS_2ND_VEND_AB_BTN_TOOLTIP
        {
			get
			{
				return ResourceManager.GetString("IDS_2ND_VEND_AB_BTN_TOOLTIP", resourceCulture);
			}
		}

		internal static string IDS_2ND_VEND_ABM_IN_USE
        {
			get
			{
				return ResourceManager.GetString("IDS_2ND_VEND_ABM_IN_USE", resourceCulture);
			}
		}

		internal static string IDS_2ND_VEND_CANNOT_DELETE
        {
			get
			{
				return ResourceManager.GetString("IDS_2ND_VEND_CANNOT_DELETE", resourceCulture);
			}
		}

		internal static string IDS_2ND_VEND_COMM_ITEM_OVERWRITE
        {
			get
			{
				return ResourceManager.GetString("IDS_2ND_VEND_COMM_ITEM_OVERWRITE", resourceCulture);
			}
		}

		internal static string IDS_2ND_VEND_COMMITEM_BTN_TOOLTIP
        {
			get
			{
				return ResourceManager.GetString("IDS_2ND_VEND_COMMITEM_BTN_TOOLTIP", resourceCulture);
			}
		}

		internal static string IDS_2ND_VEND_INVALID_AMT
        {
			get
			{
				return ResourceManager.GetString("IDS_2ND_VEND_INVALID_AMT", resourceCulture);
			}
		}

		internal static string IDS_2ND_VEND_INVALID_DATE
        {
			get
			{
				return ResourceManager.GetString("IDS_2ND_VEND_INVALID_DATE", resourceCulture);
			}
		}

		internal static string IDS_2ND_VEND_JOB_VEND_REQUIRED_FROM_MGMT_GRID
		{
			get
			{
				return ResourceManager.GetString("IDS_2ND_VEND_JOB_VEND_REQUIRED_FROM_MGMT_GRID", resourceCulture);
			}
		}

		internal static string IDS_2ND_VEND_JOINT_AMT_CHANGED
        {
			get
			{
				return ResourceManager.GetString("IDS_2ND_VEND_JOINT_AMT_CHANGED", resourceCulture);
			}
		}

		internal static string IDS_ACCOUNTS_PAYABLE_CAPTION
		{
			get
			{
				return ResourceManager.GetString("IDS_ACCOUNTS_PAYABLE_CAPTION", resourceCulture);
			}
		}

		internal static string IDS_COMPL_DLG_CANCEL
        {
			get
			{
				return ResourceManager.GetString("IDS_COMPL_DLG_CANCEL", resourceCulture);
			}
		}

		internal static string IDS_COMPL_DLG_CLOSE
        {
			get
			{
				return ResourceManager.GetString("IDS_COMPL_DLG_CLOSE", resourceCulture);
			}
		}

		internal static string IDS_COMPL_DLG_INVALID_MIN_AMOUNT
        {
			get
			{
				return ResourceManager.GetString("IDS_COMPL_DLG_INVALID_MIN_AMOUNT", resourceCulture);
			}
		}

		internal static string IDS_COMPL_DLG_MIN_AMTS_CAPTION
        {
			get
			{
				return ResourceManager.GetString("IDS_COMPL_DLG_MIN_AMTS_CAPTION", resourceCulture);
			}
		}

		internal static string IDS_COMPL_DLG_THRU_DTS_CAPTION
        {
			get
			{
				return ResourceManager.GetString("IDS_COMPL_DLG_THRU_DTS_CAPTION", resourceCulture);
			}
		}

		internal static string IDS_CONCURRENCY_ERROR
		{
			get
			{
				return ResourceManager.GetString("IDS_CONCURRENCY_ERROR", resourceCulture);
			}
		}
		
		internal static string IDS_DELETE_SELECTED_ARE_YOU_SURE
		{
			get
			{
				return ResourceManager.GetString("IDS_DELETE_SELECTED_ARE_YOU_SURE", resourceCulture);
			}
		}

		internal static string IDS_JOB_COST_CAPTION
        {
			get
			{
				return ResourceManager.GetString("IDS_JOB_COST_CAPTION", resourceCulture);
			}
		}

		internal static string IDS_NO_ROWS_SELECTED_BTN_CLICK
        {
			get
			{
				return ResourceManager.GetString("IDS_NO_ROWS_SELECTED_BTN_CLICK", resourceCulture);
			}
		}

		internal static string IDS_PROJECT_MANAGEMENT_CAPTION
		{
			get
			{
				return ResourceManager.GetString("IDS_PROJECT_MANAGEMENT_CAPTION", resourceCulture);
			}
		}

		internal static System.Drawing.Bitmap LNKBTN
        {
			get
			{
				object obj = ResourceManager.GetObject("LNKBTN", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
	}
}
