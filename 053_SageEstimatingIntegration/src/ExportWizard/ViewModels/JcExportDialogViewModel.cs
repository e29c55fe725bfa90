/*
 * Holds the wizard's choices as bindable properties and raises PropertyChanged for each one and
 * for every property derived from it, so dependent controls refresh together. WBS codes and their
 * unique values are loaded first through AddWbsCodeAndValues. A code chosen in SelectedSortLevel
 * then picks the value list shown to the user. The mapping flag, the chosen code and the value
 * option combine into HaveSortLevel, UseAllWbsValues and UseOnlySelected, which read false
 * whenever mapping is off or no code is chosen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Sage.EstimatingIntegration.ExportWizard.ViewModels
{
  /// <summary>
  /// Provides logic for the export wizard.  This class will be magically bound with the wizard user controls
  /// because it is set as the DataContext in the dialog.
  /// </summary>
  public class JcExportDialogViewModel : INotifyPropertyChanged
  {
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Maps each WBS code to its list of unique values. The list passed to AddWbsCodeAndValues is
    /// stored as given, not copied, and key lookup is case-sensitive.
    /// </summary>
    private readonly Dictionary<string, List<string>> wbsCodes = new Dictionary<string, List<string>>();
    /// <summary>
    /// Starts at -1, meaning no code index has been chosen.
    /// </summary>
    private int sortIndex = -1;
    private DateTime? transactionDate;
    private string jobNumber;
    private bool roundQuantities;
    private bool allocateAddons;
    private bool mapEstimateInfoToExtras;
    private string sortLevel;
    /// <summary>
    /// Defaults to AllWbsValues, the enum's first member.
    /// </summary>
    private WbsValueSelection wbsValueSelection;
    private string selectedWbsValue;
    private ReportOptions outputOption;
    private bool dontShowNewJobNumberConfirmAgain;

    /// <summary>
    /// The type of report to generate if the user chooses to create an report from this wizard.
    /// </summary>
    public enum ReportOptions { File, None }

    /// <summary>
    /// The options the user has for WBS code values.
    /// </summary>
    public enum WbsValueSelection { AllWbsValues, SelectedWbsValue }

    /// <summary>
    /// Constructor.
    /// </summary>
    public JcExportDialogViewModel()
    {
      // Set through the property, so the current date and time is stored and both date
      // notifications are raised.
      TransactionDate = DateTime.Now;
      // Set explicitly because File is the first member of ReportOptions and so would otherwise be
      // the field's default.
      SelectedReportOption = ReportOptions.None;
    }

    /// <summary>
    /// Gets or sets the report file name.  This name does not include the directory or extension of the file.
    /// </summary>
    public string ReportFileName { get; set; }

    /// <summary>
    /// Gets or sets the Job Cost export file name that was given to this wizard.
    /// </summary>
    public string JceFileName { get; set; }

    /// <summary>
    /// Gets or sets the transaction date to be posted to Job Cost.
    /// </summary>
    public DateTime? TransactionDate
    {
      get
      {
        return transactionDate;
      }
      set
      {
        transactionDate = value;
        RaisePropertyChanged("TransactionDate");
        // The display string is derived from the date, so it is notified along with it.
        RaisePropertyChanged("TransactionDateDisplayString");
      }
    }

    /// <summary>
    /// Gets a display string that represents the chosen transaction date.
    /// </summary>
    public string TransactionDateDisplayString
    {
      get
      {
        // A null date gives an empty string; otherwise the date part is formatted with the current
        // culture's short date pattern.
        return TransactionDate != null ? TransactionDate.Value.Date.ToShortDateString() : string.Empty;
      }
    }

    /// <summary>
    /// Gets or sets the Job Cost number for the generated transactions.
    /// </summary>
    public string JobNumber
    {
      get
      {
        return jobNumber;
      }
      set
      {
        jobNumber = value;
        RaisePropertyChanged("JobNumber");
      }
    }

    /// <summary>
    /// Gets or sets whether or not to round the quantities of all the Extras that make up a Job Cost transaction.
    /// </summary>
    public bool RoundQuantities
    {
      get
      {
        return roundQuantities;
      }
      set
      {
        roundQuantities = value;
        RaisePropertyChanged("RoundQuantities");
        // Changing rounding also re-raises the WBS-related properties, so every control bound to
        // them is refreshed.
        RaisePropertyChanged("SelectedSortLevel");
        RaisePropertyChanged("HaveSortLevel");
        RaisePropertyChanged("UseAllWbsValues");
        RaisePropertyChanged("UseOnlySelected");
      }
    }

    /// <summary>
    /// Gets or sets whether or not to allocate the addons such as General Conditions and Overhead.
    /// </summary>
    public bool AllocateAddons
    {
      get
      {
        return allocateAddons;
      }
      set
      {
        allocateAddons = value;
        RaisePropertyChanged("AllocateAddons");
      }
    }

    /// <summary>
    /// Gets or sets whether or not to attempt to map WBS info to the Job Cost Extras.
    /// </summary>
    public bool MapEstimateInfoToExtras
    {
      get
      {
        return mapEstimateInfoToExtras;
      }
      set
      {
        mapEstimateInfoToExtras = value;

        // The field is set first so that HaveSortLevel, raised by the setters below, already reads
        // the new false value.
        if (!mapEstimateInfoToExtras)
        {
          SelectedSortLevel = null;
          // Cleared to an empty string, not null.
          SelectedWbsValue = string.Empty;
        }
        RaisePropertyChanged("MapEstimateInfoToExtras");
      }
    }

    /// <summary>
    /// Gets or sets whether or not to show the confirmation of the new job number.
    /// </summary>
    public bool DontShowNewJobNumberConfirmAgain
    {
      get
      {
        return dontShowNewJobNumberConfirmAgain;
      }
      set
      {
        dontShowNewJobNumberConfirmAgain = value;
        RaisePropertyChanged("DontShowNewJobNumberConfirmAgain");
      }
    }

    /// <summary>
    /// Gets a list of current WBS Codes that are part of the project that is being exported.
    /// </summary>
    public List<string> WbsCodes
    {
      get
      {
        // Returns a new list of the keys on each call, in the dictionary's enumeration order, so
        // callers cannot change the stored codes through it.
        return wbsCodes.Keys.ToList();
      }
    }

    /// <summary>
    /// Gets a list of the unique values of the currently selected WBSCode.
    /// </summary>
    public List<string> SelectedWbsCodeValues
    {
      get
      {
        List<string> result = null;

        // Null when no code is chosen. A chosen code must have been added through
        // AddWbsCodeAndValues, or the indexer throws KeyNotFoundException. The returned list is a
        // copy.
        if (SelectedSortLevel != null)
        {
          result = wbsCodes[SelectedSortLevel].ToList();
        }

        return result;
      }
    }

    /// <summary>
    /// Gets or sets the sort level, or WBS code, to use for Job Cost Extras.
    /// </summary>
    public string SelectedSortLevel
    {
      get
      {
        return sortLevel;
      }
      set
      {
        sortLevel = value;
        // need to raise notification for the new wbs code list as well
        RaisePropertyChanged("SelectedSortLevel");
        // The bound value list and both radio buttons depend on this code, so they are notified
        // too.
        RaisePropertyChanged("SelectedWbsCodeValues");
        RaisePropertyChanged("HaveSortLevel");
        RaisePropertyChanged("UseAllWbsValues");
        RaisePropertyChanged("UseOnlySelected");
      }
    }

    /// <summary>
    /// Gets or sets the index of the WBS code that the user selected.
    /// </summary>
    public int SelectedSortIndex
    {
      get
      {
        return sortIndex;
      }
      set
      {
        sortIndex = value;
        // Notifies only itself; SelectedSortLevel is not changed here.
        RaisePropertyChanged("SelectedSortIndex");
      }
    }

    /// <summary>
    /// Gets a value indicating whether or not a WBS code has been selected.
    /// </summary>
    public bool HaveSortLevel
    {
      get
      {
        // can't have sort level without mapping the estimate info to extras
        return MapEstimateInfoToExtras && SelectedSortLevel != null;
      }
    }

    /// <summary>
    /// Gets or sets the WBS value output option.
    /// </summary>
    public WbsValueSelection WbsValueSelectionOption
    {
      get
      {
        return wbsValueSelection;
      }
      set
      {
        wbsValueSelection = value;
        RaisePropertyChanged("WbsValueSelectionOption");
        RaisePropertyChanged("UseAllWbsValues");
        RaisePropertyChanged("UseOnlySelected");
      }
    }

    /// <summary>
    /// Gets or sets whether or not to use all WBS values.
    /// </summary>
    public bool UseAllWbsValues
    {
      // For example, with mapping on, a code chosen and the default option, this reads true and
      // UseOnlySelected reads false. Clearing the code makes both false, leaving neither radio
      // button checked.
      get
      {
        // this radio button should only be enabled if the user has selected a WBS code and wants to map schedule values to transactions
        return MapEstimateInfoToExtras && HaveSortLevel && wbsValueSelection == WbsValueSelection.AllWbsValues;
      }
      // Only a true value acts; a radio button being unchecked passes false, which is ignored.
      // Choosing all values clears any previously chosen value.
      set
      {
        if (value)
        {
          WbsValueSelectionOption = WbsValueSelection.AllWbsValues;
          SelectedWbsValue = string.Empty;
        }
      }
    }

    /// <summary>
    /// Gets or sets whether or not to use only the selected WBS value.
    /// </summary>
    public bool UseOnlySelected
    {
      get
      {
        // this radio button should only be enabled if the user has selected a WBS code and wants to map schedule values to transactions
        return MapEstimateInfoToExtras && HaveSortLevel && wbsValueSelection == WbsValueSelection.SelectedWbsValue;
      }
      set
      {
        // False is ignored, as in UseAllWbsValues. The chosen value is kept here, not cleared.
        if (value)
        {
          WbsValueSelectionOption = WbsValueSelection.SelectedWbsValue;
        }
      }
    }

    /// <summary>
    /// Gets or sets the selected WBS value.
    /// </summary>
    public string SelectedWbsValue
    {
      get
      {
        return selectedWbsValue;
      }
      set
      {
        selectedWbsValue = value;
        RaisePropertyChanged("SelectedWbsValue");

        // since this property has some influence on the other input controls, make sure everything is updated
        RaisePropertyChanged("UseAllWbsValues");
        RaisePropertyChanged("UseOnlySelected");
      }
    }

    /// <summary>
    /// Gets or sets report destination.
    /// </summary>
    public ReportOptions SelectedReportOption
    {
      get
      {
        return outputOption;
      }
      set
      {
        outputOption = value;
        RaisePropertyChanged("SelectedReportOption");
      }
    }

    /// <summary>
    /// Gets or sets the project name.
    /// </summary>
    public string ProjectName { get; set; }

    /// <summary>
    /// Adds a WBS Code and its list of unique values to the dictionary.
    /// </summary>
    /// <param name="code">WBS Code to add.</param>
    /// <param name="values">List of unique values of the WBS code to add.</param>
    /// <returns>Returns true if the WBS code and list of values were added to the dictionary.</returns>
    public bool AddWbsCodeAndValues(string code, List<string> values)
    {
      bool result = false;

      // Rejects a null or empty code, a code already present and a null list, returning false
      // without throwing. An empty list is accepted. Codes that differ only in case, such as Phase
      // and phase, are both added.
      if (!string.IsNullOrEmpty(code) && !WbsCodesContains(code) && values != null)
      {
        wbsCodes.Add(code, values);
        result = true;
      }

      return result;
    }

    private bool WbsCodesContains(string code)
    {
      // Compares keys with object.Equals, which for strings is an ordinal, case-sensitive match,
      // the same as the dictionary's default comparer.
      return wbsCodes.Any(existingCode => object.Equals(code, existingCode.Key));
    }

    /// <summary>
    /// Raises change notifications to all parties following MVVM pattern, which is rebinding all views with changed values.
    /// </summary>
    /// <param name="propertyName">Name of the property that has changed and needs a notification.</param>
    private void RaisePropertyChanged(string propertyName)
    {
      // With no subscribers the event is null, so nothing is raised.
      if (PropertyChanged != null)
      {
        // tell UI to update the value bound to the data with this name
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
  }
}
