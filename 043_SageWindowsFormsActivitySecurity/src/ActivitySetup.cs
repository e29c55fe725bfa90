/*
 * Builds and shows the activity security dialog. Each public entry point picks an activity setup
 * extender, then has CreateForm assemble a setup form and show it modally. The form combines a
 * tree of activities, a grant control and an activity manager, and all three share one category
 * service. ShowDialog looks the extender up directly by activity type and shows the full list.
 * ShowDialogWithActivity finds the extender whose category is a parent of a given category, hides
 * the list and preselects that category's row. Both pass any failure to the report-error handler,
 * returning None when it is handled and rethrowing otherwise.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Diagnostics;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.ActivitySecurity.Internal;
using Sage.Windows.Forms.CompositeControls;


namespace Sage.Windows.Forms.ActivitySecurity
{
    public static class ActivitySetup
    {
        /// <summary>
        /// Displays the ActivitySetup dialog.
        /// </summary>
        /// <param name="session">The session to use.</param>
        /// <param name="parent">The parent window handle.</param>
        /// <param name="activityType">The type of activity.</param>
        /// <param name="extender">The Extender to use with this dialog.</param>
        /// <returns>A System.Windows.Forms.DialogResult value.</returns>
        public static DialogResult ShowDialog(ISession session, IWin32Window parent, string activityType, ExtendSecurityAdmin extender)
        {
            try
            {
                // The lookup is checked first so that an unknown type raises an ArgumentException
                // with a readable message, which the catch below then passes to the error handler
                // like any other failure.
                if (!extender.ActivitySetupExtenders.ContainsKey(activityType))
                {
                    throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, Strings.Exception_InvalidExtensions, activityType));
                }

                ExtendActivitySetup activityExtender = extender.ActivitySetupExtenders[activityType];              
                // false keeps the activity list visible, and null means no launch origin is passed
                // on to the grant control.
                using (DataSetupForm form = CreateForm(session, activityExtender, extender, false, null))
                {
                    return form.ShowDialog(parent);
                }
            }
            catch (Exception ex)
            {
                string caption = string.Format(CultureInfo.CurrentCulture, Strings.ActivitySecuritySetup, activityType);
                // HandleException returns true when it has dealt with the error; the dialog then
                // counts as not shown and None is returned.
                if (!ReportErrorExceptionHandler.HandleException(ex, Constants.DataAccessExceptionHandler, caption, TaskMessageBox.ReportError))
                {
                    ErrorTrace.WriteLine(null, string.Format(CultureInfo.CurrentCulture, Strings.Trace_CannotLaunchDialog, caption, ex.Message));
                    // Errors the handler does not take are traced with the caption and rethrown by
                    // a bare throw, which keeps their original stack.
                    throw;
                }

                return DialogResult.None;
            }
        }

        /// <summary>
        /// Displays the ActivitySetup dialog for the activity matching the supplied category.
        /// </summary>
        /// <param name="session">The session to use.</param>
        /// <param name="parent">The parent window handle.</param>
        /// <param name="extender">The Extender to use with this dialog.</param>
        /// <param name="categoryId">The category id of the form to load.</param>
        /// <param name="launchedFrom">Indicates where the user is accessing this feature from</param>
        /// <returns>A System.Windows.Forms.DialogResult value.</returns>
        public static DialogResult ShowDialogWithActivity(
            ISession session, 
            IWin32Window parent, 
            ExtendSecurityAdmin extender, 
            string categoryId,
            LaunchedFrom launchedFrom)
        {
            try
            {
                ActivityCategoryServices ac = new ActivityCategoryServices();
                ac.SessionInfo = session;
                // Loads the requested category so that its cached name is available later for the
                // window text.
                ac.GetActivityCategory(categoryId);

                IEntityService es = EntityServiceFactory.Create(session);

                ExtendActivitySetup activityExtender = null;
                // Picks the first extender, in key enumeration order, whose activity type's
                // category id is in a parent-child relation with categoryId; any later matches are
                // ignored.
                foreach (string activityType in extender.ActivitySetupExtenders.Keys)
                {
                    string typeId = ActivityCategoryClass.GetIdFromName(es, activityType);
                    if (ac.IsParentChild(typeId, categoryId))
                    {
                        activityExtender = extender.ActivitySetupExtenders[activityType];
                        break; // found the one we want, now leave the loop. 
                    }
                }

                // No extender matched, so there is nothing to build the form from; the exception
                // goes to the same handler as other failures.
                if (activityExtender == null)
                {
                    throw new ArgumentException(Strings.Exception_NoActivitySetupExtensionData);
                }

                // Use the found activityType to find the activity category row
                DataTable activityCategories = ac.GetActivityCategories();
                
                // Rows.Find needs a primary key, so the identifier column is made the key first;
                // Find returns null when no row has that id.
                activityCategories.PrimaryKey = new DataColumn[] { activityCategories.Columns[ActivityCategoryClass.ActivityCategoryIdentifier] };
                DataRow foundDataRow = activityCategories.Rows.Find(categoryId);
                
                // true hides the list, so only the details of the preselected row are shown, in
                // the smaller 400 by 425 layout.
                using (DataSetupForm dsf = CreateForm(session, activityExtender, extender, true, launchedFrom))
                {
                    // The window text names the category loaded at the start, using its cached name.
                    dsf.Text = string.Format(CultureInfo.CurrentCulture, Strings.DetailsWindowTitle, ac.CachedActivityCategory.ActivityCategoryName);
                    dsf.SelectRow(foundDataRow);
                    return dsf.ShowDialog(parent);
                }
            }
            catch (Exception ex)
            {
                // Here the caption is the fixed role setup string rather than one built from an
                // activity type.
                if (!ReportErrorExceptionHandler.HandleException(ex, Constants.DataAccessExceptionHandler, Strings.RoleSetup, TaskMessageBox.ReportError))
                {
                    ErrorTrace.WriteLine(null, string.Format(CultureInfo.CurrentCulture, Strings.Trace_CannotLaunchDialog, Strings.RoleSetup, ex.Message));
                    throw;
                }

                return DialogResult.None;
            }
        }

        private static DataSetupForm CreateForm(ISession session, ExtendActivitySetup activityExtender, ExtendSecurityAdmin extender, bool hideList, LaunchedFrom launchedFrom)
        {
            DataSetupForm form = new DataSetupForm();
            form.ShowInTaskbar = false;
            // One category service instance is shared by the manager, the grant control and the
            // tree, so all three work with the same service object and session.
            ActivityCategoryServices acs = new ActivityCategoryServices();
            acs.SessionInfo = session;
            IDataManager activityManager = new ActivityManager(activityExtender.ParentCategoryId, acs);

            ActivitySetupControl activityGrant = new ActivitySetupControl();
            // Both options are set before Initialize is called on the control.
            activityGrant.AllowDisabled = activityExtender.AllowDisabled;
            activityGrant.AllowEveryoneAccess = activityExtender.AllowEveryoneAccess;
            activityGrant.Initialize(session, acs, extender, activityExtender.ActivityType, launchedFrom);

            ActivityTreeView tree = new ActivityTreeView();
            tree.Initialize(activityExtender.ParentCategoryId, acs, extender);

            form.WindowTitle = string.Format(CultureInfo.CurrentCulture, Strings.ActivitySecuritySetup, activityExtender.ActivityType);
            form.DetailHeader = string.Format(CultureInfo.CurrentCulture, Strings.ActivitySecurityDetails, activityExtender.ActivityType);
            
            // A null or empty list header leaves the form's own default in place.
            if (!string.IsNullOrEmpty(activityExtender.ListHeaderText))
            {
                form.ListHeader = activityExtender.ListHeaderText;
            }

            // The add, copy and delete buttons are hidden in both layouts.
            form.DisplayAddButton = false;
            form.DisplayCopyButton = false;
            form.DisplayDeleteButton = false;
            form.HideList = hideList; 
            System.Drawing.Size dlgSize = new System.Drawing.Size();
            
            // Single-activity mode gives a compact dialog with no help button.
            if (hideList)
            {
                dlgSize.Width = 400;
                dlgSize.Height = 425;
                form.HelpButton = false;
            }
            else
            {
                // Full-list mode turns on help and widens the list pane by 20 percent; for
                // example, 200 becomes 240. Convert.ToInt32 rounds to the nearest integer, and
                // halves go to the even value.
                dlgSize.Width = 700;
                dlgSize.Height = 525;
                form.HelpButton = true;
                form.HelpFile = activityExtender._helpfile;
                form.HelpTopicPage = activityExtender._helpTopicPage;
                form.DefaultListWidth = Convert.ToInt32(form.DefaultListWidth * 1.2); 
            }

            // Because MinimumSize equals the starting Size, the user can enlarge the dialog but
            // cannot shrink it below that size.
            form.MinimumSize = dlgSize;
            form.Size = dlgSize;            
            // Initialize runs last, after all display properties are set, and receives the tree,
            // the grant control and the manager that share acs.
            form.Initialize(activityExtender.ActivityType, tree, activityGrant, activityManager);

            return form;
        }
    }
}
