using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using Sage.Business.CRE;
using System.IO;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// Export data grid view contents to Excel
    /// </summary>
    internal sealed class ExcelExportUtility
    {
        private static readonly FileLocationServices _fileLocationService = new FileLocationServices();
        private static string _companyDataFolder = string.Empty;

        private ExcelExportUtility() { }

        /// <summary>
        /// Exports a data grid view to Excel by copying the contents to a newly 
        /// created Excel workbook.
        /// Uses late-binding on the MS Excel type.
        /// </summary>
        /// <param name="dgv">DataGridView to export</param>
        public static void Export(DataGridView dgv, int keyColumn, string gridName)
        {
            //get our app type from CLSID
            Type excelAppInstance = Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046"));

            /* Late-Binding:
             * Use a combination of compile-time and runtime binding in this code.
             * This allows us to easily work around differences in the
             * versions of Excel on the user's machine.
             * We can get away with this since we instantiate our
             * Application class at runtime using an object reference.
             * Any problems at runtime will result resulting in a run-time
             * exception which we will trap, so there is little
             * risk associated with this type of binding.
             * There are a few cases where we have specified the type
             * explicitly at compile-time so early-binding is being used.
             */
            Microsoft.Office.Interop.Excel.Application excelApp = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(excelAppInstance);

            try
            {
                //add empty workbook
                excelApp.Application.Workbooks.Add(Type.Missing);
                int keyOffset = 0;

                //add column headers; late-bound to app.Cells
                for (int col = 0; col < dgv.ColumnCount; ++col)
                {
                    string colHeaderText = dgv.Columns[col].HeaderText;
                    colHeaderText = colHeaderText.Trim();
                    if (string.Compare(colHeaderText, " ") == 0)
                    {
                        colHeaderText = "";
                    }
                    if ((0 == col) && (0 == colHeaderText.Length))
                    {
                        keyOffset = -1;
                    }
                    else
                    {

                        excelApp.Cells[1, col + 1 + keyOffset] = colHeaderText;

                        excelApp.Cells[1, col + 1 + keyOffset].Font.FontStyle = Constants.DEFAULT_FONT;
                        excelApp.Cells[1, col + 1 + keyOffset].Font.Bold = true;
                        excelApp.Cells[1, col + 1 + keyOffset].HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        excelApp.Columns[col + 1 + keyOffset].ColumnWidth = colHeaderText.Length + Constants.COLUMN_PADDING;
                    }
                }

                //populate worksheet with columns and rows from data grid
                for (int row = 0; row < dgv.Rows.Count; ++row)
                {
                    DataGridViewRow dgvRow = dgv.Rows[row];
                    if ((keyColumn < dgvRow.Cells.Count) && ((dgvRow.Cells[keyColumn].Value == null) || (String.IsNullOrEmpty(dgvRow.Cells[keyColumn].Value.ToString()))))
                        break;
                    for (int col = 0; col < dgvRow.Cells.Count; ++col)
                    {
                        string colText = dgvRow.Cells[col].FormattedValue.ToString();
                        colText = colText.Trim();
                        if ((0 == col )&& (-1 == keyOffset))
                        {
                            continue;
                        }
                        excelApp.Cells[row + 2, col + 1 + keyOffset] = colText;
                        excelApp.Cells[row + 2, col + 1 + keyOffset].Font.FontStyle = Constants.DEFAULT_FONT;

                        //set alignment and number format
                        excelApp.Cells[row + 2, col + 1 + keyOffset].NumberFormat = ExcelNumberFormatFromCell(dgvRow.Cells[col]);

                        //and adjust column width manually because Excel's AutoFit doesn't work
                        if (colText.Length > excelApp.Columns[col + 1 + keyOffset].ColumnWidth)
                        {
                            excelApp.Columns[col + 1 + keyOffset].ColumnWidth = colText.Length + Constants.COLUMN_PADDING;
                        }
                    }
                }

                // If no grid name was provided, use "Data Grid"
                if (String.IsNullOrEmpty(gridName))
                {
                    gridName = "Data Grid";
                }

                // Create Excel file name
                string fileName = CreateExcelFileName(gridName);

                //save Excel file
                excelApp.ActiveWorkbook.SaveAs(fileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                excelApp.ActiveWorkbook.Saved = true;

                //open saved file in Excel
                LaunchExcel(excelApp, fileName);

                return;

            }
            catch (Exception ex)
            {
                //clean-up on failure
                excelApp.Quit();

                //rethrow
                System.Windows.Forms.MessageBox.Show( string.Format("There was an exception while attempting to export to Excel. Exception: {0} Inner Exception: {1}"
                    , ex.Message, (ex.InnerException != null ? ex.InnerException.Message : "none")), "Excel Export");
                throw ex;
            }
            finally
            {
                //command garbage collection
                System.GC.Collect();
            }
        } //Export()
        
        /// <summary>
        /// Returns an Excel number format string given a cell value for a data grid view
        /// </summary>
        /// <param name="cell">DataGridViewCell from a DataGridView</param>
        private static string ExcelNumberFormatFromCell( DataGridViewCell cell )
        {
            string format = Constants.GENERAL_NUMBER_FORMAT;

            //grid text column?
            if (cell.ValueType == typeof(string))
            {
                format = Constants.TEXT_NUMBER_FORMAT;
            }
            //grid numeric column
            else if (cell.ValueType == typeof(Double))
            {
                //no decimal places
                if ("N0" == cell.InheritedStyle.Format)
                {
                    format = Constants.COMMA_NUMBER_FORMAT_0_DEC;
                }
                //two decimal places
                else if ("N2" == cell.InheritedStyle.Format)
                {
                    format = Constants.COMMA_NUMBER_FORMAT_2_DEC;
                }
            }
            //grid date column
            else if ((cell.ValueType == typeof(DateTime?))
                || ( (null != cell.Value) && (cell.Value.GetType() == typeof(DateTime)) ))
            {
                format = Constants.DATE_NUMBER_FORMAT;
            }

            return format;
        } //ExcelNumberFormatFromCell()

        /// <summary>
        /// Calculates the name of a unique Excel file to save the grid contents to
        /// based on the the project and worksheet name
        /// </summary>
        /// <returns>Excel file name</returns>
        private static string CreateExcelFileName(string gridName)
        {
            int i = 0;

            string prefix = "Subcontractor Compliance - " + gridName;

            // Convert invalid characters to '-' to prevent "Access to the path XXX is denied" error message when
            // trying to open the file below
            prefix = prefix.Replace("/", "-");
            prefix = prefix.Replace("\\", "-");
            prefix = prefix.Replace(":", "-");
            prefix = prefix.Replace("*", "-");
            prefix = prefix.Replace("?", "-");
            prefix = prefix.Replace("\"", "-");
            prefix = prefix.Replace("<", "-");
            prefix = prefix.Replace(">", "-");
            prefix = prefix.Replace("|", "-");

            string fileName = CompanyDataFolder + prefix + Constants.EXTENSION_XLS;

            while (File.Exists(fileName))
            {
                i++;
                fileName = string.Format("{0}{1}({2}){3}", CompanyDataFolder, prefix, i, Constants.EXTENSION_XLS);
            }
            return fileName;
        }

        /// <summary>
        /// Opens an Excel With the given file name.
        /// </summary>
        /// <param name="excelApp">Excel application</param>
        /// <param name="fileName">Full path file name</param>
        private static void LaunchExcel(Microsoft.Office.Interop.Excel.Application excelApp, string fileName)
        {
            excelApp.DisplayAlerts = false;

            object val = System.Reflection.Missing.Value;
            excelApp.Visible = true;
            excelApp.Workbooks.Open(fileName, val, val, val, val, val, val, val, val, val, val, val, true, val, val);
            excelApp.Application.Calculation = XlCalculation.xlCalculationAutomatic;
        } //LaunchExcel()

        [DllImport("ole32.dll", CharSet = CharSet.Auto)]
        static extern int CLSIDFromProgID([MarshalAs(UnmanagedType.LPWStr)] string lpszProgID, out Guid pclsid);

        public static bool ExcelInstalled
        {
            get
            {
                Guid clsid;
                int retCLSID = CLSIDFromProgID("Excel.Application", out clsid);
                if (0 == retCLSID) // Allotted in Registry
                    return true;
                else
                    return false;
            }

        } //ExcelInstalled

        /// <summary>
        /// Gets the location for the sdf-file base data folder.
        /// This method is not thread-safe.
        /// Should we have multiple threads that need to access this information we should make it thread-safe by
        /// obtaining client code name in the business logic service.
        /// </summary>
        public static string CompanyDataFolder
        {
            get
            {
                if (String.IsNullOrEmpty(_companyDataFolder))
                {
                    _companyDataFolder = _fileLocationService.GetDataFileLocation(string.Empty);
                }

                return _companyDataFolder;
            }
        }
    }
}
