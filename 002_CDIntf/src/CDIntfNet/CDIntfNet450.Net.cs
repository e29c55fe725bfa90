/*
 * Declares static P/Invoke entry points into cdintf450.dll that the CDIntf components call.
 * Printer handles from DriverInit or PDFDriverInit feed the parameter, margin, paper and watermark
 * calls. Document handles filled in by DocOpen feed the Doc* calls. No state is kept here: the
 * wrapper classes hold every handle and release it through DriverEnd or DocClose. Strings marshal
 * with the default DllImport character set, ANSI. Unlock and SetDocFileProps wrap private imports
 * so they can accept long arguments.
 */
namespace CDIntfNet
{
	using System;
	using System.Runtime.InteropServices;
	using System.Text;

	/// <summary>
	/// Has only static members, so callers reach everything by class name.
	/// </summary>
	public class CDintfDll
	{
		/// <summary>
		/// CDIntfControl.DriverInit treats a zero result as failure, and its other members then
		/// skip their native calls while the handle stays zero.
		/// </summary>
		[DllImport("cdintf450.dll")]
		public static extern IntPtr DriverInit(string szPrinter);

		[DllImport("cdintf450.dll")]
		public static extern void DriverEnd(IntPtr hIntf);

		[DllImport("cdintf450.dll")]
		public static extern IntPtr PDFDriverInit(string szPrinter);

		[DllImport("cdintf450.dll")]
		public static extern void PDFDriverEnd(IntPtr hIntf);

		[DllImport("cdintf450.dll")]
		public static extern int SetPrinterParamStr(IntPtr hPrinter, string szParam, string szValue);
		/// <summary>
		/// The caller passes a StringBuilder's Capacity as nLen so the native side knows the buffer
		/// size, and [Out] copies the written text back into it; CDIntfControl uses 512.
		/// </summary>
		[DllImport("cdintf450.dll")]
		public static extern int GetPrinterParamStr(IntPtr hPrinter, string szParam, [Out] StringBuilder szValue, int nLen);
		[DllImport("cdintf450.dll")]
		public static extern int SetPrinterParamInt(IntPtr hPrinter, string szParam, int nValue);
		[DllImport("cdintf450.dll")]
		public static extern int GetPrinterParamInt(IntPtr hPrinter, string szParam);
		[DllImport("cdintf450.dll")]
		public static extern int SetDefaultPrinter(IntPtr hPrinter);

		[DllImport("cdintf450.dll")]
		public static extern int GetImageOptions(IntPtr hPrinter);
		[DllImport("cdintf450.dll")]
		public static extern void SetImageOptions(IntPtr hPrinter, int nValue);

		[DllImport("cdintf450.dll")]
		public static extern int GetPrinterLanguage(IntPtr hPrinter);
		[DllImport("cdintf450.dll")]
		public static extern void SetPrinterLanguage(IntPtr hPrinter, int nValue);
		[DllImport("cdintf450.dll")]
		public static extern int RestoreDefaultPrinter(IntPtr hPrinter);

		[DllImport("cdintf450.dll")]
		public static extern int CaptureEvents(IntPtr hPrinter, bool bCapture);
		/// <summary>
		/// CaptureEvents passes the class name of its hidden message window here when capture
		/// starts, and an empty string when capture stops.
		/// </summary>
		[DllImport("cdintf450.dll")]
		public static extern int SendMessagesTo(IntPtr hPrinter, string szWndClass);

		/// <summary>
		/// Needs no handle; the wrapper sizes the buffer at 1024 and passes that capacity as
		/// MaxMsg.
		/// </summary>
		[DllImport("cdintf450.dll")]
		public static extern void GetLastErrorMsg(StringBuilder Msg, int MaxMsg);

		[DllImport("cdintf450.dll")]
		public static extern int SetBookmark(IntPtr hDC, int Parent, string Title);

		[DllImport("cdintf450.dll")]
		public static extern int EnablePrinter(IntPtr hPrinter, string Company, string Code);

		/// <summary>
		/// phDoc is passed by reference so the native call can store the new document handle in the
		/// caller's variable; PDFDocumentControl treats a negative return as failure, as it does
		/// for every Doc* call.
		/// </summary>
		[DllImport("cdintf450.dll")]
		public static extern int DocOpen(ref IntPtr phDoc, string Filename, string password);

		[DllImport("cdintf450.dll")]
		public static extern int DocClose(IntPtr hDoc);

		[DllImport("cdintf450.dll")]
		public static extern int DocAppend(IntPtr hDoc, IntPtr hDocSrc);

		/// <summary>
		/// PDFDocumentControl.Merge derives Repeat from bit 0x01 and Above from bit 0x02 of its
		/// Options, so Options 3 sends both as true and 2 sends only Above.
		/// </summary>
		[DllImport("cdintf450.dll")]
		public static extern int DocMerge(IntPtr hDoc, IntPtr hDocSrc, bool Repeat, bool Above);

		[DllImport("cdintf450.dll")]
		public static extern int DocEncrypt(IntPtr hDoc, string OwnerPassword, string UserPassword, int Permissions);
		[DllImport("cdintf450.dll")]
		public static extern int DocEncrypt128(IntPtr hDoc, string OwnerPassword, string UserPassword, int Permissions);

		[DllImport("cdintf450.dll")]
		public static extern int DocLinearize(IntPtr hDoc);
		[DllImport("cdintf450.dll")]
		public static extern int DocSave(IntPtr hDoc, string Filename);
		[DllImport("cdintf450.dll")]
		public static extern int DocOptimize(IntPtr hDoc, int Level);

		[DllImport("cdintf450.dll")]
		public static extern int DocConvertToHTML(IntPtr hDoc, string FileName, uint Options);

		[DllImport("cdintf450.dll")]
		public static extern int DocConvertToRTF(IntPtr hDoc, string FileName, uint Options, bool UseTab);

		/// <summary>
		/// ExportToJPEG splits its enum value: the high 16 bits become Resolution and the low 16
		/// bits become Level, so 0x012C0007 yields 300 and 7.
		/// </summary>
		[DllImport("cdintf450.dll")]
		public static extern int DocConvertToJPEG(IntPtr hDoc, string FileName, uint Resolution, uint Level);

		[DllImport("cdintf450.dll")]
		public static extern int DocConvertToEXCEL(IntPtr hDoc, string FileName, uint Options);

		[DllImport("cdintf450.dll")]
		public static extern int DocPrint(IntPtr hDoc, string PrinterName, int lStartPage, int lEndPage, int lCopies);

		/// <summary>
		/// Takes no handle and returns bool directly, unlike the int status codes of the other
		/// imports.
		/// </summary>
		[DllImport("cdintf450.dll")]
		public static extern bool SetLicenseKey(string Company, string Code);

		[DllImport("cdintf450.dll")]
		public static extern void SetSimPostscript(IntPtr hPrinter, bool SimPostscriptValue);

		[DllImport("cdintf450.dll")]
		public static extern int SetDefaultConfig(IntPtr hPrinter);

		[DllImport("cdintf450.dll")]
		public static extern int SetHorizontalMargin(IntPtr hPrinter, int Margin);
		[DllImport("cdintf450.dll")]
		public static extern int SetVerticalMargin(IntPtr hPrinter, int Margin);
		[DllImport("cdintf450.dll")]
		public static extern int GetHorizontalMargin(IntPtr hPrinter);
		[DllImport("cdintf450.dll")]
		public static extern int GetVerticalMargin(IntPtr hPrinter);

		[DllImport("cdintf450.dll")]
		public static extern int BatchConvertEx(IntPtr hPrinter, string FileName);

		/// <summary>
		/// bool parameters here marshal by default as a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport("cdintf450.dll")]
		public static extern int SetWatermark(IntPtr hPrinter,
											  string szWatermark,
											  string szFont,
											  int fontSize,
											  int Orientation,
											  int color,
											  int xPos,
											  int yPos,
											  bool bForeground);
		[DllImport("cdintf450.dll")]
		public static extern int SetPaperSize(IntPtr hPrinter, int nPaperSize);
		[DllImport("cdintf450.dll")]
		public static extern int GetPaperSize(IntPtr hPrinter);
		[DllImport("cdintf450.dll")]
		public static extern int SetOrientation(IntPtr hPrinter, int nOrientation);
		[DllImport("cdintf450.dll")]
		public static extern int GetOrientation(IntPtr hPrinter);
		[DllImport("cdintf450.dll")]
		public static extern int SetResolution(IntPtr hPrinter, int nResolution);
		[DllImport("cdintf450.dll")]
		public static extern int GetResolution(IntPtr hPrinter);
		
		[DllImport("cdintf450.dll")]
		public static extern int GetJPEGCompression(IntPtr hPrinter);
		[DllImport("cdintf450.dll")]
		public static extern int SetJPEGCompression(IntPtr hPrinter, int bCompression);

		[DllImport("cdintf450.dll")]
		public static extern int GetJPegLevel(IntPtr hPrinter);
		[DllImport("cdintf450.dll")]
		public static extern int SetJPegLevel(IntPtr hPrinter, int nLevel);

		[DllImport("cdintf450.dll")]
		public static extern int Lock(IntPtr hPrinter, string LockName);
		/// <summary>
		/// EntryPoint keeps the native export name while the private C# name leaves Unlock free for
		/// the public wrapper below.
		/// </summary>
		[DllImport("cdintf450.dll", EntryPoint = "Unlock")]
		private static extern int UnlockNative(IntPtr hPrinter, string LockName, int Timeout);
		/// <summary>
		/// Accepts a long Timeout but narrows it to int: in the default unchecked context, values
		/// in int range pass unchanged and larger ones wrap, so 3,000,000,000 arrives as
		/// -1,294,967,296.
		/// </summary>
		public static int Unlock(IntPtr hPrinter, string LockName, long Timeout)
		{
			return UnlockNative(hPrinter, LockName, (int)Timeout);
		}

		[DllImport("cdintf450.dll", EntryPoint = "SetDocFileProps")]
		private static extern int SetDocFilePropsNative(IntPtr hPrinter, string DocTitle, int Options, string FileDir, string FileName);
		/// <summary>
		/// Follows the same pattern as Unlock, so only the low 32 bits of Options reach the native
		/// call.
		/// </summary>
		public static int SetDocFileProps(IntPtr hPrinter, string DocTitle, long Options, string FileDir, string FileName)
		{
			return SetDocFilePropsNative(hPrinter, DocTitle, (int)Options, FileDir, FileName);
		}
	}

}
