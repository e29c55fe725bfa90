/*
 * Lists the companies returned by CompanyManagementService as a sorted DataView for a company
 * access tab, and saves role changes made on that tab. ListDataView loads the company list on
 * first read and caches it. SaveChanges uses that cached view to find the company row that matches
 * the saved role. After each save, the matching row is recorded as an Update in LastDataChange,
 * and SavedRole is raised so other listeners can react. Only updates are modelled; there is no add
 * or delete path.
 */
namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal
{
     using Sage.AOF;
     using Sage.Business.CRE;
     using Sage.Business.Security;
     using Sage.Windows.Forms.CompositeControls;  

    /// <summary>
	/// This class exposes the database companies registered with the Configuration Hub
	/// to the CompanyUserControl.
	/// </summary>
	internal class CompanySecurityManager : IDataManager, ISave
    {
        public const string COMPANY_NAME   = "CompanyName";
        public const string DESCRIPTION    = "Description";
        public const string DATA_FOLDER_PATH = "DataFolderPath";
#pragma warning disable 67
        /// <summary>
        /// Raised at the end of SaveChanges with the RoleServices that was just saved.
        /// </summary>
        public event System.EventHandler<RoleEventHandlerArgs> SavedRole;
#pragma warning restore 67
        private Sage.AOF.ISession _session;
		private RoleServices _roleServices;
		private System.Data.DataView _companies;
		/// <summary>
		/// Set only by SaveChanges, so it is null until the first save.
		/// </summary>
		private DataChange _lastDataChanged;

		/// <summary>
		/// Constructor used in the CompanyUserControl
		/// </summary>
		/// <param name="session"></param>
		/// <param name="roleServices"></param>
		public CompanySecurityManager(Sage.AOF.ISession session, RoleServices roleServices)
		{
			_session = session;
			_roleServices = roleServices;
		}

        public DataChange LastDataChange
		{
			get
			{
				return _lastDataChanged;
			}
		}

        public System.Data.DataView ListDataView
		{
			get
			{
				// The list is loaded once per instance, and later reads return the same view.
				// Companies registered afterwards are not seen by this instance.
				if(_companies == null)
				{
					CompanyManagementService companyService = new CompanyManagementService();
					System.Data.DataTable dt = companyService.GetValidCompaniesandFolders();

					// AcceptChanges marks every row Unchanged, so any later row state reflects
					// edits made after loading.
					dt.AcceptChanges();
					_companies = dt.DefaultView;
					// The sort string becomes "CompanyName,Description", which orders by name and
					// then by description for rows with equal names.
					_companies.Sort = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0},{1}", COMPANY_NAME, DESCRIPTION);
				}
				return _companies;
			}
		}

		/// <summary>
		/// Saves changes made in UI
		/// </summary>
		/// <param name="data"></param>
		public void SaveChanges(object data)
		{
			// the parent CompanySecurityUserControl should not allow add or delete operations
			// do not intercept changes.
			_roleServices.SaveRole();


            // The cached role's name is mapped back to a company name and a data folder path. A
            // row is chosen only when both agree.
            CompanySecurityRole companySecurityHelper = new CompanySecurityRole(_session);
            
            string dbName = companySecurityHelper.RoleToCompanyName(_roleServices.CachedRole.RoleName);
            string dbPath = companySecurityHelper.RoleToCompanyPath(_roleServices.CachedRole.RoleName);

			System.Data.DataRow companyRow = null;

			// Walks the view built by ListDataView, so that property must have been read before a
			// save. The first row matching both name and folder wins. If none matches, companyRow
			// stays null and the Update change carries a null row.
			foreach(System.Data.DataRowView row in _companies)
			{
                if ((System.Convert.ToString(row.Row[COMPANY_NAME], System.Globalization.CultureInfo.CurrentCulture) == dbName) 
                    && (System.Convert.ToString(row.Row[DATA_FOLDER_PATH], System.Globalization.CultureInfo.CurrentCulture) == dbPath))
				{
					companyRow = row.Row;
					break;
				}
			}

			// as a company update is all that is allowed in the control - set the last data changed to a Update
			// with information about the current row that managed the change
			_lastDataChanged = new DataChange(DataChange.ChangeType.Update, companyRow);

            // raise the event for all forms.
            if (SavedRole != null)
            {
                SavedRole(this, new RoleEventHandlerArgs(_roleServices));
            }
		
		}

    }
}
