/*
 * Lets the user map each old macro printer name to a new printer. The grid binds to a private copy
 * of the caller's table, and a snapshot copy is kept beside it. Each Change button opens
 * SelectPrinterForm and writes the chosen printer into NewMacroPrinterName. Cancel discards all
 * edits by rebinding the grid to a copy of the snapshot. The caller reads PrinterNameList after
 * the dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Sage.UI.Help;
using Sage.Business.MINOVIO.ServerMigrator;
using HelpProvider = Sage.UI.Help.HelpProvider;

namespace Sage.MINOVIO.ServerDataMigrator
{
	public partial class MacroPrinterListForm : Form
	{
    // this are a parameters passed from parent form (call of MacroPrinterListForm in 'mainForm' object)
    private DataTable _printerNameList = new System.Data.DataTable();
    private DataTable _copyPrinterNameList = new System.Data.DataTable();
    
		/// <summary>
		/// Opens the MacroPrinterListForm.htm topic of ServerMigration.chm when Help is clicked.
		/// </summary>
		private HelpProvider helpProvider = new HelpProvider();

    public MacroPrinterListForm(DataTable printerNameList)
		{
      this.InitializeComponent();

			this.Text = StringsCustomerFacing.MessageBoxTitle + " - " + StringsCustomerFacing.Message_SubTitle_MacroPrinters;

      _rtbInfo.Text = StringsCustomerFacing.InfoMessage_MacroPrinterListForm;

      helpProvider.FormHelpFile = "ServerMigration.chm";
      helpProvider.FormHelpTopicPage = "MacroPrinterListForm.htm";
      helpProvider.Parent = null;

      // make a copy of DataTable from parent form, so later we could change this copy and depending on user decision
      // we could return changed data or unchanged data
      _printerNameList = printerNameList.Copy();
      _copyPrinterNameList = printerNameList.Copy();
      // The grid shows the working copy directly, so a printer chosen in the Change dialog appears
      // without any further copying.
      dataGridViewDataLocations.DataSource = _printerNameList;

      this.Shown += new EventHandler(MacroPrinterListForm_Shown);
		}

    /// <summary>
    /// Cells are styled here, once the bound rows are in the grid. Both printer-name columns are
    /// read-only, so their cells get the read-only background, while the Change button column keeps
    /// the default.
    /// </summary>
    void MacroPrinterListForm_Shown(object sender, EventArgs e)
		{
      //Set background color for read-only cells
      foreach (DataGridViewRow row in this.dataGridViewDataLocations.Rows)
			{
        foreach (DataGridViewColumn column in this.dataGridViewDataLocations.Columns)
        {
          if (column.ReadOnly == true)
          {
            // Cells are looked up by DataPropertyName, which matches the column name for both
            // read-only columns.
            row.Cells[column.DataPropertyName].Style.BackColor = Constants.ReadOnlyCellBackgroundColor;
          }
        }
      }
      this.dataGridViewDataLocations.Refresh();
      
      dataGridViewDataLocations.Focus();
    }

	  public DataTable PrinterNameList
	  {
      get { return _printerNameList; }
		}

    private void dataGridViewDataLocations_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
      // Only clicks in the Change button column open the picker; clicks on the name cells are
      // ignored.
      if (dataGridViewDataLocations.Columns[e.ColumnIndex].Name == "Change")
			{
        DataColumn idxMacroPrinterName = _printerNameList.Columns["NewMacroPrinterName"];
        int newMacroPrinterNameColumnIdx = idxMacroPrinterName.Ordinal;

        // The picker opens with the row's current new name, and the table row is taken from the
        // grid row's bound item.
        DataRow printerRow = ((DataRowView)dataGridViewDataLocations.Rows[e.RowIndex].DataBoundItem).Row;
        using (SelectPrinterForm selectPrinterForm = new SelectPrinterForm(printerRow[newMacroPrinterNameColumnIdx].ToString()))
        {
          if (selectPrinterForm.ShowDialog() == DialogResult.OK)
          {
            // Only OK writes the selection; a cancelled picker leaves the row's name unchanged.
            printerRow[newMacroPrinterNameColumnIdx] = selectPrinterForm.SelectedPrinter;
          }
        }
        dataGridViewDataLocations.Refresh();
			}
		}
    
    private void _btnMigrateMacrosStartButton_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
    }

    private void _btnCancelButton_Click(object sender, EventArgs e)
    {
      // Restores the snapshot and rebinds, so the grid and PrinterNameList both show the names
      // from before the dialog opened.
      _printerNameList.Clear();
      _printerNameList = _copyPrinterNameList.Copy();
      dataGridViewDataLocations.DataSource = _printerNameList;
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }

		private void _btnHelpButton_Click(object sender, EventArgs e)
		{
			this.helpProvider.ShowFormHelp();
		}
	}
}
