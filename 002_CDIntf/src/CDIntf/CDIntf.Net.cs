namespace CDIntf
{
	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.Windows.Forms;
	using CDIntfNet;
	using System.Text;


	public delegate void eveEnabledPre();
	public delegate void eveStartDocPre();
	public delegate void eveStartDocPost(int nJobId, IntPtr hDC);
	public delegate void eveEndDocPre(int nJobId, IntPtr hDC);
	public delegate void eveEndDocPost(int nJobId, IntPtr hDC);
	public delegate void eveStartPage(int nJobId, IntPtr hDC);
	public delegate void eveEndPage(int nJobId, IntPtr hDC);

	public class CDIntfControl : System.ComponentModel.Component
	{
		private const uint BroadcastMessages = 0x00000020;

		public event eveEnabledPre EnabledPre;
		public event eveStartDocPre StartDocPre;
		public event eveStartDocPost StartDocPost;
		public event eveEndDocPre EndDocPre;
		public event eveEndDocPost EndDocPost;
		public event eveStartPage StartPage;
		public event eveEndPage EndPage;

		IntPtr hintf;
		private EventMonitor eventMonitor;
		private bool fCapture;

		/// <summary>
		/// Constructor passing container
		/// </summary>
		public CDIntfControl(System.ComponentModel.IContainer container)
		{
			container.Add( this );
		}
		/// <summary>
		/// Regular constructor
		/// </summary>
		public CDIntfControl()
		{
			fCapture = false;
		}
		/// <summary>
		/// Initializes the internal PDF driver for the given printer name.
		/// </summary>
		public bool DriverInit(string PrinterName)
		{
			hintf = CDintfDll.DriverInit(PrinterName);
			if (hintf != IntPtr.Zero)
				return true;
			else
				return false;
		}
		/// <summary>
		/// Shuts down the driver handle of this component
		/// </summary>
		public bool DriverEnd()
		{
			if (hintf != IntPtr.Zero)
			{
				CDintfDll.DriverEnd(hintf);
				hintf = IntPtr.Zero;
			}

			return true;
		}
		/// <summary>
		/// Initializes the internal PDF driver for the given printer name.
		/// </summary>
		public bool PDFDriverInit(string PrinterName)
		{
			hintf = CDintfDll.PDFDriverInit(PrinterName);
			if (hintf != IntPtr.Zero)
				return true;
			else
				return false;
		}
		/// <summary>
		/// FileNameOptions tell the driver what options to use for saving
		/// the output.
		/// </summary>
		public int FileNameOptions
		{
			get { return GetPrinterParamInt("Options"); }
			set { SetPrinterParamInt("Options", value); }
		}
		/// <summary>
		/// DefaultDirectory is used along with DefaultFileName.  This tells
		/// the driver which directory the output should go into.
		/// </summary>
		public string DefaultDirectory
		{
			get { return GetPrinterParamString("File Location"); }
			set { SetPrinterParamString("File Location", value); }
		}
		/// <summary>
		/// DefaultFileName is used along with DefaultDirectory.  This tells
		/// the driver the filename for the output.
		/// </summary>
		public string DefaultFileName
		{
			get { return GetPrinterParamString("File Name"); }
			set { SetPrinterParamString("File Name", value); }
		}
		/// <summary>
		/// SetPrinterParamString will set any CDIntf string based parameters
		/// </summary>
		public bool SetPrinterParamString(string Name, string Value)
		{
			if (hintf != IntPtr.Zero)
				return (CDintfDll.SetPrinterParamStr(hintf, Name, Value) != 0);

			return false;
		}
		/// <summary>
		/// GetPrinterParamString will return any CDIntf string based parameters
		/// as a string
		/// </summary>
		public string GetPrinterParamString(string Name)
		{
		    StringBuilder sb;
		    string sRet;

			if (hintf != IntPtr.Zero)
			{
			    sb = new StringBuilder(512);
			    CDintfDll.GetPrinterParamStr(hintf, Name, sb, sb.Capacity);
			    sRet = sb.ToString();
			}
			else
				return null;

			return sRet;
		}
		/// <summary>
		/// SetPrinterParamInt will set any CDIntf int based parameters
		/// </summary>
		public bool SetPrinterParamInt(string Name, int Value)
		{
			if (hintf != IntPtr.Zero)
				return (CDintfDll.SetPrinterParamInt(hintf, Name, Value) != 0);

			return false;
		}
		/// <summary>
		///  GetPrinterParamInt will return any CDIntf int based parameters
		/// as an int
		/// </summary>
		public int GetPrinterParamInt(string Name)
		{
			if (hintf != IntPtr.Zero)
				return CDintfDll.GetPrinterParamInt(hintf, Name);

			return 0;
		}
		/// <summary>
		/// Sets the PDF driver to be the default device in the system.
		/// </summary>
		public bool SetDefaultPrinter()
		{
			if (hintf != IntPtr.Zero)
				return ( CDintfDll.SetDefaultPrinter(hintf) != 0 );

			return false;
		}
		/// <summary>
		/// Restores the default device back to what it originally was
		/// </summary>
		public bool RestoreDefaultPrinter()
		{
			if (hintf != IntPtr.Zero)
				return ( CDintfDll.RestoreDefaultPrinter(hintf) != 0 );

			return false;
		}
		public bool CaptureEvents(bool bCapture)
		{
			if (hintf != IntPtr.Zero)
			{
				uint prevOptions;

				prevOptions = (uint) GetPrinterParamInt("options");

				if (bCapture && !fCapture)
				{
					eventMonitor = new EventMonitor(this);
					CDintfDll.SendMessagesTo(hintf, eventMonitor.ClassName);
					SetPrinterParamInt("options", (int) prevOptions | (int) BroadcastMessages);
					fCapture = true;
				}
				else if (!bCapture && fCapture)
				{
					fCapture = false;
					SetPrinterParamInt("options", (int) prevOptions & ~((int) BroadcastMessages));
					CDintfDll.SendMessagesTo(hintf, "");
					eventMonitor.DestroyHandle();
					eventMonitor = null;
				}

				return true;
			}

			return false;
		}
		public int ImageOptions
		{
			get
			{
				return (hintf != IntPtr.Zero) ? CDintfDll.GetImageOptions(hintf) : 0;
			}
			set
			{
				if (hintf != IntPtr.Zero)
					CDintfDll.SetImageOptions(hintf, value);
			}
		}
		public int PrinterLanguage
		{
			get
			{
				return (hintf != IntPtr.Zero) ? CDintfDll.GetPrinterLanguage(hintf) : 0;
			}
			set
			{
				if (hintf != IntPtr.Zero)
					CDintfDll.SetPrinterLanguage(hintf, value);
			}
		}
		/// <summary>
		/// If the driver returns an error code, then this function can
		/// be used to get a string describing the error condition.
		/// </summary>
		public string GetLastErrorMsg()
		{
		    StringBuilder sb = new StringBuilder(1024);
		    CDintfDll.GetLastErrorMsg(sb, sb.Capacity);
		    return sb.ToString();
		}
		public int SetBookmark(IntPtr hDC, int Parent, string Title)
		{
			return CDintfDll.SetBookmark(hDC, Parent, Title);
		}
		public bool EnablePrinter(string Company, string Code)
		{
			if (hintf != IntPtr.Zero)
				return (CDintfDll.EnablePrinter(hintf, Company, Code) > 0);

			return false;
		}
		public void SetSimPostscript(bool SimPostscriptValue)
		{
			CDintfDll.SetSimPostscript(hintf, SimPostscriptValue);
		}
		/// <summary>
		/// Restores the default settings for the PDF driver
		/// </summary>
		public bool SetDefaultConfig()
		{
			if (hintf != IntPtr.Zero)
				return (CDintfDll.SetDefaultConfig(hintf) != 0);
			else
				return false;
		}
		public int VerticalMargin
		{
			get
			{
				return (hintf != IntPtr.Zero) ? CDintfDll.GetVerticalMargin(hintf) : 0;
			}
			set
			{
				if (hintf != IntPtr.Zero)
					CDintfDll.SetVerticalMargin(hintf, value);
			}
		}
		public int HorizontalMargin
		{
			get
			{
				return (hintf != IntPtr.Zero) ? CDintfDll.GetHorizontalMargin(hintf) : 0;
			}
			set
			{
				if (hintf != IntPtr.Zero)
					CDintfDll.SetHorizontalMargin(hintf, value);
			}
		}
		public int BatchConvert(string Filename)
		{
			if (hintf != IntPtr.Zero)
				return CDintfDll.BatchConvertEx(hintf, Filename);
			else
				return 0;
		}
		public int SetWatermark(string szWatermark,
								string szFont,
								int fontSize,
								int Orientation,
								int color,
								int xPos,
								int yPos,
								bool bForeground)
		{
			if (hintf != IntPtr.Zero)
				return CDintfDll.SetWatermark(hintf,
											  szWatermark,
											  szFont,
											  fontSize,
											  Orientation,
											  color,
											  xPos,
											  yPos,
											  bForeground);

			return 0;
		}
		public int SetPaperSize
		{
			get
			{
				return (hintf != IntPtr.Zero) ? CDintfDll.GetPaperSize(hintf) : 0;
			}
			set
			{
				if (hintf != IntPtr.Zero)
					CDintfDll.SetPaperSize(hintf, value);
			}
		}
		public int SetOrientation
		{
			get
			{
				return (hintf != IntPtr.Zero) ? CDintfDll.GetOrientation(hintf) : 0;
			}
			set
			{
				if (hintf != IntPtr.Zero)
					CDintfDll.SetOrientation(hintf, value);
			}
		}
		public int JPEGCompression
		{
			get
			{
				return (hintf != IntPtr.Zero) ? CDintfDll.GetJPEGCompression(hintf) : 0;
			}
			set
			{
				if (hintf != IntPtr.Zero)
					CDintfDll.SetJPEGCompression(hintf, value);
			}
		}
		public int JPegLevel
		{
			get
			{
				return (hintf != IntPtr.Zero) ? CDintfDll.GetJPegLevel(hintf) : 0;
			}
			set
			{
				if (hintf != IntPtr.Zero)
					CDintfDll.SetJPegLevel(hintf, value);
			}
		}
		public int Resolution
		{
			get
			{
				return (hintf != IntPtr.Zero) ? CDintfDll.GetResolution(hintf) : 0;
			}
			set
			{
				if (hintf != IntPtr.Zero)
					CDintfDll.SetResolution(hintf, value);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (fCapture)
					CaptureEvents(false);

				if (eventMonitor != null)
				{
					eventMonitor.DestroyHandle();
					eventMonitor = null;
					fCapture = false;
				}

				DriverEnd();
			}
			 
			base.Dispose(disposing);
		}

		internal class EventMonitor : NativeWindow
		{
			private const int DOCUMENTEVENT_STARTDOCPRE = 5;
			private const int DOCUMENTEVENT_STARTDOCPOST = 13;
			private const int DOCUMENTEVENT_STARTPAGE = 6;
			private const int DOCUMENTEVENT_ENDPAGE = 7;
			private const int DOCUMENTEVENT_ENDDOCPRE = 8;
			private const int DOCUMENTEVENT_ENDDOCPOST = 12;
			private const int DOCUMENTEVENT_ENABLEDPRE = 15;

			private CDIntfControl intfCtrl;
			private uint nEvent;
			public string ClassName;

			[DllImport("user32.dll")]
			private static extern uint RegisterWindowMessage(string Message);
			[DllImport("user32.dll")]
			private static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);

			public EventMonitor(CDIntfControl CDintfCtrl)
			{
				intfCtrl = CDintfCtrl;
				nEvent = RegisterWindowMessage("PDF Driver Event");
				CreateHandle(new CreateParams());

			    StringBuilder sb = new StringBuilder(256);
				GetClassName(Handle, sb, sb.Capacity);
				ClassName = sb.ToString();
			}
			protected override void WndProc(ref Message aMessage)
			{
				base.WndProc(ref aMessage);

				if (aMessage.Msg == nEvent)
				{
					if (intfCtrl.fCapture)
					{
						ushort msgID;
						int nJobID;
						IntPtr hdc;
		
						IntPtr LPW     = aMessage.WParam;
						msgID = (ushort)(LPW.ToInt32() & 0xFFFF);
						nJobID = aMessage.WParam.ToInt32() >> 16;
						hdc    = aMessage.LParam;
		
						switch (msgID)
						{
							case DOCUMENTEVENT_STARTDOCPRE:
								if (intfCtrl.StartDocPre != null)
								{
									intfCtrl.StartDocPre();
								}
								break;
							case DOCUMENTEVENT_STARTPAGE:
								if (intfCtrl.StartPage != null)
								{
									intfCtrl.StartPage(nJobID, hdc);
								}
								break;
							case DOCUMENTEVENT_ENDPAGE:
								if (intfCtrl.EndPage != null)
								{
									intfCtrl.EndPage(nJobID, hdc);
								}
								break;
							case DOCUMENTEVENT_ENDDOCPRE:
								if (intfCtrl.EndDocPre != null)
								{
									intfCtrl.EndDocPre(nJobID, hdc);
								}
								break;
							case DOCUMENTEVENT_STARTDOCPOST:
								if (intfCtrl.StartDocPost != null)
								{
									intfCtrl.StartDocPost(nJobID, hdc);
								}
								break;
							case DOCUMENTEVENT_ENDDOCPOST:
								if (intfCtrl.EndDocPost != null)
								{
									intfCtrl.EndDocPost(nJobID, hdc);
								}
								break;
							case DOCUMENTEVENT_ENABLEDPRE:
								if (intfCtrl.EnabledPre != null)
								{
									intfCtrl.EnabledPre();
								}
								break;
						}
					}
				}
			}
		}
	}

	public enum acRtfExportOptions
	{
		acRtfExportOptionsAdvancedRTF = 0,
		acRtfExportOptionsFullRTF     = 1,
		acRtfExportOptionsRTFText     = 2,
		acRtfExportOptionsText        = 3
	}
	public enum acHtmlExportOptions
	{
		acHtmlExportOptionsLayers        = 1,
		acHtmlExportOptionsSinglePage    = 2,
		acHtmlExportOptionsMultiplePages = 3
	}
	public enum acExcelExportOptions
	{
		acExcelExportOptionsSingleSheet    = 0x0000,
		acExcelExportOptionsMultipleSheets = 0x0001
	}
	public enum acJpegExportOptions
	{
		acJpegExportOptionsDefault = 0x0,
		acJpegExportOptionsLow     = 0x00960003,
		acJpegExportOptionsMedium  = 0x012C0007,
		acJpegExportOptionsHigh    = 0x02580009
	}
	public class PDFDocumentControl : System.ComponentModel.Component
	{
		IntPtr hDoc = IntPtr.Zero;
		/// <summary>
		/// Only for use with Designer
		/// </summary>
		public PDFDocumentControl(System.ComponentModel.IContainer container)
		{
			container.Add( this );
			hDoc = IntPtr.Zero;
		}
		/// <summary>
		/// Regular constructor
		/// </summary>
		public PDFDocumentControl()
		{
			hDoc = IntPtr.Zero;
		}
		/// <summary>
		/// Implementation to Open a PDF file
		/// </summary>
		public bool Open(string Filename, string Password)
		{
			if (hDoc != IntPtr.Zero)
				Close();

			if (CDintfDll.DocOpen(ref hDoc, Filename, Password) < 0)
				return false;

			return true;
		}
		/// <summary>
		/// Implementation to Close a PDF file
		/// </summary>
		public bool Close()
		{
			if (CDintfDll.DocClose(hDoc) < 0)
				return false;
		
			hDoc = IntPtr.Zero;
			return true;
		}

		protected override void Dispose(bool disposing)
		{
			if (hDoc != IntPtr.Zero)
				Close();

			base.Dispose(disposing);
		}
		/// <summary>
		/// Implementation to Save a PDF file to the disk
		/// </summary>
		public bool Save(string Filename)
		{
			if (CDintfDll.DocSave(hDoc, Filename) < 0)
				return false;

			return true;
		}
		/// <summary>
		/// Implementation to append a PDF file to the end of the opened
		/// PDF file
		/// </summary>
		public bool Append(string Filename, string Password)
		{
			IntPtr hSrcDoc = IntPtr.Zero;

			if (CDintfDll.DocOpen(ref hSrcDoc, Filename, Password) < 0)
				return false;

			if (CDintfDll.DocAppend(hDoc, hSrcDoc) < 0)
			{
				CDintfDll.DocClose(hSrcDoc);
				return false;
			}
		
			CDintfDll.DocClose(hSrcDoc);

			return true;
		}
		/// <summary>
		/// Implementation to merge a PDF file with the current PDF file
		/// </summary>
		public bool Merge(string Filename, string Password, int Options)
		{
			IntPtr hSrcDoc = IntPtr.Zero;

			if (CDintfDll.DocOpen(ref hSrcDoc, Filename, Password) < 0)
				return false;

			if (CDintfDll.DocMerge(hDoc, hSrcDoc, ((Options & 0x01) == 0x01), ((Options & 0x02) == 0x02)) < 0)
			{
				CDintfDll.DocClose(hSrcDoc);
				return false;
			}
		
			CDintfDll.DocClose(hSrcDoc);

			return true;
		}
		/// <summary>
		/// Implementation to encrypt the opened PDF file
		/// </summary>
		public bool Encrypt(string OwnerPassword, string UserPassword, int Permissions)
		{
			if (CDintfDll.DocEncrypt(hDoc, OwnerPassword, UserPassword, Permissions) < 0)
				return false;

			return true;
		}
		/// <summary>
		/// Implementation to encrypt the opened PDF file using 128bit encryption
		/// </summary>
		public bool Encrypt128(string OwnerPassword, string UserPassword, int Permissions)
		{
			if (CDintfDll.DocEncrypt128(hDoc, OwnerPassword, UserPassword, Permissions) < 0)
				return false;

			return true;
		}
		/// <summary>
		/// Implementation to linearize a PDF file
		/// </summary>
		public bool Linearize()
		{
			if (CDintfDll.DocLinearize(hDoc) < 0)
				return false;

			return true;
		}
		/// <summary>
		/// Implementation to optimize a PDF file
		/// </summary>
		public void Optimize(int Level)
		{
			CDintfDll.DocOptimize(hDoc, Level);
		}
		/// <summary>
		/// Utility Function to enable/disable the library
		/// </summary>
		public bool SetLicenseKey(string Company, string Code)
		{
			return CDintfDll.SetLicenseKey(Company, Code);
		}
		public bool Print(string PrinterName, int StartPage, int EndPage, int Copies)
		{
			if (CDintfDll.DocPrint(hDoc, PrinterName, StartPage, EndPage, Copies) < 0)
				return false;

			return true;
		}
		public bool ExportToRTF(string FileName, acRtfExportOptions RtfOptions, bool UseTabs)
		{
			if (CDintfDll.DocConvertToRTF(hDoc, FileName, (uint)RtfOptions, UseTabs) < 0)
				return false;

			return true;
		}
		public bool ExportToHTML(string FileName, acHtmlExportOptions HtmlOptions)
		{
			if (CDintfDll.DocConvertToHTML(hDoc, FileName, (uint)HtmlOptions) < 0)
				return false;

			return true;
		}
		public bool ExportToJPEG(string FileName, acJpegExportOptions JpegOptions)
		{
			uint ulRes;
			uint nLevel;
			uint ulLevels;

			if (JpegOptions == acJpegExportOptions.acJpegExportOptionsDefault)	// If zero passed, then default to acJpegExportOptionsMedium
				JpegOptions = acJpegExportOptions.acJpegExportOptionsMedium;

			ulLevels  = (uint) JpegOptions;

			nLevel = ulLevels & 0xFFFF;
			ulRes  = ulLevels >> 16;

			if (CDintfDll.DocConvertToJPEG(hDoc, FileName, ulRes, nLevel) < 0)
				return false;
			
			return true;
		}
		public bool ExportToEXCEL(string FileName, acExcelExportOptions ExcelOptions)
		{
			if (CDintfDll.DocConvertToEXCEL(hDoc, FileName, (uint)ExcelOptions) < 0)
				return false;

			return true;
		}
	}
}
