/*
 * Static helpers for printing: checking for installed printers, finding the default one, building
 * PrinterSettings by name, and showing error and no-printer message boxes. They also drive a PDF
 * print driver through one shared CDIntf.CDIntfControl instance. Because the PDF helpers share
 * static state, FullPathExportFolder must be set before SetupPrinterDriver runs for the folder to
 * reach the driver. The file name options set by SetPrinterDriverFilename stay in force until
 * SetPrinterDriverNoFilename clears them.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.ComponentModel;

using DalviRia;

namespace ZenmeZa.Reports
{
	/// <summary>
	/// PrintUtils provides helper functions for ensuring that 
	/// printer information is valid and fully populated.
	/// </summary>
	public class PrintUtils
	{
		/// <summary>
		/// A single driver interface object, created when the type initializes and used by every
		/// PDF helper here.
		/// </summary>
		private static CDIntf.CDIntfControl m_pdfPrintDriverInterface = new CDIntf.CDIntfControl();
		private static bool m_hasBeenInitialized = false;
		private static string m_fullPathExportsFolder;

		public static string FullPathExportFolder
		{
			get { return m_fullPathExportsFolder; }
			set { m_fullPathExportsFolder = value; }
		}

		#region HasInstalledPrinters
		public static bool HasInstalledPrinters()
		{
			return HasInstalledPrinters(false);
		}

		public static bool HasInstalledPrinters(bool notifyUser)
		{
			bool hasPrinters = false;
			try
			{
				// Any exception while listing the printers counts as having none.
				hasPrinters = PrinterSettings.InstalledPrinters.Count > 0;
			}
			catch (Exception)
			{
				// Do nothing.
			}
			// The message box appears only when no printer was found and the caller asked to be
			// told.
			if (!hasPrinters & notifyUser)
			{
				ShowNoPrinterDefinedMessage();
			}
			return hasPrinters;
		}
		#endregion

		#region GetDefaultPrinterSettings
		public static PrinterSettings GetDefaultPrinterSettings()
		{
			if (HasInstalledPrinters())
			{
				// Builds settings for each installed printer in turn and returns the first one
				// marked as default. Returns null when none is.
				foreach (string printerStr in PrinterSettings.InstalledPrinters)
				{
					PrinterSettings settings = new PrinterSettings();
					settings.PrinterName = printerStr;
					if (settings.IsDefaultPrinter)
					{
						return settings;
					}
				}
			}
			return null;
		}

		public static string DefaultPrinterName
		{
			get
			{
				PrinterSettings printerSettings = GetDefaultPrinterSettings();
				if (printerSettings != null)
				{
					return printerSettings.PrinterName;
				}
				return null;
			}
		}
		#endregion

		#region GetPrinterSettings
		public static PrinterSettings GetPrinterSettings(string name)
		{
			if (HasInstalledPrinters())
			{
				foreach (string printerStr in PrinterSettings.InstalledPrinters)
				{
					// Names match case-insensitively under the current culture. The returned
					// settings carry the caller's spelling of the name, and null means no printer
					// matched.
					if (String.Compare(name, printerStr, true, CultureInfo.CurrentCulture) == 0)
					{
						PrinterSettings settings = new PrinterSettings();
						settings.PrinterName = name;
						return settings;
					}
				}
			}
			return null;
		}
		#endregion

		#region ShowPrintErrorMessage
		public static void ShowPrintErrorMessage(Win32Exception e)
		{
			if (e != null)
			{
				// Both exception overloads fall back to the bare base message when the exception
				// is null.
				ShowPrintErrorMessage(ZenmeZa.Resources.Strings.PrintWin32ExceptionMsg, e.Message);
			}
			else
			{
				ShowPrintErrorMessage(ZenmeZa.Resources.Strings.PrintWin32ExceptionMsg, null);
			}
		}

		public static void ShowPrintErrorMessage(InvalidPrinterException e)
		{
			if (e != null)
			{
				ShowPrintErrorMessage(ZenmeZa.Resources.Strings.PrintExceptionMsg, e.Message);
			}
			else
			{
				ShowPrintErrorMessage(ZenmeZa.Resources.Strings.PrintExceptionMsg, null);
			}
		}

		public static void ShowPrintErrorMessage(string baseMessage, string exceptionMessage)
		{
			string errorMsg = baseMessage;
			if (!String.IsNullOrEmpty(exceptionMessage))
			{
				// Example: base "Print failed" with message "Access denied" gives "Print failed",
				// a blank line, then "[Message = Access denied]".
				errorMsg += String.Format("\n\n[Message = {0}]", exceptionMessage);
			}
			MessageBox.Show(errorMsg, ZenmeZa.Resources.Strings.PrintExceptionCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		#endregion

		#region ShowNoPrinterDefinedMessage
		public static void ShowNoPrinterDefinedMessage()
		{
			MessageBox.Show(ZenmeZa.Resources.Strings.NoPrintersDefinedMsg, ZenmeZa.Resources.Strings.NoPrintersDefinedCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
		#endregion

		#region IsPdfDriverSelected
		public static bool IsPdfDriverSelected(string printerName)
		{
			// Case-insensitive, current-culture match against DalreTra.PdfPrintDriverName.
			return String.Compare(printerName, DalreTra.PdfPrintDriverName, true, CultureInfo.CurrentCulture) == 0;
		}
		#endregion

		#region SetupPrinterDriver
		/// <summary>
		/// Initializes the PDF print driver.
		/// </summary>
		public static void SetupPrinterDriver(string printerName)
		{
			// Only initialize the printer driver if we are printing to the PDF printer.
			if (!IsPdfDriverSelected(printerName))
			{
				return;
			}
			// Initialize the printer driver.
			SetupPrinterDriver();
		}

		public static void SetupPrinterDriver()
		{
			// Don't reinitialized the driver if it has already been initialized.
			if (m_hasBeenInitialized)
			{
				return;
			}
			// Initialize the PDF print driver.
			if (!m_pdfPrintDriverInterface.PDFDriverInit(DalreTra.PdfPrintDriverName))
			{
				return;
			}
			// Enable the printer.
			if (!m_pdfPrintDriverInterface.EnablePrinter(DalreTra.PdfCompanyName, DalreTra.PdfActivationCode))
			{
				return;
			}
			// Set the default file directory.
			if (!String.IsNullOrEmpty(m_fullPathExportsFolder))
			{
				m_pdfPrintDriverInterface.DefaultDirectory = m_fullPathExportsFolder;
			}
		}

		public static void SetPrinterDriverFilename(string fullPathToFile)
		{
			// Disable the prompt for the filename when printing.
			m_pdfPrintDriverInterface.FileNameOptions = (int)(CDIntf.acFileNameOptions)(DalreTra.NoPrompt | DalreTra.UseFileName);
			m_pdfPrintDriverInterface.DefaultFileName = fullPathToFile;
		}

		public static void SetPrinterDriverNoFilename()
		{
			// Zero clears the file name options set by SetPrinterDriverFilename.
			m_pdfPrintDriverInterface.FileNameOptions = 0;
		}
		#endregion
	}
}
