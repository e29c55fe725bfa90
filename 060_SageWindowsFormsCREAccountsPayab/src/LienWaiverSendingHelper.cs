/*
 * Renders lien waivers to temporary PDF files by running a hidden report console process, then
 * attaches those files to an e-mail through a native sending wrapper and shows its send dialog.
 * SendToVendor drives the whole path. It builds a command context XML with one output file per
 * waiver and passes it to the console through an environment variable. The console's standard
 * output is treated as the error text. The wrapper calls must run in the order init, attach, show,
 * send, then term. Every PDF path is kept on the instance and deleted when the instance is
 * finalized.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using Sage.Configuration;
using Sage.CRE300.Accounting.Domain;
using Sage.Data.CRE;

class LienWaiverSendingHelper
{
    private static string ReportConsoleProcessName
    {
        get { return "Sage.CRE300.ReportConsole"; }
    }     
    
    private static string ReportConsoleExecutableName
    {
        // The executable is expected in the shared folder, named after the process name plus
        // ".exe".
        get { return Path.Combine(Paths.SharedFolder, ReportConsoleProcessName + ".exe"); }
    }
    //sendingWrapper DLL
    const string sendingWrapperAssemblyName = "tsSendingWrapper.dll";

    /// <summary>
    /// Returns a one-byte boolean, marshalled as I1; SendToVendor calls the other wrapper functions
    /// only when this returns true.
    /// </summary>
    [DllImport(sendingWrapperAssemblyName, 
               CallingConvention = CallingConvention.Cdecl)]
    [ return: MarshalAs(UnmanagedType.I1) ]
    private static extern bool init_sending_wrapper();

    [DllImport(sendingWrapperAssemblyName, 
               CallingConvention = CallingConvention.Cdecl)]
    private static extern void term_sending_wrapper();

    /// <summary>
    /// Registers one attachment; AddFileAttachments counts a return of 0 as attached.
    /// </summary>
    [DllImport(sendingWrapperAssemblyName, 
               CallingConvention = CallingConvention.Cdecl)]
    private static extern int set_file(string szFileName);

    /// <summary>
    /// Number of files already registered; a nonzero count is read as another Send dialog still
    /// holding attachments.
    /// </summary>
    [DllImport(sendingWrapperAssemblyName,
               CallingConvention = CallingConvention.Cdecl)]
    private static extern int get_file_count();

    /// <summary>
    /// Shows the send dialog owned by hWnd with the recipient, address and subject filled in;
    /// SendToVendor sends only when this returns 1.
    /// </summary>
    [DllImport(sendingWrapperAssemblyName, 
               CallingConvention = CallingConvention.Cdecl)]
    private static extern int show_sending_ui_noab(IntPtr hWnd,
                                                   string defaultRecipientName,
                                                   string defaultEmail,
                                                   string subject);

    [DllImport(sendingWrapperAssemblyName, 
               CallingConvention = CallingConvention.Cdecl)]
    private static extern int send_it();
    
    /// <summary>
    /// Cleanup the pdf files (if any) we created
    /// </summary>
    ~LienWaiverSendingHelper()
    {
        // Runs on the finalizer thread, so the files are removed some time after the object
        // becomes unreachable, not when SendToVendor returns. The existence check skips files the
        // console never produced.
        foreach ( var file in m_pdfFilesToCleanup )
        {
            if ( File.Exists(file) )
            {
                try
                {
                    File.Delete(file);
                }
                catch ( IOException )
                {
                }
                catch ( UnauthorizedAccessException )
                {
                }
            }
        }
    }

    /// <summary>
    /// Adds the specfied files as attachments in the sending wrapper.  Returns true if at least one file was attached.
    /// </summary>
    /// <param name="pdfFilePaths">Paths of the PDF files to attach</param>
    /// <param name="errorMessage">Set when other Send dialogs are still open</param>
    private static bool AddFileAttachments(List<string> pdfFilePaths, ref string errorMessage)
    {
        bool success = false;

        // Checked before anything is added, so attachments from this call are never mixed with
        // files already registered in the wrapper.
        int fileCount = get_file_count();
        if ( fileCount > 0 )
        {
            errorMessage = "Please close all other Send dialogs.\n";
            return false;
        }

        foreach ( string path in pdfFilePaths )
        {
            // A waiver whose PDF the console did not write is skipped silently; the result is
            // still true if any other file attached.
            if (!File.Exists(path))
                continue;

            int n = set_file(path);
            // success latches to true on the first attached file, so a later failed set_file does
            // not undo it; returns of 0 then 1 give true, and 1 then 1 give false.
            if (n == 0 && !success)
                success = true;
        }

        return success;
    }


    private static string GeneratePDFFilePath(ILienWaiverCompliance lienWaiver)
    {
        string TempPath = Path.GetTempPath();
        var networkDateTime = DateTime.Now;

        // The name is vendor, underscore, waiver ID, underscore, local timestamp, then ".PDF";
        // "F0" writes the ID with no decimal places, so 42 gives "42".
        var fileNameStr = string.Join("_", (lienWaiver.PrimaryVendor + "_").Split(Path.GetInvalidFileNameChars())) +
                          lienWaiver.LienWaiverId.ToString("F0") + "_";

        // FFF writes milliseconds with trailing zeros dropped, so the name length varies; the
        // timestamp keeps repeat sends of the same waiver from reusing a file name.
        fileNameStr += networkDateTime.ToString("yyyy-MM-dd-HH-mm-ss-FFF",
                                                CultureInfo.CurrentUICulture);
        fileNameStr = fileNameStr + ".PDF";
        var strFilename = Path.Combine(TempPath, fileNameStr);

        return strFilename;
    }

    private static string GetExportLienWaiversCommandContextInformation(
        string strReportFilename, 
        IEnumerable<ILienWaiverCompliance> listLienWaivers,
        out List<string> olistPDFFilenames)
    {
        // The report design must define this parameter; each file passes its waiver's ID under it.
        const string lienWaiverParamName = "Lien Waiver ID";
        olistPDFFilenames = new List<string>();

        var objCreSession = CRESessionFactory.GetCRESession();
        var objFilesElement = new XElement("Files");

        // One File element is written per waiver, and the same path goes into olistPDFFilenames in
        // the same order, so the caller later attaches exactly the files the console was told to
        // write.
        foreach (var listLienWaiver in listLienWaivers)
        {
            string strFilename = GeneratePDFFilePath(listLienWaiver);
            olistPDFFilenames.Add(strFilename);

            XElement objFileElement = new XElement("File",
                                      new XAttribute("Filename", strFilename),
                                      new XElement("Parameters",
                                      new XElement("Parameter",
                                                    new XAttribute("Name",
                                                                   lienWaiverParamName),
                                                    new XAttribute("Value",
                                                                    listLienWaiver.LienWaiverId))));
            objFilesElement.Add(objFileElement); 
        }
        

        // The Context root names the ExportPDF command and carries the session's company data
        // folder, user name and password, the report design file and the Files list.
        var objContextFileDocument = new XDocument(
            new XElement("Context",
                        new XAttribute("Command", "ExportPDF"),
                        new XElement("CompanyDataFolder",
                                    objCreSession.CompanyDataFolder),
                        new XElement("UserName", objCreSession.UserName),
                        new XElement("Password", objCreSession.Password),
                        new XElement("ReportFilename",
                                    strReportFilename),
                                    objFilesElement));

        // Serialized to a string rather than a file because it travels to the console in an
        // environment variable.
        var objStringWriter = new StringWriter();
        objContextFileDocument.Save(objStringWriter);
        return objStringWriter.ToString();
    }

    
    private static string CreatePDFAttachmentFiles(string strReportFilename,
                                                    IEnumerable<ILienWaiverCompliance> listLienWaivers,
                                                    out List<string> olistPDFFilenames)
    {
        var strCommandContextInformation = GetExportLienWaiversCommandContextInformation(
                                                                strReportFilename, listLienWaivers,
                                                                out olistPDFFilenames);

        // Set on the current process so the child started below inherits it; it is cleared
        // right after the start, whether or not the start succeeds.
        Environment.SetEnvironmentVariable("ReportConsoleContext",
                                              strCommandContextInformation);

        var objProcess = new System.Diagnostics.Process();

        objProcess.StartInfo.FileName = ReportConsoleExecutableName;
        objProcess.StartInfo.CreateNoWindow = true;
        objProcess.StartInfo.WindowStyle =
           System.Diagnostics.ProcessWindowStyle.Hidden;
        // UseShellExecute must be false for standard output and error to be redirected.
        objProcess.StartInfo.UseShellExecute = false;
        objProcess.StartInfo.RedirectStandardOutput = true;
        objProcess.StartInfo.RedirectStandardError = true;

        try
        {
            objProcess.Start();
        }
        finally
        {
            Environment.SetEnvironmentVariable("ReportConsoleContext", null);
        }
        objProcess.BeginErrorReadLine();
        // Reading standard output to the end before WaitForExit avoids a block when the child
        // fills the output pipe; the read returns when the console closes the stream.
        var strOutput = objProcess.StandardOutput.ReadToEnd();  // wait here
        objProcess.WaitForExit();

        // Whatever the console writes to standard output becomes the error message; empty output
        // means success.
        return strOutput;
    }

    /// <summary>
    /// Sends the lien waivers to the selected users by mail merging all lien waivers into one output file
    /// </summary>
    /// <param name="handleRef">Parent application window handle</param>
    /// <param name="strReportFilename">The file containing the report design</param>
    /// <param name="strRecipientName">User selected recipient name</param>
    /// <param name="strEmailAddress">User selected recipient email address</param>
    /// <param name="listLienWaivers">Collection of lien waivers to send</param>
    /// <param name="strErrorMessage">Mail merge error message</param>
    /// <returns>
    /// True - Lien waiver report generation was successful
    /// False - Lien waiver report generation was unsuccessful
    /// </returns>
    public bool SendToVendor(HandleRef handleRef, string strReportFilename, 
        string strRecipientName, string strEmailAddress, 
        IEnumerable<ILienWaiverCompliance> listLienWaivers, out string strErrorMessage)
    {
        List<string> pdfFilePaths;

        strErrorMessage = CreatePDFAttachmentFiles(strReportFilename, listLienWaivers,
                                                   out pdfFilePaths);

        // Empty console output is the only success signal; the PDF files are not checked here.
        bool completedSuccessfully = string.IsNullOrEmpty(strErrorMessage);

        if ( completedSuccessfully )
        {
            if (init_sending_wrapper())
            {
                // On failure, strErrorMessage may already hold the text about closing other Send
                // dialogs, and the generic text is appended after it.
                if (AddFileAttachments(pdfFilePaths, ref strErrorMessage))
                {
                    const string subject = "Lien Waivers";

                    // Only a return of 1 sends; any other value leaves the mail unsent but still
                    // reports success.
                    if (show_sending_ui_noab(handleRef.Handle, strRecipientName, strEmailAddress, subject) == 1)
                        send_it();
                }
                else
                {
                    strErrorMessage += "Unable to generate lien waiver attachments.";
                    completedSuccessfully = false;
                }

                // Reached after every successful init, whether or not attachments were added, so
                // the wrapper is terminated whenever it was initialized.
                term_sending_wrapper();
            }
            else
            {
                strErrorMessage = "Unable to initialize the Send component.";
                completedSuccessfully = false;
            }
        }

        //the PDF files we created are deleted when this object is finalized, because the object might persist for a while after this method exits.
        m_pdfFilesToCleanup.AddRange(pdfFilePaths);


        // True even when the user cancels the send dialog; the value reflects PDF generation and
        // attaching only.
        return completedSuccessfully;
    }
    /// <summary>
    /// Collects paths across every SendToVendor call on this instance until the finalizer deletes
    /// them.
    /// </summary>
    private readonly List<String> m_pdfFilesToCleanup = new List<String>();

}
