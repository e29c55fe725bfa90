/*
 * Drives a dialog that prints or emails one batch of lien waivers, split into four groups by
 * waiver type. A caller constructs it with the master repository and a form manager, then calls
 * SetLienWaiversToPrint or SetLienWaiversToSend, which splits the list and lays out one row per
 * non-empty group with the action verb to match. Each row's report design comes from the
 * compliance settings until the user browses for another. The row's action button then either
 * hands the waiver IDs to the form manager for printing, or resolves one vendor name and address
 * and emails the group. While an action runs the whole form is disabled and closing is refused,
 * and the completion path re-enables it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Linq;
using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;
using Sage.Data.CRE;
using Sage.Windows.Forms.CRE.AccountsPayable.Resources;
using Sage.UI.Help;
using Sage.Windows.Forms.CRE.AccountsPayable.Properties;
using Sage.Windows.Forms.Controls;
using Sage.AOF;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Diagnostics;

namespace Sage.Windows.Forms.CRE.AccountsPayable.APComplianceManagementFormUI
{
  public partial class ComplianceLienWaiverPrintingSendingModalForm : Form
  {
    /// <summary>
    /// Used only in the constructor, to load the compliance settings.
    /// </summary>
    readonly IAPMasterRepository _apmRepository;
    /// <summary>
    /// Supplies the default report design for each waiver type; kept from construction and read
    /// lazily by the four *_PrintDesign getters.
    /// </summary>
    readonly IAPComplianceSettings _apcomplianceSettings;
    /// <summary>
    /// Always reached through CompUtility, which creates it on first use.
    /// </summary>
    ComplianceUtility _compUtility;

    /// <summary>
    /// Performs the email send in SendTo once a design path, vendor name and address are resolved.
    /// </summary>
    readonly LienWaiverSendingHelper m_lienWaiverSenderHelper = new LienWaiverSendingHelper();

    /// <summary>
    /// Receives the waiver ID arrays for printing and calls back when a print run ends.
    /// </summary>
    private SubComplianceFormMgr _formMgr;

    // Built out from the provided collection
    IEnumerable<ILienWaiverCompliance> _ConditionalFinals, _ConditionalPartials;
    /// <summary>
    /// Each is a deferred Where query over the caller's list, not a copy: every Count() or foreach
    /// re-runs the filter, so the groups reflect the list as it stands at that moment.
    /// </summary>
    IEnumerable<ILienWaiverCompliance> _UnconditionalFinals, _UnconditionalPartials;

    // Record which report design selected
    string _conditionalFinal_PrintDesign = string.Empty;
    /// <summary>
    /// Each waiver type keeps two values: the short design name, which is shown and passed to
    /// printing, and the full path from the browse dialog, which is checked for upgrade and used
    /// for sending; empty means no choice yet.
    /// </summary>
    string _conditionalFinal_PrintDesign_FullPath = string.Empty;
    string _conditionalPartial_PrintDesign = string.Empty;
    string _conditionalPartial_PrintDesign_FullPath = string.Empty;
    string _unconditionalFinal_PrintDesign = string.Empty;
    string _unconditionalFinal_PrintDesign_FullPath = string.Empty;
    string _unconditionalPartial_PrintDesign = string.Empty;
    string _unconditionalPartial_PrintDesign_FullPath = string.Empty;

    /// <summary>
    /// Set by the caller; it only controls the pre-lien warning label.
    /// </summary>
    bool _havePreLiens;

    /// <summary>
    /// Y of the first visible row's label within its panel.
    /// </summary>
    const int FIRST_ROW_VERT = 23;
    /// <summary>
    /// The textbox Y is the label Y minus 4, so a label at 23 puts its textbox at 19.
    /// </summary>
    const int TESTBOX_OFFSET = 4;     // Offset textbox below label
    /// <summary>
    /// Browse and action buttons sit at the label Y minus 3, so 23 gives 20.
    /// </summary>
    const int BUTTON_OFFSET = 3;      // Offset button below label
    /// <summary>
    /// The second visible row's label lands at 23 + 34 = 57, and the third at 91.
    /// </summary>
    const int ROW_VERT = 34;          // Vertical distance between each row


    /// <summary>
    /// Shown by PictureBoxHelp_Click, with a topic chosen by mode.
    /// </summary>
    private Sage.UI.Help.HelpProvider _helpProvider = new Sage.UI.Help.HelpProvider();

    /// <summary>
    /// Checked in FormClosing to refuse closing; set and cleared only through IsPrinting.
    /// </summary>
    bool _isPrinting;   // If a print or send is in action
    /// <summary>
    /// Fixed by LayoutForm. In every action click it decides between printing through the form
    /// manager and emailing through SendTo, and it also picks the help topic.
    /// </summary>
    bool _doPrint;      // True=Printing; False=Sending (to user by email)
    string _taskVerb;   // Send or Print

    /// <summary>
    /// Settings are fetched only when a repository is given; they are kept for the lazy design-name
    /// defaults.
    /// </summary>
    [CLSCompliant(false)]
    public ComplianceLienWaiverPrintingSendingModalForm(IAPMasterRepository apmRepository, SubComplianceFormMgr subCompFormMgr)
    {
      if (apmRepository != null)
      {
        // Use the repo to get needed data; Not worrying about opening 'apm'
        _apmRepository = apmRepository;
        _apcomplianceSettings = _apmRepository.GetAPComplianceSettings();
      }

      // The Set methods position and relabel these controls, so they can only run after this has
      // created them.
      InitializeComponent();
      subComplianceFormMgr = subCompFormMgr;
    }


    private SubComplianceFormMgr subComplianceFormMgr
    {
      get { return _formMgr; }
      set { _formMgr = value; }
    }

    /// <summary> Mechanism to get the form ready for printing </summary>
    [CLSCompliant(false)]
    public void SetLienWaiversToPrint(List<ILienWaiverCompliance> lienWaivers, bool havePreLiens)
    {
      // Must be stored before LayoutForm, which reads it to show or hide the warning.
      _havePreLiens = havePreLiens;

      SetLienWaivers(lienWaivers);
      // true selects print mode, and the verb, title, help topic and action button behavior all
      // follow from it.
      LayoutForm(true);
    }

    /// <summary> Mechanism to get the form ready for sending (to the users' email) </summary>
    [CLSCompliant(false)]
    public void SetLienWaiversToSend(List<ILienWaiverCompliance> lienWaivers, bool havePreLiens)
    {
      // Same sequence as printing, but false makes the action buttons email instead.
      _havePreLiens = havePreLiens;

      SetLienWaivers(lienWaivers);
      LayoutForm(false);
    }

    /// <summary>
    /// Split out the collection to reasonable pieces to track what needs to be printed
    /// </summary>
    /// <param name="lienWaivers"></param>
    private void SetLienWaivers(List<ILienWaiverCompliance> lienWaivers)
    {
      // Waivers whose type matches none of the four values fall into no group and are never shown
      // or handled.
      _ConditionalFinals = lienWaivers.Where(lw => lw.LienWaiverType == LienWaiverCompliance.LienWaiverTypeItems.ConditionalFinal);
      _ConditionalPartials = lienWaivers.Where(lw => lw.LienWaiverType == LienWaiverCompliance.LienWaiverTypeItems.ConditionalPartial);
      _UnconditionalFinals = lienWaivers.Where(lw => lw.LienWaiverType == LienWaiverCompliance.LienWaiverTypeItems.UnconditionalFinal);
      _UnconditionalPartials = lienWaivers.Where(lw => lw.LienWaiverType == LienWaiverCompliance.LienWaiverTypeItems.UnconditionalPartial);
    }

    /// <summary> Show/hide and adjust vertical panel space necessary to about fit </summary>
    private void LayoutForm(bool doPrint)
    {
      // Only visible rows advance this, so hidden groups leave no gap. With only conditional
      // finals and unconditional finals, those labels land at 23 and 57 and the other two rows are
      // hidden.
      int vertical = FIRST_ROW_VERT;          // tracking available vertical drawing space

      // _taskVerb must be set before CreatePrintText runs below, because the row labels end with
      // it.
      _doPrint = doPrint;
      if (doPrint)
        _taskVerb = "Print";
      else
        _taskVerb = "Send";

      // The title becomes "Print Lien Waivers" or "Send Lien Waivers", replacing the designer
      // text.
      this.Text = _taskVerb + " Lien Waivers";

      // Change the task & action buttons
      String verb = _taskVerb + "...";
      // The designer text is "Print"; all four action buttons get "Print..." or "Send..." instead.
      button_upPrint.Text = verb;
      button_ufPrint.Text = verb;
      button_cpPrint.Text = verb;
      button_cfPrint.Text = verb;

      // Conditional Finals
      var val = _ConditionalFinals.Count();
      if (0 < val)
      {
        label_cfToPrint.Text = CreatePrintText(val, LienWaiverCompliance.LienWaiverTypeItems.ConditionalFinal);
        // On first layout this shows the settings default, because the getter fills the empty
        // field from settings.
        textBox_cfDesign.Text = CompUtility.ReportNameForDisplay(ConditionalFinal_PrintDesign);

        label_cfToPrint.Location = new Point(label_cfToPrint.Location.X, vertical);
        textBox_cfDesign.Location = new Point(textBox_cfDesign.Location.X, vertical - TESTBOX_OFFSET);
        button_cfBrowse.Location = new Point(button_cfBrowse.Location.X, vertical - BUTTON_OFFSET);
        button_cfPrint.Location = new Point(button_cfPrint.Location.X, vertical - BUTTON_OFFSET);
        vertical += ROW_VERT;
      }
      // Visibility is set even when the row is skipped, so a zero count hides all four controls of
      // the row.
      label_cfToPrint.Visible = textBox_cfDesign.Visible = button_cfBrowse.Visible = button_cfPrint.Visible = 0 < val;

      // Conditional Partials
      val = _ConditionalPartials.Count();
      if (0 < val)
      {
        label_cpToPrint.Text = CreatePrintText(val, LienWaiverCompliance.LienWaiverTypeItems.ConditionalPartial);
        textBox_cpDesign.Text = CompUtility.ReportNameForDisplay(ConditionalPartial_PrintDesign);

        label_cpToPrint.Location = new Point(label_cpToPrint.Location.X, vertical);
        textBox_cpDesign.Location = new Point(textBox_cpDesign.Location.X, vertical - TESTBOX_OFFSET);
        button_cpBrowse.Location = new Point(button_cpBrowse.Location.X, vertical - BUTTON_OFFSET);
        button_cpPrint.Location = new Point(button_cpPrint.Location.X, vertical - BUTTON_OFFSET);
        vertical += ROW_VERT;
      }
      label_cpToPrint.Visible = textBox_cpDesign.Visible = button_cpBrowse.Visible = button_cpPrint.Visible = 0 < val;

      // Unconditional Finals
      val = _UnconditionalFinals.Count();
      if (0 < val)
      {
        label_ufToPrint.Text = CreatePrintText(val, LienWaiverCompliance.LienWaiverTypeItems.UnconditionalFinal);
        textBox_ufDesign.Text = CompUtility.ReportNameForDisplay(UnconditionalFinal_PrintDesign);

        label_ufToPrint.Location = new Point(label_ufToPrint.Location.X, vertical);
        textBox_ufDesign.Location = new Point(textBox_ufDesign.Location.X, vertical - TESTBOX_OFFSET);
        button_ufBrowse.Location = new Point(button_ufBrowse.Location.X, vertical - BUTTON_OFFSET);
        button_ufPrint.Location = new Point(button_ufPrint.Location.X, vertical - BUTTON_OFFSET);
        vertical += ROW_VERT;
      }
      label_ufToPrint.Visible = textBox_ufDesign.Visible = button_ufBrowse.Visible = button_ufPrint.Visible = 0 < val;

      // Unconditional Partials
      val = _UnconditionalPartials.Count();
      if (0 < val)
      {
        label_upToPrint.Text = CreatePrintText(val, LienWaiverCompliance.LienWaiverTypeItems.UnconditionalPartial);
        textBox_upDesign.Text = CompUtility.ReportNameForDisplay(UnconditionalPartial_PrintDesign);

        // This last row does not add ROW_VERT because no row follows it.
        label_upToPrint.Location = new Point(label_upToPrint.Location.X, vertical);
        textBox_upDesign.Location = new Point(textBox_upDesign.Location.X, vertical - TESTBOX_OFFSET);
        button_upBrowse.Location = new Point(button_upBrowse.Location.X, vertical - BUTTON_OFFSET);
        button_upPrint.Location = new Point(button_upPrint.Location.X, vertical - BUTTON_OFFSET);
      }
      label_upToPrint.Visible = textBox_upDesign.Visible = button_upBrowse.Visible = button_upPrint.Visible = 0 < val;

      // The text below is rebuilt only when the warning is shown; otherwise the hidden label keeps
      // its designer text.
      label_prelienWarning.Visible = _havePreLiens;
      if (_havePreLiens)
      {
        string wording = "[567IP] were selected but are not ";
        if (doPrint)
          wording += "printed";
        else
          wording += "sent";

        Sage.Business.CRE.FormattingService fs = new Sage.Business.CRE.FormattingService();
        // The wording begins with a bracketed code and goes through
        // FormattingService.ReplaceDescriptions before display; its last word matches the mode.
        this.label_prelienWarning.Text = fs.ReplaceDescriptions(wording);
      }
    }


    /// <summary>
    /// Builds a row label from the current-culture count, the type text from
    /// LienWaiverComplianceHelper and the lowercased verb. Three waivers in send mode give "3
    /// &lt;type text&gt; Lien Waivers to send"; a count of 1 keeps the singular "Lien Waiver".
    /// </summary>
    private string CreatePrintText(int count, short typeItem)
    {
      string printText;

      printText = count.ToString(System.Globalization.CultureInfo.CurrentCulture) + " " + LienWaiverComplianceHelper.GetLienWaiverTypeItemText(typeItem) + " Lien Waiver";
      if (1 < count)
        printText = printText + "s";
      printText = printText + " to " + _taskVerb.ToLower();
      return printText;
    }

    /// <summary>
    /// Created once, then reused for display names, browsing, path conversion and upgrade checks.
    /// </summary>
    private ComplianceUtility CompUtility
    {
      get
      {
        if (_compUtility == null)
          _compUtility = new ComplianceUtility();

        return _compUtility;
      }
    }

    /// <summary>
    /// An empty field means no choice yet, so the getter copies the settings default into it; after
    /// that the stored value is returned. Setting an empty string makes the next read fall back to
    /// settings again.
    /// </summary>
    private string ConditionalFinal_PrintDesign
    {
      get
      {
        if (_conditionalFinal_PrintDesign.Length < 1)
        {
          _conditionalFinal_PrintDesign = _apcomplianceSettings.ConditionalFinalFormat;
        }

        return _conditionalFinal_PrintDesign;
      }
      set { _conditionalFinal_PrintDesign = value; }
    }

    /// <summary>
    /// Until a browse stores a full path, this returns the short design name instead, so the
    /// upgrade check and SendTo receive that name, which may be the settings default.
    /// </summary>
    private string ConditionalFinal_PrintDesign_FullPath
    {
      get
      {
        if (string.IsNullOrEmpty(_conditionalFinal_PrintDesign_FullPath))
          _conditionalFinal_PrintDesign_FullPath = ConditionalFinal_PrintDesign;
        return _conditionalFinal_PrintDesign_FullPath;
      }
      set { _conditionalFinal_PrintDesign_FullPath = value; }
    }

    /// <summary>
    /// Same lazy default as ConditionalFinal_PrintDesign, from the conditional partial setting.
    /// </summary>
    private string ConditionalPartial_PrintDesign
    {
      get
      {
        if (_conditionalPartial_PrintDesign.Length < 1)
        {
          _conditionalPartial_PrintDesign = _apcomplianceSettings.ConditionalPartialFormat;
        }

        return _conditionalPartial_PrintDesign;
      }
      set { _conditionalPartial_PrintDesign = value; }
    }

    /// <summary>
    /// Falls back to the short name until a browse sets a path.
    /// </summary>
    private string ConditionalPartial_PrintDesign_FullPath
    {
      get
      {
        if (string.IsNullOrEmpty(_conditionalPartial_PrintDesign_FullPath))
          _conditionalPartial_PrintDesign_FullPath = ConditionalPartial_PrintDesign;
        return _conditionalPartial_PrintDesign_FullPath;
      }
      set { _conditionalPartial_PrintDesign_FullPath = value; }
    }

    /// <summary>
    /// Same lazy default, from the unconditional final setting.
    /// </summary>
    private string UnconditionalFinal_PrintDesign
    {
      get
      {
        if (_unconditionalFinal_PrintDesign.Length < 1)
        {
          _unconditionalFinal_PrintDesign = _apcomplianceSettings.UnconditionalFinalFormat;
        }

        return _unconditionalFinal_PrintDesign;
      }
      set { _unconditionalFinal_PrintDesign = value; }
    }

    /// <summary>
    /// Falls back to the short name until a browse sets a path.
    /// </summary>
    private string UnconditionalFinal_PrintDesign_FullPath
    {
      get
      {
        if (string.IsNullOrEmpty(_unconditionalFinal_PrintDesign_FullPath))
          _unconditionalFinal_PrintDesign_FullPath = UnconditionalFinal_PrintDesign;
        return _unconditionalFinal_PrintDesign_FullPath;
      }
      set { _unconditionalFinal_PrintDesign_FullPath = value; }
    }

    /// <summary>
    /// Same lazy default, from the unconditional partial setting.
    /// </summary>
    private string UnconditionalPartial_PrintDesign
    {
      get
      {
        if (_unconditionalPartial_PrintDesign.Length < 1)
        {
          _unconditionalPartial_PrintDesign = _apcomplianceSettings.UnconditionalPartialFormat;
        }

        return _unconditionalPartial_PrintDesign;
      }
      set { _unconditionalPartial_PrintDesign = value; }
    }

    /// <summary>
    /// Falls back to the short name until a browse sets a path.
    /// </summary>
    private string UnconditionalPartial_PrintDesign_FullPath
    {
      get
      {
        if (string.IsNullOrEmpty(_unconditionalPartial_PrintDesign_FullPath))
          _unconditionalPartial_PrintDesign_FullPath = UnconditionalPartial_PrintDesign;
        return _unconditionalPartial_PrintDesign_FullPath;
      }
      set { _unconditionalPartial_PrintDesign_FullPath = value; }
    }

    private Sage.UI.Help.HelpProvider Help
    {
      get { return _helpProvider; }
      set { _helpProvider = value; }
    }

    /// <summary>
    /// The steps run in a fixed order. The dialog starts from the current short name and its result
    /// is kept as the full path. The stored name is then derived from that path, and the textbox
    /// shows the display form of the stored name.
    /// </summary>
    private void Button_cfBrowse_Click(object sender, EventArgs e)
    {
      // The caption nests two formats: the type words go into the browse caption, which then goes
      // into the print caption.
      ConditionalFinal_PrintDesign_FullPath = CompUtility.BrowseForReportDesign(this, 
        ConditionalFinal_PrintDesign, 
        String.Format(Resource.IDS_COMPL_SETTINGS_AP_PRINTLW_CAPTION, 
          String.Format(Resource.IDS_COMPL_SETTINGS_RPT_BROWSE_CAPTION, Resource.IDS_COMPL_SETTINGS_CONDITIONAL, Resource.IDS_COMPL_SETTINGS_FINAL)));
      // Deriving the name from the full path keeps the short name and the path in step.
      ConditionalFinal_PrintDesign = CompUtility.ReportNameForDB(ConditionalFinal_PrintDesign_FullPath);
      this.textBox_cfDesign.Text = CompUtility.ReportNameForDisplay(ConditionalFinal_PrintDesign);
    }

    /// <summary>
    /// Same steps as Button_cfBrowse_Click, for conditional partials.
    /// </summary>
    private void Button_cpBrowse_Click(object sender, EventArgs e)
    {
      ConditionalPartial_PrintDesign_FullPath = CompUtility.BrowseForReportDesign(this,
        ConditionalPartial_PrintDesign,
        String.Format(Resource.IDS_COMPL_SETTINGS_AP_PRINTLW_CAPTION, 
          String.Format(Resource.IDS_COMPL_SETTINGS_RPT_BROWSE_CAPTION, Resource.IDS_COMPL_SETTINGS_CONDITIONAL, Resource.IDS_COMPL_SETTINGS_PARTIAL)));
      ConditionalPartial_PrintDesign = CompUtility.ReportNameForDB(ConditionalPartial_PrintDesign_FullPath);
      this.textBox_cpDesign.Text = CompUtility.ReportNameForDisplay(ConditionalPartial_PrintDesign);
    }

    /// <summary>
    /// Same steps as Button_cfBrowse_Click, for unconditional finals.
    /// </summary>
    private void Button_ufBrowse_Click(object sender, EventArgs e)
    {
      UnconditionalFinal_PrintDesign_FullPath = CompUtility.BrowseForReportDesign(this,
        UnconditionalFinal_PrintDesign,
        String.Format(Resource.IDS_COMPL_SETTINGS_AP_PRINTLW_CAPTION, 
          String.Format(Resource.IDS_COMPL_SETTINGS_RPT_BROWSE_CAPTION, Resource.IDS_COMPL_SETTINGS_UNCONDITIONAL, Resource.IDS_COMPL_SETTINGS_FINAL)));
      UnconditionalFinal_PrintDesign = CompUtility.ReportNameForDB(UnconditionalFinal_PrintDesign_FullPath);
      this.textBox_ufDesign.Text = CompUtility.ReportNameForDisplay(UnconditionalFinal_PrintDesign);
    }

    /// <summary>
    /// Same steps as Button_cfBrowse_Click, for unconditional partials.
    /// </summary>
    private void Button_upBrowse_Click(object sender, EventArgs e)
    {
      UnconditionalPartial_PrintDesign_FullPath = CompUtility.BrowseForReportDesign(this,
        UnconditionalPartial_PrintDesign,
        String.Format(Resource.IDS_COMPL_SETTINGS_AP_PRINTLW_CAPTION, 
          String.Format(Resource.IDS_COMPL_SETTINGS_RPT_BROWSE_CAPTION, Resource.IDS_COMPL_SETTINGS_UNCONDITIONAL, Resource.IDS_COMPL_SETTINGS_PARTIAL)));
      UnconditionalPartial_PrintDesign = CompUtility.ReportNameForDB(UnconditionalPartial_PrintDesign_FullPath);
      textBox_upDesign.Text = CompUtility.ReportNameForDisplay(UnconditionalPartial_PrintDesign);
    }

    /// <summary>
    /// Emails one group with one design. It opens the AP and A/B master data files, resolves one
    /// vendor name and address across the group, makes the design path absolute and hands
    /// everything to the sender helper. Helper errors show in a message box and exceptions go to
    /// HandleException.
    /// </summary>
    private void SendTo(IEnumerable<ILienWaiverCompliance> lienWaivers, string printDesign)
    {
      string vendorName = "";
      string sendTo = "";

      FileOpenerUtility fileOpener = new FileOpenerUtility();
      // The finally block passes whatever value these hold to CloseDataFile, and it also restores
      // the cursor on every path.
      short handleApm = 0;
      short handleAbm = 0;

      // Assume print design is upgraded already

      try
      {
        // Derives from name and email of the primary vendor
        APMasterRepository apmRep = new APMasterRepository();
        // Each repository needs an open file handle and the company data folder before any lookup.
        handleApm = fileOpener.OpenDataFile("master", "apm");
        apmRep.OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, handleApm);
        ABMasterRepository abmRep = new ABMasterRepository();
        handleAbm = fileOpener.OpenDataFile("master", "abm");
        abmRep.OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, handleAbm);
        // Waivers with no primary vendor are skipped, and the name comes from the first vendor
        // seen. A vendor's address is its contact email, else its billing email, else its A/B
        // company email. Addresses compare case-insensitively, so two addresses differing only in
        // letter case keep the first. The first real mismatch blanks both name and address and
        // stops the loop.
        foreach (ILienWaiverCompliance lw in lienWaivers)
        {
          if (!string.IsNullOrEmpty(lw.PrimaryVendor))
          {
            // Set once; later vendors with matching addresses do not change it.
            if (string.IsNullOrEmpty(vendorName))
              vendorName = apmRep.GetVendorComboItemByVendor(lw.PrimaryVendor).Name;

            string vendorEmail;
            string vendorBillEmail;
            apmRep.GetVendorContactEmails(lw.PrimaryVendor, out vendorEmail, out vendorBillEmail);
            if (!string.IsNullOrEmpty(vendorEmail))
            {
              // roll with it
              if (string.IsNullOrEmpty(sendTo))
                sendTo = vendorEmail;
              else if (0 != string.Compare(sendTo, vendorEmail, true))
              {
                // mismatch; blank it all and roll with that
                sendTo = "";
                vendorName = "";
                break;
              }
              // Skips the billing and company tiers once a contact email is found.
              continue;
            }
            if (!string.IsNullOrEmpty(vendorBillEmail))
            {
              // roll with it
              if (string.IsNullOrEmpty(sendTo))
                sendTo = vendorBillEmail;
              else if (0 != string.Compare(sendTo, vendorBillEmail, true))
              {
                // mismatch; blank it all and roll with that
                sendTo = "";
                vendorName = "";
                break;
              }
              continue;
            }

            // fallback to the company record, in A/B
            string abEmail = abmRep.GetABCompany(apmRep.GetVendorABGUID(lw.PrimaryVendor)).EmailAddress;
            
            // Unlike the two tiers above, this one runs even when the company email is empty. An
            // empty value is kept when nothing is set yet, and against an existing address it
            // counts as a mismatch.
            if (string.IsNullOrEmpty(sendTo))
            {
              // roll with it
              sendTo = abEmail;
            }
            else if (0 != string.Compare(sendTo, abEmail, true))
            {
              // mismatch; blank it all and roll with that
              sendTo = "";
              vendorName = "";
              break;
            }
          }
        }

        // Now that we've (possibly) got the vendor related info, let's figure out the report...
        IntPtr hWnd = this.Handle;
        // HandleRef keeps the form referenced alongside its window handle for the SendToVendor
        // call.
        HandleRef hWndParent = new HandleRef(this, hWnd);

        // Make it an absolute path if it isn't
        printDesign = CompUtility.FullPathForReportDesignFilename(printDesign);

        // Do it
        Cursor.Current = Cursors.WaitCursor;
        String errorMsg = String.Empty;
        // Runs synchronously under the wait cursor. A false result with errorMsg filled is shown
        // to the user, not thrown.
        if (!m_lienWaiverSenderHelper.SendToVendor(hWndParent, printDesign, vendorName, sendTo, lienWaivers, out errorMsg))
        {
          MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      catch (Exception exc)
      {
        // Exceptions that no known handler takes are rethrown from here, out of SendTo.
        HandleException(exc);
      }
      finally
      {
        Cursor.Current = Cursors.Default;
        fileOpener.CloseDataFile(handleApm);
        fileOpener.CloseDataFile(handleAbm);
      }
    }

    /// <summary>
    /// This is a common routine for handling unexpected exceptions.
    /// </summary>
    /// <param name="ex">The unexpected exception.</param>
    void HandleException(Exception ex)
    {
      //  Check exceptions in the following order: DataAccess, sDatabase, specific, then general. 
      //  If it can't be handled by the predefined collection of handlers, report it as a general exception.
      bool bExceptionHandled;

      // A true result means this handler recognized and reported the exception, so the later
      // handlers are skipped.
      bExceptionHandled = Sage.Diagnostics.ReportErrorExceptionHandler.HandleException(ex, Sage.AOF.Constants.DataAccessExceptionHandler, "Error", TaskMessageBox.ReportError);

      if (!bExceptionHandled)
      {
        bExceptionHandled = new PervasiveExceptionHandler().HandleException(ex, "Error", TaskMessageBox.ReportError);
      }

      if (!bExceptionHandled)
      {
        // The exception is traced with its type and message before it propagates to the caller.
        ErrorTrace.WriteLine(this, "Unexpected exception, {0}. {1}", ex.GetType().ToString(), ex.Message);
        throw ex;
      }
    }


    /// <summary>
    /// Disables the form first so no second action can start. If the full-path design needs an
    /// upgrade, nothing runs and the form is re-enabled at once. A send runs synchronously and
    /// re-enables right after. A print passes the short design name and the IDs, and re-enabling
    /// waits for the form manager's callback.
    /// </summary>
    private void Button_cfPrintSend_Click(object sender, EventArgs e)
    {
      IsPrinting(true);
      if (!CompUtility.DoesReportNeedUpgrade(ConditionalFinal_PrintDesign_FullPath))
      {
        if (!_doPrint) {
          try { SendTo(_ConditionalFinals, ConditionalFinal_PrintDesign_FullPath); }
          finally { PrintingCompleted(); }  // Return UI to normal function
        }
        else
        {
          // IDs are copied in query order into the double array that PrintLienWaivers takes, so
          // waivers with IDs 10, 11 and 12 give {10, 11, 12}.
          int count = _ConditionalFinals.Count();
          if (0 < count) {
            double[] idArray = new double[count];
            int ndx = 0;
            foreach (ILienWaiverCompliance lw in _ConditionalFinals) {
              idArray[ndx] = lw.LienWaiverId;
              ++ndx;
            }
            subComplianceFormMgr.PrintLienWaivers(idArray, ConditionalFinal_PrintDesign,  
              // Use a call back to know that printing is complete
              new Action(PrintingCompleted));
          }
        }
      }
      else
        PrintingCompleted();
    }

    /// <summary>
    /// Same flow as Button_cfPrintSend_Click, for conditional partials.
    /// </summary>
    private void Button_cpPrintSend_Click(object sender, EventArgs e)
    {
      IsPrinting(true);
      if (!CompUtility.DoesReportNeedUpgrade(ConditionalPartial_PrintDesign_FullPath))
      {
        if (!_doPrint) {
          try { SendTo(_ConditionalPartials, ConditionalPartial_PrintDesign_FullPath); }
          finally { PrintingCompleted(); }  // Return UI to normal function
        }
        else
        {
          int count = _ConditionalPartials.Count();
          if (0 < count) {
            double[] idArray = new double[count];
            int ndx = 0;
            foreach (ILienWaiverCompliance lw in _ConditionalPartials) {
              idArray[ndx] = lw.LienWaiverId;
              ++ndx;
            }
            subComplianceFormMgr.PrintLienWaivers(idArray, ConditionalPartial_PrintDesign,
              // Use a call back to know that printing is complete
              new Action(PrintingCompleted));
          }
        }
      }
      else
        PrintingCompleted();
    }

    /// <summary>
    /// Same flow as Button_cfPrintSend_Click, for unconditional finals.
    /// </summary>
    private void Button_ufPrintSend_Click(object sender, EventArgs e)
    {
      IsPrinting(true);
      if (!CompUtility.DoesReportNeedUpgrade(UnconditionalFinal_PrintDesign_FullPath))
      {
        if (!_doPrint) {
          try { SendTo(_UnconditionalFinals, UnconditionalFinal_PrintDesign_FullPath); }
          finally { PrintingCompleted(); }  // Return UI to normal function
        }
        else
        {
          int count = _UnconditionalFinals.Count();
          if (0 < count) {
            double[] idArray = new double[count];
            int ndx = 0;
            foreach (ILienWaiverCompliance lw in _UnconditionalFinals) {
              idArray[ndx] = lw.LienWaiverId;
              ++ndx;
            }
            subComplianceFormMgr.PrintLienWaivers(idArray, UnconditionalFinal_PrintDesign,
              // Use a call back to know that printing is complete
              new Action(PrintingCompleted));
          }
        }
      }
      else
        PrintingCompleted();
    }

    /// <summary>
    /// Same flow as Button_cfPrintSend_Click, for unconditional partials.
    /// </summary>
    private void Button_upPrintSend_Click(object sender, EventArgs e)
    {
      IsPrinting(true);
      if (!CompUtility.DoesReportNeedUpgrade(UnconditionalPartial_PrintDesign_FullPath))
      {
        if (!_doPrint) {
          try { SendTo(_UnconditionalPartials, UnconditionalPartial_PrintDesign_FullPath); }
          finally { PrintingCompleted(); }  // Return UI to normal function
        }
        else
        {
          int count = _UnconditionalPartials.Count();
          if (0 < count) {
            double[] idArray = new double[count];
            int ndx = 0;
            foreach (ILienWaiverCompliance lw in _UnconditionalPartials) {
              idArray[ndx] = lw.LienWaiverId;
              ++ndx;
            }
            subComplianceFormMgr.PrintLienWaivers(idArray, UnconditionalPartial_PrintDesign,
              // Use a call back to know that printing is complete
              new Action(PrintingCompleted));
          }
        }
      }
      else
        PrintingCompleted();
    }

    /// <summary>
    /// Disabling the form blocks every control, Close included, while an action runs. The flag
    /// stops FormClosing from closing it by other means.
    /// </summary>
    private void IsPrinting(bool bPrinting)
    {
      // Disable the stuffs on the widget
      _isPrinting = bPrinting;
      this.Enabled = !bPrinting;
    }

    /// <summary>
    /// Passed as the print completion callback, and called directly after sends and after upgrade
    /// refusals.
    /// </summary>
    private void PrintingCompleted()
    {
      // Now back to normal
      IsPrinting(false);
    }

    /// <summary>
    /// Closing comes from the button's DialogResult of Cancel, set in the designer, so this handler
    /// has nothing to do; FormClosing can still cancel the close.
    /// </summary>
    private void Button_close_Click(object sender, EventArgs e)
    {
    }

    private void PictureBoxHelp_Click(object sender, EventArgs e)
    {
      // Both modes use the same help file and differ only in the topic page.
      if (Help != null)
      {
        if (_doPrint)
        {
          Help.FormHelpFile = "ap.chm";
          Help.FormHelpTopicPage = "compliance/win_print_LW.htm";
          Help.Parent = null;
        }
        else
        {
          Help.FormHelpFile = "ap.chm";
          Help.FormHelpTopicPage = "compliance/win_send_LW.htm";
          Help.Parent = null;
        }
        Help.ShowFormHelp();
      }
    }

    /// <summary>
    /// Guards every close path while an action is marked as running.
    /// </summary>
    private void ComplianceLienWaiverPrintingSendingModalForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (_isPrinting)
      {
        MessageBox.Show("Cannot close this window while printing is in progress.");
        e.Cancel = true;
      }
    }

  }
}
