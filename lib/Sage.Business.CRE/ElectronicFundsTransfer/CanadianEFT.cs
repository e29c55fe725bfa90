using System;
using System.Runtime.InteropServices;

namespace Sage.Business.CRE.ElectronicFundsTransfer
{
    /// <summary>
    /// The settings of a company's Canadian electronic payments that the payment file is written with.
    /// </summary>
    [CLSCompliant(false)]
    public interface ICanadianEFTSettings
    {
        /// <summary>Reads the settings; true when they are read.</summary>
        bool Load();

        string CompanyName { get; set; }
        string OriginatorsID { get; set; }
        uint DestinationDataCentre { get; set; }
        ushort ReturnsInstitutionID { get; set; }
        uint ReturnsBranchRoutingNumber { get; set; }
        string ReturnsAccountNumber { get; set; }
        ushort SettlementInstitutionID { get; set; }
        uint SettlementBranchRoutingNumber { get; set; }
        string SettlementAccountNumber { get; set; }
        bool IncludeOptionalHardReturn { get; set; }
        bool IncludeItemTrace { get; set; }
        ushort DefaultTransactionType { get; set; }
    }

    /// <summary>
    /// The Canadian electronic payments object that the desktop is handed: the texts it names the
    /// payment file and the settings window by, and the company's settings.
    /// </summary>
    [ComVisible(true)]
    [CLSCompliant(false)]
    public interface ICanadianEFT
    {
        string ElectronicFilePathText { get; set; }

        string SettingsLocationText { get; set; }

        void SetEFTSettings(ICanadianEFTSettings settings);
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [CLSCompliant(false)]
    public class CanadianEFT : ICanadianEFT
    {
        private ICanadianEFTSettings _settings;

        public string ElectronicFilePathText { get; set; }

        public string SettingsLocationText { get; set; }

        /// <summary>Takes the settings, read.</summary>
        public void SetEFTSettings(ICanadianEFTSettings settings)
        {
            settings.Load();
            _settings = settings;
        }
    }
}
