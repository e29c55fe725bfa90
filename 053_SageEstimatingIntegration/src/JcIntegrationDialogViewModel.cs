/*
 * Holds the state that the setup window binds to and that its caller reads back. It keeps the
 * logon setup data and the wrapper used for logon and category lookup, five category collections
 * and a selected index for each, the selected company and an add-to-items flag. An index turns
 * into a category code through the matching code getter, which returns an empty string when
 * nothing valid is chosen. The company name drives HaveCompany, which in turn enables the controls
 * and picks their tooltip text. Stored values raise PropertyChanged from their setters, while the
 * computed ones depend on the company setter to announce them.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Sage.JobCostIntegration;
using Sage.EstimatingIntegration.Properties;

namespace Sage.EstimatingIntegration
{
    public class JcIntegrationDialogViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// An index of -1 means no category is chosen, which matches the ComboBox convention for
        /// SelectedIndex; each index is bound two-way to its combo box.
        /// </summary>
        private bool addCategoriesToItems = false;
        private string selectedCompany = String.Empty;
        private int selectedLaborCategoryIndex = -1;
        private int selectedMaterialCategoryIndex = -1;
        private int selectedSubcontractorCategoryIndex = -1;
        private int selectedEquipmentCategoryIndex = -1;
        private int selectedOtherCategoryIndex = -1;

        #region ctor

        /// <summary>
        /// The collections start empty, and the dialog clears and refills them in place. Their
        /// setters raise no change notification, so a bound combo box would not follow a replaced
        /// collection.
        /// </summary>
        public JcIntegrationDialogViewModel()
        {
            Companies = new ObservableCollection<string>();
            LaborCategories = new ObservableCollection<JcCategory>();
            MaterialCategories = new ObservableCollection<JcCategory>();
            SubcontractorCategories = new ObservableCollection<JcCategory>();
            EquipmentCategories = new ObservableCollection<JcCategory>();
            OtherCategories = new ObservableCollection<JcCategory>();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The dialog replaces this with the result of each logon and then writes the chosen folder
        /// and company name into it.
        /// </summary>
        public JobCostSetupData JCSetupData { get; set; }
        public EstimatingMEFInterfaceImplementation JobCostWrapper { get; set; }

        public ObservableCollection<string> Companies { get; set; }

        /// <summary>
        /// HaveCompany and all five tooltips are computed from this field, so the setter must
        /// announce them too, or the controls would keep their old enabled state and tooltips.
        /// </summary>
        public string SelectedCompany
        {
            get { return selectedCompany; }
            set 
            {
                selectedCompany = value;
                RaisePropertyChanged("SelectedCompany");
                RaisePropertyChanged("HaveCompany");
                RaisePropertyChanged("LaborCategoryTooltip");
                RaisePropertyChanged("MaterialCategoryTooltip");
                RaisePropertyChanged("SubcontractorCategoryTooltip");
                RaisePropertyChanged("EquipmentCategoryTooltip");
                RaisePropertyChanged("OtherCategoryTooltip");
            }
        }

        public ObservableCollection<JcCategory> LaborCategories { get; set; }

        public int SelectedLaborCategoryIndex
        {
            get { return selectedLaborCategoryIndex; }
            set
            {
                // Any int is stored without a range check, and the matching code getter treats an
                // out-of-range value as no selection.
                selectedLaborCategoryIndex = value;
                RaisePropertyChanged("SelectedLaborCategoryIndex");
            }
        }
        public ObservableCollection<JcCategory> MaterialCategories { get; set; }

        public int SelectedMaterialCategoryIndex
        {
            get { return selectedMaterialCategoryIndex; }
            set
            {
                selectedMaterialCategoryIndex = value;
                RaisePropertyChanged("SelectedMaterialCategoryIndex");
            }
        }

        public ObservableCollection<JcCategory> SubcontractorCategories { get; set; }

        public int SelectedSubcontractorCategoryIndex
        {
            get { return selectedSubcontractorCategoryIndex; }
            set
            {
                selectedSubcontractorCategoryIndex = value;
                RaisePropertyChanged("SelectedSubcontractorCategoryIndex");
            }
        }

        public ObservableCollection<JcCategory> EquipmentCategories { get; set; }

        public int SelectedEquipmentCategoryIndex
        {
            get { return selectedEquipmentCategoryIndex; }
            set
            {
                selectedEquipmentCategoryIndex = value;
                RaisePropertyChanged("SelectedEquipmentCategoryIndex");
            }
        }

        public ObservableCollection<JcCategory> OtherCategories { get; set; }

        public int SelectedOtherCategoryIndex
        {
            get { return selectedOtherCategoryIndex; }
            set
            {
                selectedOtherCategoryIndex = value;
                RaisePropertyChanged("SelectedOtherCategoryIndex");
            }
        }

        /// <summary>
        /// With three categories, index 2 gives the third category's Code, while index -1 or 3
        /// gives an empty string. Like the other code getters, this one raises no change
        /// notification.
        /// </summary>
        public string SelectedLaborCategoryCode
        {
            get
            {
                if (this.LaborCategories.Count > 0 && selectedLaborCategoryIndex >= 0 && selectedLaborCategoryIndex < LaborCategories.Count)
                    return LaborCategories[selectedLaborCategoryIndex].Code;
                return string.Empty;
            }
        }

        public string SelectedMaterialCategoryCode
        {
            get
            {
                if (this.MaterialCategories.Count > 0 && selectedMaterialCategoryIndex >= 0 && selectedMaterialCategoryIndex < MaterialCategories.Count)
                    return MaterialCategories[selectedMaterialCategoryIndex].Code;
                return string.Empty;
            }
        }

        public string SelectedSubcontractorCategoryCode
        {
            get
            {
                if (this.SubcontractorCategories.Count > 0 && selectedSubcontractorCategoryIndex >= 0 && selectedSubcontractorCategoryIndex < SubcontractorCategories.Count)
                    return SubcontractorCategories[selectedSubcontractorCategoryIndex].Code;
                return string.Empty;
            }
        }

        public string SelectedEquipmentCategoryCode
        {
            get
            {
                if (this.EquipmentCategories.Count > 0 && selectedEquipmentCategoryIndex >= 0 && selectedEquipmentCategoryIndex < EquipmentCategories.Count)
                    return EquipmentCategories[selectedEquipmentCategoryIndex].Code;
                return string.Empty;
            }
        }

        public string SelectedOtherCategoryCode
        {
            get
            {
                if (this.OtherCategories.Count > 0 && selectedOtherCategoryIndex >= 0 && selectedOtherCategoryIndex < OtherCategories.Count)
                    return OtherCategories[selectedOtherCategoryIndex].Code;
                return string.Empty;
            }
        }

        public bool AddCategoriesToItems
        {
            get { return addCategoriesToItems; }
            set
            {
                addCategoriesToItems = value;
                RaisePropertyChanged("AddCategoriesToItems");
            }
        }

        /// <summary>
        /// A company name made only of spaces counts as no company, so the combo boxes and the
        /// check box stay disabled.
        /// </summary>
        public bool HaveCompany
        {
            get { return !string.IsNullOrWhiteSpace(selectedCompany); }
        }

        /// <summary>
        /// Read-only resource text bound OneWay, so it needs no change notification.
        /// </summary>
        public string Instructions
        {
            get { return Resources.Instructions; }
        }

        /// <summary>
        /// Raises no notification. The dialog compares a newly chosen folder with this value to
        /// decide whether to publish the connection and reload the categories.
        /// </summary>
        public string DataFolderPath { get; set; }


        /// <summary>
        /// Recomputed only when the SelectedCompany setter raises this name, since HaveCompany has
        /// no setter to announce changes.
        /// </summary>
        public string LaborCategoryTooltip
        {
            get
            {
                return this.HaveCompany ? Resources.Tooltip_SelectLaborJobCostCode : Resources.Tooltip_SelectCompanyFirstThenLaborCostCode;
            }
        }

        public string MaterialCategoryTooltip
        {
            get
            {
                return this.HaveCompany ? Resources.Tooltip_SelectMaterialJobCostCode : Resources.Tooltip_SelectCompanyFirstThenMaterialCostCode;
            }
        }

        public string SubcontractorCategoryTooltip
        {
            get
            {
                return this.HaveCompany ? Resources.Tooltip_SelectSubcontractorJobCostCode : Resources.Tooltip_SelectCompanyFirstThenSubcontractorCostCode;
            }
        }

        public string EquipmentCategoryTooltip
        {
            get
            {
                return this.HaveCompany ? Resources.Tooltip_SelectEquipmentJobCostCode : Resources.Tooltip_SelectCompanyFirstThenEquipmentCostCode;
            }
        }

        public string OtherCategoryTooltip
        {
            get
            {
                return this.HaveCompany ? Resources.Tooltip_SelectOtherJobCostCode : Resources.Tooltip_SelectCompanyFirstThenOtherCostCode;
            }
        }
        
        #endregion

        #region INotifyPropertyChanged interface

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Bindings match by string, so each name passed here must spell the property exactly; a
        /// misspelt name updates nothing and raises no error.
        /// </summary>
        protected virtual void RaisePropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
