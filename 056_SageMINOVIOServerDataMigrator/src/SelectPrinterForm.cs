/*
 * Lets the user pick the printer a report macro prints to: the installed printers are offered, and
 * a printer's name can also be typed (a printer of the new server that this machine doesn't have).
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Sage.MINOVIO.ServerDataMigrator
{
	public class SelectPrinterForm : Form
	{
		private readonly ComboBox _cbPrinters = new ComboBox();

		public SelectPrinterForm(string currentPrinter)
		{
			Text = StringsCustomerFacing.Message_SubTitle_MacroPrinters;
			ClientSize = new System.Drawing.Size(360, 90);
			StartPosition = FormStartPosition.CenterParent;
			FormBorderStyle = FormBorderStyle.FixedDialog;

			_cbPrinters.SetBounds(12, 14, 336, 21);
			foreach (string printer in PrinterSettings.InstalledPrinters)
			{
				_cbPrinters.Items.Add(printer);
			}
			_cbPrinters.Text = currentPrinter;

			Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
			buttonOK.SetBounds(180, 52, 80, 25);
			Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			buttonCancel.SetBounds(268, 52, 80, 25);
			Controls.AddRange(new Control[] { _cbPrinters, buttonOK, buttonCancel });
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
		}

		/// <summary>
		/// The printer chosen or typed.
		/// </summary>
		public string SelectedPrinter
		{
			get { return _cbPrinters.Text; }
		}
	}
}
