using System;

namespace Sage.JobCostIntegration
{
    /// <summary>
    /// What the estimating program keeps of an integration's setup for an estimate, handed to each call
    /// and handed back updated.
    /// </summary>
    [Serializable]
    public class JobCostSetupData
    {
        public string UserName { get; set; }

        public string Password { get; set; }

        /// <summary>The company's name as the user chose it.</summary>
        public string CompanyDisplayName { get; set; }

        /// <summary>The company's data folder.</summary>
        public string JcXmlData { get; set; }

        public string CompanyId { get; set; }

        /// <summary>True once the user has logged on and may reach the company.</summary>
        public bool SecurityChecked { get; set; }

        /// <summary>True when the user cancelled (or was refused) the last call.</summary>
        public bool UserCanceled { get; set; }

        public bool ValidSetup { get; set; }

        public string DefaultEquipmentCategory { get; set; }

        public string DefaultLaborCategory { get; set; }

        public string DefaultMaterialCategory { get; set; }

        public string DefaultOtherCategory { get; set; }

        public string DefaultSubcontractorCategory { get; set; }

        public bool ApplyCategoriesToItems { get; set; }

        /// <summary>The program's window, the owner of the integration's dialogs.</summary>
        public int WindowHandle { get; set; }

        public bool AlreadyExported { get; set; }

        public DateTime LastExportDate { get; set; }
    }
}
