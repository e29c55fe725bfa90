/*
 * Helpers for the field report forms. One call is forwarded to the business layer's report
 * existence check. Two methods read one per-user registry DWORD to decide how the report tabs
 * behave. Two overloads add four custom-field columns (text, date, checkbox, numeric) to either a
 * Syncfusion or a Telerik grid, with headers and bindings taken from the business layer. The last
 * method suspends or resumes drawing on Syncfusion grids that sit directly under a given control.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Win32;
using Sage.ELNETIA.FieldReportsBusiness;
using Telerik.WinControls.UI;

namespace Sage.ELNETIA.FieldReportsForms
{
    /// <summary>
    /// Stateless static class, so every member can be called from any form without setup.
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// Returns TRUE if the Register contains a Reg_DWord at HKEY_CURRENT_USER\Software\Solvinor\Project Management\UseNewFieldReportTabs and that value is 1 or 2!
        /// </summary>
        /// <summary>True when the data store still holds the report.</summary>
        public static bool DoesFieldReportExist(double fieldReportId)
        {
            // Passes the id straight to the business-layer method of the same name and returns its
            // answer unchanged.
            return Sage.ELNETIA.FieldReportsBusiness.Utilities.DoesFieldReportExist(fieldReportId);
        }

        /// <summary>
        /// True when UseNewFieldReportTabs under the current user's Project Management key holds a
        /// positive integer, so both 1 and 2 enable the new tabs.
        /// </summary>
        public static bool EnableNewTabs()
        {
            // Stays false whenever the read fails, so new tabs are opt-in.
            bool newTabRule = false;
            try
            {
                using (RegistryKey key = Registry
                    .CurrentUser
                    .OpenSubKey(@"Software\Solvinor\Project Management"))
                {
                    // A missing key makes key null, and a missing value makes the cast from null
                    // fail. A non-integer value fails the cast too. The empty catch turns each of
                    // these into false. Example: a stored value of 1 gives true here, and
                    // DisableOldTabs returns false for it.
                    newTabRule = (int)key.GetValue(@"UseNewFieldReportTabs") > 0;
                }
            }
            catch { }

            return newTabRule;
        }

        /// <summary>
        /// Returns TRUE if the Register contains a Reg_DWord at HKEY_CURRENT_USER\Software\Solvinor\Project Management\UseNewFieldReportTabs and that value is 2
        /// </summary>
        public static bool DisableOldTabs()
        {
            bool newTabRule = false;
            try
            {
                using (RegistryKey key = Registry
                    .CurrentUser
                    .OpenSubKey(@"Software\Solvinor\Project Management"))
                {
                    // Only a value of exactly 2 returns true. That value also makes EnableNewTabs
                    // true, so the old tabs are hidden only when the new ones are on. Failed reads
                    // give false, the same way as in EnableNewTabs.
                    newTabRule = (int)key.GetValue(@"UseNewFieldReportTabs") == 2;
                }
            }
            catch { }

            return newTabRule;
        }        

        /// <summary>
        /// Both name arrays must hold at least four entries, or indexing throws. Index 0 is text, 1
        /// is date, 2 is checkbox and 3 is money. The columns are appended after any that the grid
        /// already has.
        /// </summary>
        public static void SetupCustomFieldColumns(string parentTableName
            , Syncfusion.Windows.Forms.Grid.GridDataBoundGrid sectionGrid)
        {
            // The values here are never meant to be changed.It's the names of the UD columns 
            // on the various report tables that drive the custom field functionality. They
            // won't change and programmatically assigning them will resolve cultural issues.

            string[] attNames = Sage.ELNETIA.FieldReportsBusiness.Utilities.GetCustomFieldColumnNames(parentTableName);
            // attNames supplies the visible header text, and mappingNames supplies the data column
            // each grid column binds to.
            string[] mappingNames = Sage.ELNETIA.FieldReportsBusiness.Utilities.GetCustomFieldMappingNames(parentTableName);

            Syncfusion.Windows.Forms.Grid.GridBoundColumn col;

            //FRCUSTFLDTXT1
            col = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            // Text values are capped at 100 characters. StrictValueType keeps cell values as
            // string.
            col.HeaderText = attNames[0];
            col.MappingName = mappingNames[0];
            col.StyleInfo.AutoSize = true;
            col.StyleInfo.CellType = "TextBox";
            col.StyleInfo.CellValueType = typeof(string);
            col.StyleInfo.Format = "";
            col.StyleInfo.MaxLength = 100;
            col.StyleInfo.StrictValueType = true;
            col.StyleInfo.Trimming = StringTrimming.None;
            col.StyleInfo.Text = "";
            col.StyleInfo.WrapText = false;
            sectionGrid.GridBoundColumns.Add(col);

            //FRCUSTFLDDATE1
            col = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            col.HeaderText = attNames[1];
            col.MappingName = mappingNames[1];
            col.StyleInfo.AutoSize = true;
            col.StyleInfo.CellType = "MonthCalendar";
            col.StyleInfo.CellValueType = typeof(DateTime);
            col.StyleInfo.StrictValueType = true;
            col.StyleInfo.Trimming = StringTrimming.None;
            col.StyleInfo.WrapText = false;
            // The "d" format shows the value as a short date in the active culture.
            col.StyleInfo.Format = "d";
            sectionGrid.GridBoundColumns.Add(col);

            //FRCUSTFLDCHKBX1
            col = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            col.HeaderText = attNames[2];
            col.MappingName = mappingNames[2];
            col.StyleInfo.AutoSize = true;
            col.StyleInfo.CellType = "CheckBox";
            col.StyleInfo.CellValueType = typeof(Boolean);
            col.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            col.StyleInfo.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
            col.StyleInfo.StrictValueType = true;
            col.StyleInfo.Trimming = StringTrimming.None;
            col.StyleInfo.WrapText = false;
            sectionGrid.GridBoundColumns.Add(col);

            //FRCUSTFLDMONY1
            col = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            col.HeaderText = attNames[3];
            col.MappingName = mappingNames[3];
            col.StyleInfo.AutoSize = true;
            col.StyleInfo.CellType = "NumericEdit";
            col.StyleInfo.CellValueType = typeof(double);
            // A culture is created only when the style has none. The true argument keeps the
            // user's overrides for the current application culture.
            if (col.StyleInfo.CultureInfo == null)
            {
                col.StyleInfo.CultureInfo = new CultureInfo(Application.CurrentCulture.LCID, true);
            }
            // Four decimal places for both the currency and the number format, matching the four
            // currency decimal digits set below.
            col.StyleInfo.CultureInfo.NumberFormat.CurrencyDecimalDigits = 4;
            col.StyleInfo.CultureInfo.NumberFormat.NumberDecimalDigits = 4;
            // Eleven integer digits plus four decimals, e.g. 99999999999.9999. That fits the
            // 20-character MaxLength with room for separators and sign. The empty currency symbol
            // and null string show plain numbers, and an empty cell stays blank.
            col.StyleInfo.CurrencyEdit.CurrencyNumberDigits = 11;
            col.StyleInfo.CurrencyEdit.CurrencyDecimalDigits = 4;
            col.StyleInfo.CurrencyEdit.CurrencySymbol = "";
            col.StyleInfo.CurrencyEdit.NullString = "";
            col.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            col.StyleInfo.MaxLength = 20;
            col.StyleInfo.StrictValueType = true;
            col.StyleInfo.Trimming = StringTrimming.None;
            col.StyleInfo.ValidateValue.NumberRequired = false;
            col.StyleInfo.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
            col.StyleInfo.WrapText = false;
            sectionGrid.GridBoundColumns.Add(col);
        }

        /// <summary>
        /// Telerik version of the Syncfusion overload above, with the same index order and the same
        /// four-entry requirement. Name is set to the mapping name as well, so the columns can be
        /// looked up by their data field.
        /// </summary>
        public static void SetupCustomFieldColumns(string parentTableName
            , Telerik.WinControls.UI.RadGridView sectionGrid)
        {
            // The values here are never meant to be changed.It's the names of the UD columns 
            // on the various report tables that drive the custom field functionality. They
            // won't change and programmatically assigning them will resolve cultural issues.

            string[] attNames = Sage.ELNETIA.FieldReportsBusiness.Utilities.GetCustomFieldColumnNames(parentTableName);
            string[] mappingNames = Sage.ELNETIA.FieldReportsBusiness.Utilities.GetCustomFieldMappingNames(parentTableName);

            //FRCUSTFLDTXT1
            var col = new GridViewTextBoxColumn();
            col.HeaderText = attNames[0];
            col.FieldName = mappingNames[0];
            col.Name = mappingNames[0];
            col.MaxLength = 100;
            col.MinWidth = 120;
            col.WrapText = false;
            col.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.AllCells;
            col.FormatString = "";
            col.DataType = typeof(String);
            sectionGrid.Columns.Add(col);

            //FRCUSTFLDDATE1
            var dateCol = new GridViewDateTimeColumn();
            dateCol.HeaderText = attNames[1];
            dateCol.FieldName = mappingNames[1];
            dateCol.Name = mappingNames[1];
            dateCol.MinWidth = 120;
            dateCol.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.AllCells;
            dateCol.Format = DateTimePickerFormat.Custom;
            // Builds a composite format around the current short date pattern. Example: a pattern
            // of M/d/yyyy gives {0:M/d/yyyy}. CustomFormat takes the bare pattern for the editor.
            dateCol.FormatString = "{0:" + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + "}";
            dateCol.CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            sectionGrid.Columns.Add(dateCol);

            //FRCUSTFLDCHKBX1
            var chkCol = new GridViewCheckBoxColumn();
            chkCol.HeaderText = attNames[2];
            chkCol.FieldName = mappingNames[2];
            chkCol.Name = mappingNames[2];
            chkCol.TextAlignment = ContentAlignment.MiddleCenter;
            chkCol.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.AllCells;
            chkCol.WrapText = false;
            chkCol.MinWidth = 120;
            chkCol.DataType = typeof(Boolean);
            sectionGrid.Columns.Add(chkCol);

            //FRCUSTFLDMONY1
            var numCol = new GridViewDecimalColumn();
            numCol.HeaderText = attNames[3];
            numCol.FieldName = mappingNames[3];
            numCol.Name = mappingNames[3];
            numCol.MinWidth = 100;
            numCol.WrapText = false;
            numCol.TextAlignment = ContentAlignment.MiddleRight;
            numCol.DecimalPlaces = 4;
            // Eleven integer digits and four decimals, the same limits as CurrencyNumberDigits and
            // CurrencyDecimalDigits in the Syncfusion overload.
            numCol.Maximum = 99999999999.9999M;
            numCol.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.AllCells;
            numCol.Width = 100;
            numCol.DataType = typeof(Double);
            // A culture is assigned only when none is set, using the current application culture
            // with user overrides.
            if (numCol.FormatInfo == null)
            {
                numCol.FormatInfo = new CultureInfo(Application.CurrentCulture.LCID, true);
            }
            sectionGrid.Columns.Add(numCol);
        }

        /// <summary>
        /// Despite its name, the method never changes Enabled. It calls BeginUpdate when enabled is
        /// false and EndUpdate when it is true, so calls should come in false-then-true pairs.
        /// </summary>
        public static void SetChildGridControlEnableStates(Control parentControl, bool enabled)
        {
            // Only direct children are visited. Grids nested deeper, and any non-Syncfusion grids,
            // are left untouched.
            foreach (Control control in parentControl.Controls)
            {
                if (control is Syncfusion.Windows.Forms.Grid.GridDataBoundGrid)
                {
                    Syncfusion.Windows.Forms.Grid.GridDataBoundGrid grid = (Syncfusion.Windows.Forms.Grid.GridDataBoundGrid)control;

                    if (enabled)
                    {
                        grid.EndUpdate();
                    }
                    else
                    {
                        grid.BeginUpdate();
                    }
                }
            }
        }
    }
}
