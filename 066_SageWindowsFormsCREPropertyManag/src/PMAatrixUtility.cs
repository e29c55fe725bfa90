/*
 * Shows the property-management 1099-INT year-end task and, for a new filing, writes the file that
 * the forms viewer opens. ShowDialog checks the country code and runs the wizard form. It then
 * either opens the viewer on the forms saved before for the history EIN, or registers the payer,
 * has PMAatrixFileGenerator write the records and opens the viewer in create mode. Both the wizard
 * and the generator read through one PMQueryManager. Any failure along the way ends as a message
 * box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Sage.MINOVIO.AatrixIntegration;
using Sage.MINOVIO.AatrixIntegration.Assemblers;

namespace Sage.Windows.Forms.CRE.PropertyManagement
{
    /// <summary>
    /// The property-management year-end forms task that the desktop starts through COM (the year-end
    /// forms interface, country code Property): the 1099-INT wizard, then the forms viewer on the file of
    /// the leases' deposit interest, or on the forms saved before.
    /// </summary>
    [System.Runtime.InteropServices.Guid("5B0F3E6C-7D2A-4C19-9A66-0660A1099F01")]
    [System.Runtime.InteropServices.ProgId("PMAatrixUtility")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class PMAatrixUtility : IAPAatrix1099
    {
        /// <summary>
        /// Application and FormType choose the output folders and the viewer's form.
        /// </summary>
        private const string Application = "PM";
        private const string FormType = "1099-INT";

        public void ShowDialog(AatrixCountryCode country)
        {
            // Any code other than Property stops here, before any query or form is made.
            if (country != AatrixCountryCode.Property)
            {
                MessageBox.Show("Unsupported 1099 form.  The country code is not valid.", Setup.TaskTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Setup.TaskTitle = "Form 1099-INT";

            try
            {
                // The same query manager feeds the wizard's lists, the company name for
                // registration and the generator.
                PMQueryManager qm = new PMQueryManager();
                using (PMAatrix1099Form form = new PMAatrix1099Form(qm))
                {
                    // Cancelling or closing the wizard ends the task quietly, without a file or
                    // the viewer.
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    bool launched;
                    // The history path writes no file; it only locates the folder for the history
                    // EIN, asked for with the last flag true.
                    if (form.RunHistory)
                    {
                        string historyFolder = Setup.GetOutputFileGUIDFedIDDirectory(Application, FormType, form.HistoryEIN, false, true);
                        launched = Run.LaunchFormsViewer(form.HistoryEIN, FormType, Application, historyFolder, eOperationMode.HistoryView, eHistoryFilter.History, false);
                    }
                    else
                    {
                        string outputSubFolder = Setup.GetOutputFileGUIDFedIDDirectory(Application, FormType, form.PayerEIN, false, false);
                        // The payer must be registered under the output folder before the file is
                        // written into it; a refusal ends the task as a launch failure.
                        if (!Setup.RegisterAatrix(form.PayerEIN, qm.GetCompanyName(), outputSubFolder))
                        {
                            throw new AatrixErrorException(Sage.MINOVIO.AatrixIntegration.Properties.Resources.ErrorFailedToLaunchAatrix);
                        }
                        // The year text must parse as a whole number, or the exception is reported
                        // below; year N makes the period "01/01/N" to "12/31/N".
                        new PMAatrixFileGenerator(Setup.GetOutputFullFilePath(Application, outputSubFolder), Int32.Parse(form.Year)).CreateAUF(form, qm);
                        launched = Run.LaunchFormsViewer(form.PayerEIN, FormType, Application, outputSubFolder, eOperationMode.Create, eHistoryFilter.None, false);
                    }
                    if (!launched)
                    {
                        throw new AatrixErrorException(Sage.MINOVIO.AatrixIntegration.Properties.Resources.ErrorFailedToLaunchAatrix);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception of the steps above lands here. Only a message with text is
                // shown, so one without text ends the task silently.
                if (ex.Message != "")
                {
                    MessageBox.Show(ex.Message, Setup.TaskTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
    }

    /// <summary>
    /// The file of the 1099-INT records: the payer (its federal ID and the company's name), then for each
    /// lease chosen whose interest is reported, the recipient (the lease's interest-to name) and its interest.
    /// </summary>
    internal class PMAatrixFileGenerator : AatrixFileGenerator
    {
        /// <summary>
        /// The period runs over the whole calendar year given; the base keeps outputPath and
        /// Setup.Key as m_outputPath and m_key for CreateAUF.
        /// </summary>
        public PMAatrixFileGenerator(string outputPath, int year)
            : base(Setup.DataFolderPath, outputPath, "01/01/" + year, "12/31/" + year, year, 0, 0, Setup.Key)
        {
        }

        public void CreateAUF(PMAatrix1099Form form, PMQueryManager qm)
        {
            AatrixUniversalFile aufFile = new AatrixUniversalFile(m_outputPath, m_key);
            aufFile.WriteAufHeader(VER, DAT);

            PYRMap payer = new PYRMap();
            payer.SetData(ePYR.Field1, form.PayerEIN);
            payer.SetData(ePYR.Field2, qm.GetCompanyName());
            // The single payer record comes right after the header and before any recipient.
            aufFile.WriteAufRecord(Assembler.GenerateRecordFile(Assembler.eRecordType.PYR, payer));

            foreach (DataRow lease in form.Leases.Rows)
            {
                double amount = lease.Field<double>("Amount");
                // Rows not selected, and rows whose amount is zero or negative, add nothing; with
                // none left, the file holds only the header and the payer.
                if (!lease.Field<bool>("SELECT") || amount <= 0)
                {
                    continue;
                }
                RCPMap recipient = new RCPMap();
                recipient.SetData(eRCP.Field3, Setup.XeEditName(lease.Field<string>("LINTT"), Setup.XeEditNameOption.Zero));
                recipient.SetData(eRCP.Field15, lease.Field<string>("LLRCMB"));
                // Each recipient record is followed at once by its interest record, so the two
                // stay paired in the file.
                aufFile.WriteAufRecord(Assembler.GenerateRecordFile(Assembler.eRecordType.RCP, recipient));

                RIGMap interest = new RIGMap();
                // The amount is written with the current culture's number format.
                interest.SetData(eRIG.Field1, amount.ToString(System.Globalization.CultureInfo.CurrentCulture));
                aufFile.WriteAufRecord(Assembler.GenerateRecordFile(Assembler.eRecordType.RIG, interest));
            }
            aufFile.CloseAufFile();
        }
    }
}
