/*
 * Serves one activity category's direct sub-categories as a list view and saves edits made to a
 * category. SaveChanges receives an ActivityCategoryServices object and persists it.
 * LastDataChange then reports a Modified change that carries a detached copy of the saved
 * category's values.
 */
#region Using Directives

using System.Data;
using Sage.Business.Security;
using Sage.Windows.Forms.CompositeControls;

#endregion

namespace Sage.Windows.Forms.ActivitySecurity.Internal 
{
    /// <summary>
    /// Supplies the sub-categories of an activity category and saves category changes.
    /// </summary>
    internal class ActivityManager: IDataManager, ISave 
    {
        #region Fields

        /// <summary>
        /// Null until the first SaveChanges call; each save replaces it.
        /// </summary>
        private DataChange _lastDataChanged;
        private ActivityCategoryServices _categoryServices;
        private string _categoryId;

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public ActivityManager(string categoryId, ActivityCategoryServices categoryServices)
        {
            _categoryServices = categoryServices;
            _categoryId = categoryId;
        }

        #region Implement IDataManager

        /// <summary>
        /// Return the DataView of the Activities from the CategoryServices object 
        /// </summary>
        public DataView ListDataView 
        {
            get {
                // Calls GetDirectSubCategories again on every read rather than keeping a view.
                return _categoryServices.GetDirectSubCategories(_categoryId).DefaultView;
            }
        }

        /// <summary>
        /// No setter for this property.
        /// </summary>
        public DataChange LastDataChange 
        {
            get { return _lastDataChanged; }
        }

        #endregion

        #region Implement ISave

        /// <summary>
        /// Receive a CategoryService object and save it.
        /// </summary>
        public void SaveChanges(object data) 
        {
            ActivityCategoryServices categoryServices = data as ActivityCategoryServices;
            categoryServices.SaveActivityCategory();

            // The change is recorded only after the save returns, so a save that throws leaves the
            // previous LastDataChange in place.
            _lastDataChanged = new DataChange(DataChange.ChangeType.Modified, GetCachedRow(categoryServices));
        }

        private static DataRow GetCachedRow(ActivityCategoryServices categoryServices)
        {
            // NewRow gives a row with the cached table's schema without adding it to that table;
            // SaveValues then fills it from the cached category.
            DataRow cachedRow = categoryServices.CachedActivityCategories.NewRow();
            categoryServices.CachedActivityCategory.SaveValues(cachedRow);
            return cachedRow;
        }

        #endregion
    }
}
