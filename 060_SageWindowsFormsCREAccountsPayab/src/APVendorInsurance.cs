using System;
using System.Drawing;
using System.Windows.Forms;
using Sage.CRE300.Accounting;
using Sage.Data.CRE;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// The vendor insurance tab of compliance management in a dialog of its own, for the vendor task
    /// that has the AP master file open (its file number): the policies are read from and saved to that
    /// file's session as each row is left. Where JC is installed, the tab also needs the JC master file,
    /// which the dialog opens itself, as the compliance window does when its caller has none open.
    /// The caller names no vendor: the tab's grids load only for a vendor or job filter, so they stay
    /// empty. OK reports that the changes are kept, Cancel that they are not; IsDirty whether a policy
    /// was saved while the dialog was open.
    /// </summary>
    internal class APVendorInsurance : Form
    {
        private readonly ComplianceInsuranceUserControl _insurance = new ComplianceInsuranceUserControl();
        private bool _dirty;

        public APVendorInsurance(int file)
        {
            Text = "Vendor Insurance";
            ClientSize = new Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;

            string folder = CRESessionFactory.GetCRESession().CompanyDataFolder;
            APMasterRepository repository = new APMasterRepository();
            repository.OpenSession(folder, file);
            _insurance.ComplianceData.APMRepository = repository;
            if (_insurance.ComplianceData.IsJCInstalled())
            {
                FileOpenerUtility fileOpener = new FileOpenerUtility();
                short jcmFile = fileOpener.OpenDataFile("master", "jcm");
                JCMasterRepository jcmRepository = new JCMasterRepository();
                jcmRepository.OpenSession(folder, jcmFile);
                _insurance.ComplianceData.JCMFileNum = jcmFile;
                _insurance.ComplianceData.JCMRepository = jcmRepository;
                FormClosed += delegate { fileOpener.CloseDataFile(jcmFile); };
            }
            _insurance.ComplianceData.HostControl = this;
            _insurance.ComplianceData.MessageCaption = Resources.Resource.IDS_ACCOUNTS_PAYABLE_CAPTION;
            _insurance.ComplianceData.ApplAbbr = "AP";
            _insurance.ComplianceData.UpdateLastSaved = () => _dirty = true;
            // The rows selected, counted as the compliance window counts them.
            Label selectedCount = new Label { AutoSize = true, Location = new Point(12, 11) };
            _insurance.ComplianceData.UpdateSelectedCount = count => selectedCount.Text = count == 0 ? string.Empty : string.Format("Count: {0}", count);
            _insurance.InitialFocusTabName = "tabPageVendor";
            _insurance.Dock = DockStyle.Fill;

            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 36, Width = ClientSize.Width };
            ok.Location = new Point(ClientSize.Width - 170, 6);
            cancel.Location = new Point(ClientSize.Width - 85, 6);
            buttons.Controls.Add(selectedCount);
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            Controls.Add(_insurance);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            FormClosed += delegate { OK = DialogResult == DialogResult.OK; };
        }

        /// <summary>True when the dialog was closed with OK.</summary>
        public bool OK { get; private set; }

        public bool IsDirty()
        {
            return _dirty;
        }
    }
}
