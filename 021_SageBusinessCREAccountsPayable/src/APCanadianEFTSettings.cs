/*
 * Reads the Canadian EFT settings for accounts payable from the AP master data file. Load first
 * calls _Init, which opens that file and a repository session. It then copies the company name and
 * the stored EFT fields into the public properties, and closes the file in a finally block whether
 * the copy succeeds or throws. The properties hold loaded values only after Load returns true. The
 * transaction type is a fixed constant, not stored data.
 */
using System;
using Sage.Data.CRE;
using Sage.Business.CRE;
using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;

namespace Sage.Business.CRE.AccountsPayable
{
    [CLSCompliant(false)]
    public class APCanadianEFTSettings : Sage.Business.CRE.ElectronicFundsTransfer.ICanadianEFTSettings
    {
        /// <summary>
        /// A new repository is created on each _Init, so each Load works with a fresh session.
        /// </summary>
        private APMasterRepository        _apMasterRepository;
        private Sage.Data.CRE.FileOpenerUtility _fileOpener = new Sage.Data.CRE.FileOpenerUtility();
        /// <summary>
        /// This is the handle returned by OpenDataFile, and Load's finally block passes it back to
        /// CloseDataFile.
        /// </summary>
        private short        _apmFileNum;
        private const UInt16 _defaultTransactionType = 460;

        /// <summary>
        /// Any failure in the three steps returns false instead of throwing, so Load can report it
        /// as a plain bool. The session has to open after the file because it takes the file number
        /// that OpenDataFile returns.
        /// </summary>
        private bool _Init()
        {
            try
            {
                _apMasterRepository = new APMasterRepository();
                _apmFileNum = _fileOpener.OpenDataFile("master", "apm");
                _apMasterRepository.OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, _apmFileNum);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public bool Load()
        {
            // When init fails, no property is assigned and the earlier values or defaults remain.
            if (!_Init())
                return false;
            try
            {
                // Exceptions from here on reach the caller after the finally closes the file. True
                // is returned only when every assignment completes.
                ICompanyInfo compInfo = new CompanyInfoServices().GetCompanyInfo();
                this.CompanyName = compInfo.CompanyName;

                IAPEFTSettings apEFTSettings                   = _apMasterRepository.GetAPEFTSettings();
                this.OriginatorsID                             = apEFTSettings.OriginatorsID;
                this.DestinationDataCentre                     = apEFTSettings.DestinationDataCentre;
                this.ReturnsInstitutionID                      = apEFTSettings.ReturnsInstitutionID;
                this.ReturnsBranchRoutingNumber                = apEFTSettings.ReturnsBranchRoutingNumber;
                this.ReturnsAccountNumber                      = apEFTSettings.ReturnsAccountNumber;
                this.SettlementInstitutionID                   = apEFTSettings.SettlementInstitutionID;
                this.SettlementBranchRoutingNumber             = apEFTSettings.SettlementBranchRoutingNumber;
                this.SettlementAccountNumber                   = apEFTSettings.SettlementAccountNumber;
                this.SettlementAccountNumber                   = apEFTSettings.SettlementAccountNumber;
                this.IncludeOptionalHardReturn                 = apEFTSettings.IncludeOptionalHardReturn;
                this.IncludeItemTrace                          = apEFTSettings.IncludeItemTrace;
                // This value is not read from the stored settings, so every Load sets the same
                // constant.
                this.DefaultTransactionType                    = _defaultTransactionType;
            }
            finally
            {
                _fileOpener.CloseDataFile(_apmFileNum);
            }
            return true;
        }

        public string CompanyName { get; set; }
        public string OriginatorsID { get; set; }
        public uint DestinationDataCentre { get; set; }
        public ushort ReturnsInstitutionID { get; set; }
        public uint ReturnsBranchRoutingNumber { get; set; }
        public string ReturnsAccountNumber { get; set; }
        public ushort SettlementInstitutionID { get; set; }
        public uint SettlementBranchRoutingNumber { get; set; }
        public string SettlementAccountNumber { get; set; }
        public bool IncludeOptionalHardReturn { get; set; }
        public bool IncludeItemTrace { get; set; }
        public ushort DefaultTransactionType { get; set; }
    }
}
