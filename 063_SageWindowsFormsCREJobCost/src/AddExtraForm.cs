/*
 * Dialog for entering an extra ID and description for a job: a new extra, or an existing one whose
 * ID is passed in and then locked. Construction copies the extra table out of the working set's
 * DataSet, inserts a blank row at index 0, and binds the edit boxes to that row through the
 * control extender. It then stores the form's controls, extender and table in the working set and
 * activates the AOF agents. OK reads the values back from row 0 and checks that the description is
 * filled in. For a new extra it also checks that no other row has the same job and extra, then
 * exposes the values through ExtraID and ExtraDescription.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using System.Collections;
using System.Data;
using System.IO;
using Sage.Windows.Forms;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.MINOVIO;
using Sage.Windows.Forms.CRE;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Business.CRE;
using Sage.UI.Help;
using Sage.AOF;
using Sage.Configuration;
using Sage.ELNETIA.JobCost.Public;
using Sage.Data.CRE;

namespace Sage.Windows.Forms.CRE.JobCost
{
  /// <summary>
  ///		Dialog for adding or editing an extra.
  /// </summary>
  public class AddExtraForm : WindowStatePersistForm
  {
    private string _jobID;
    private string _extra;
    private string _description;
    /// <summary>
    /// Copy of the working set's extra table. Row 0 is the blank row the form edits; rows from
    /// index 1 on are the existing extras used by the duplicate check.
    /// </summary>
    private DataTable _temp;
    private TextService _txtSvc;
    private Sage.UI.Help.HelpProvider _jcHelpProvider;

    //Our WorkingSet to pass the DataTable information back to the JobStructureController
    private Sage.AOF.WorkingSet _ws;

    //Names for our Xml file and corresponding Xml Tags

    //Our TextServices manifest;
    string textServicesPath
    {
      // Built fresh on each read; _InitializeForm reads it once to create the TextService.
      get { return Path.Combine(Sage.Configuration.LibraryManager.SharedConfigLocation, @"Utilities\JobCentralInfo.xml"); }
    }
    /// <summary>
    /// These keys are joined before lookup, so PAGE_TAG + REQ_FIELD_MSG asks the TextService for
    /// "//JobStructurePage//RequiredEntryMessage".
    /// </summary>
    const string PAGE_TAG = "//JobStructurePage";
    const string MESSAGES_TAG = "//Messages";
    const string REQ_EXTRA_TAG = "//JC0001";
    const string INVALID_EXTRA_TAG = "//JC0002";
    const string REQ_DESC_TAG = "//JC0003";
    const string REQ_FIELD_MSG = "//RequiredEntryMessage";
    const string REQ_FIELD_CAPTION = "//RequiredEntryMessageCaption";
    /// <summary>
    /// In edit mode this starts as the ID passed in. On OK it is overwritten from row 0, and that
    /// happens before the duplicate check, so it changes even when the check fails.
    /// </summary>
    public string ExtraID
    {
      get { return _extra; }
    }

    public string ExtraDescription
    {
      get { return _description; }
    }

    /// <summary>
    /// Compared with column 0 of each row in _ValidExtra, so changing it after construction changes
    /// which rows count as duplicates.
    /// </summary>
    public string JobID
    {
      get { return _jobID; }
      set { _jobID = value; }
    }

    #region Constructors
    public AddExtraForm(string jobID, Sage.AOF.WorkingSet ws)
    {
      _ws = ws;
      _jobID = jobID;
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      _InitializeForm();

      _InitializeHelp();
    }
    /// <summary>
    /// Constructor for editing an extra.
    /// </summary>
    public AddExtraForm(string jobID, string extraID, Sage.AOF.WorkingSet ws)
    {
      _ws = ws;
      _jobID = jobID;
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // Must be set before _InitializeForm, which uses a non-empty value to fill and lock the
      // extra box.
      _extra = extraID;
      _InitializeForm();

      _InitializeHelp();
    }
    #endregion

    #region Dispose(bool disposing)
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Only on an explicit dispose are the designer container and the four agent and extender
      // objects released.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
        if (this.addExtraControlInitializationAgent != null)
        {
          this.addExtraControlInitializationAgent.Dispose();
        }
        if (this.addExtraFormattingAgent != null)
        {
          this.addExtraFormattingAgent.Dispose();
        }
        if (this.addExtraControlExtender != null)
        {
          this.addExtraControlExtender.Dispose();
        }
        if (this.addExtraFormValidationManagerAgent != null)
        {
          this.addExtraFormValidationManagerAgent.Dispose();
        }
      }
      base.Dispose(disposing);
    }//end Dispose(bool disposing)
    #endregion Dispose(bool disposing)

    #region Component Designer Generated Code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      ResourceManager resources = new ResourceManager(typeof(AddExtraForm));
      this._extraLbl = new System.Windows.Forms.Label();
      this._extraEdt = new System.Windows.Forms.TextBox();
      this._descriptionLbl = new System.Windows.Forms.Label();
      this._descriptionEdt = new System.Windows.Forms.TextBox();
      this._okBtn = new System.Windows.Forms.Button();
      this._cancelBtn = new Sage.Windows.Forms.Controls.SuperTargetButton();
      this._helpBtn = new System.Windows.Forms.Button();
      this.addExtraControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
      this.addExtraControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
      this.addExtraFormattingAgent = new Sage.Business.CRE.FormattingAgent();
      this.addExtraFormValidationManagerAgent = new Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion();
      ((System.ComponentModel.ISupportInitialize)(this.addExtraControlExtender)).BeginInit();
      this.SuspendLayout();
      // 
      // _extraLbl
      // 
      this.addExtraControlExtender.SetColumnName(this._extraLbl, "Extra");
      this._extraLbl.Location = new System.Drawing.Point(15, 25);
      this.addExtraControlExtender.SetMappingName(this._extraLbl, "EXTRA");
      this._extraLbl.Name = "_extraLbl";
      this._extraLbl.Size = new System.Drawing.Size(170, 16);
      this.addExtraControlExtender.SetSourceTableName(this._extraLbl, "JCM_MASTER_EXTRA");
      this._extraLbl.TabIndex = 0;
      this.addExtraControlExtender.SetTableName(this._extraLbl, "JCM_MASTER_EXTRA");
      this._extraLbl.Tag = "1";
      this._extraLbl.Text = "[15I]:";
      this._extraLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // _extraEdt
      // 
      this._extraEdt.BackColor = System.Drawing.SystemColors.Window;
      this.addExtraControlExtender.SetColumnName(this._extraEdt, "Extra");
      this._extraEdt.Location = new System.Drawing.Point(190, 23);
      this.addExtraControlExtender.SetMappingName(this._extraEdt, "EXTRA");
      this._extraEdt.Name = "_extraEdt";
      this.addExtraControlExtender.SetSourceTableName(this._extraEdt, "JCM_MASTER_EXTRA");
      this._extraEdt.TabIndex = 1;
      this.addExtraControlExtender.SetTableName(this._extraEdt, "JCM_MASTER_EXTRA");
      this._extraEdt.Tag = "1";
      this._extraEdt.Text = "";
      // 
      // _descriptionLbl
      // 
      this.addExtraControlExtender.SetColumnName(this._descriptionLbl, "Description");
      this._descriptionLbl.Location = new System.Drawing.Point(300, 25);
      this.addExtraControlExtender.SetMappingName(this._descriptionLbl, "XDESC");
      this._descriptionLbl.Name = "_descriptionLbl";
      this._descriptionLbl.Size = new System.Drawing.Size(75, 16);
      this.addExtraControlExtender.SetSourceTableName(this._descriptionLbl, "JCM_MASTER_EXTRA");
      this._descriptionLbl.TabIndex = 2;
      this.addExtraControlExtender.SetTableName(this._descriptionLbl, "JCM_MASTER_EXTRA");
      this._descriptionLbl.Tag = "2";
      this._descriptionLbl.Text = "Description:";
      this._descriptionLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // _descriptionEdt
      // 
      this._descriptionEdt.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
      this.addExtraControlExtender.SetColumnName(this._descriptionEdt, "Description");
      this._descriptionEdt.Location = new System.Drawing.Point(380, 23);
      this.addExtraControlExtender.SetMappingName(this._descriptionEdt, "XDESC");
      this._descriptionEdt.Name = "_descriptionEdt";
      this._descriptionEdt.Size = new System.Drawing.Size(190, 20);
      this.addExtraControlExtender.SetSourceTableName(this._descriptionEdt, "JCM_MASTER_EXTRA");
      this._descriptionEdt.TabIndex = 3;
      this.addExtraControlExtender.SetTableName(this._descriptionEdt, "JCM_MASTER_EXTRA");
      this._descriptionEdt.Tag = "2";
      this._descriptionEdt.Text = "";
      // 
      // _okBtn
      // 
      this._okBtn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.addExtraControlExtender.SetColumnName(this._okBtn, null);
      this._okBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this._okBtn.Location = new System.Drawing.Point(324, 64);
      this.addExtraControlExtender.SetMappingName(this._okBtn, null);
      this._okBtn.Name = "_okBtn";
      this._okBtn.Size = new System.Drawing.Size(75, 24);
      this.addExtraControlExtender.SetSourceTableName(this._okBtn, null);
      this._okBtn.TabIndex = 4;
      this.addExtraControlExtender.SetTableName(this._okBtn, null);
      this._okBtn.Tag = "10003";
      this._okBtn.Text = "&OK";
      this._okBtn.Click += new System.EventHandler(this._okBtn_Click);
      // 
      // _cancelBtn
      // 
      this._cancelBtn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.addExtraControlExtender.SetColumnName(this._cancelBtn, null);
      this._cancelBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this._cancelBtn.Location = new System.Drawing.Point(412, 64);
      this.addExtraControlExtender.SetMappingName(this._cancelBtn, null);
      this._cancelBtn.Name = "_cancelBtn";
      this._cancelBtn.Size = new System.Drawing.Size(75, 24);
      this.addExtraControlExtender.SetSourceTableName(this._cancelBtn, null);
      this._cancelBtn.TabIndex = 5;
      this.addExtraControlExtender.SetTableName(this._cancelBtn, null);
      this._cancelBtn.Tag = "10001";
      this._cancelBtn.Text = "&Cancel";
      this._cancelBtn.Click += new System.EventHandler(this._cancelBtn_Click);
      // 
      // _helpBtn
      // 
      this._helpBtn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.addExtraControlExtender.SetColumnName(this._helpBtn, null);
      this._helpBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this._helpBtn.Location = new System.Drawing.Point(492, 64);
      this.addExtraControlExtender.SetMappingName(this._helpBtn, null);
      this._helpBtn.Name = "_helpBtn";
      this._helpBtn.Size = new System.Drawing.Size(75, 24);
      this.addExtraControlExtender.SetSourceTableName(this._helpBtn, null);
      this._helpBtn.TabIndex = 6;
      this.addExtraControlExtender.SetTableName(this._helpBtn, null);
      this._helpBtn.Tag = "10002";
      this._helpBtn.Text = "&Help";
      this._helpBtn.Click += new System.EventHandler(this._helpBtn_Click);
      // 
      // addExtraControlInitializationAgent
      // 
      this.addExtraControlInitializationAgent.ControlContainer = "addExtraControlContainer";
      this.addExtraControlInitializationAgent.ControlExtender = "addExtraControlExtender";
      this.addExtraControlInitializationAgent.InstanceName = "ControlInitializationAgent";
      this.addExtraControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.Managed;
      // 
      // addExtraFormattingAgent
      // 
      this.addExtraFormattingAgent.DataSetWorkingSetName = "";
      this.addExtraFormattingAgent.DataTableWorkingSetName = "JCM_MASTER_EXTRA";
      this.addExtraFormattingAgent.InstanceName = "FormattingAgent";
      this.addExtraFormattingAgent.SourceTableName = "JCM_MASTER_EXTRA";
      // 
      // addExtraFormValidationManagerAgent
      // 
      this.addExtraFormValidationManagerAgent.CancelValidationControlList.Add(this._cancelBtn);
      this.addExtraFormValidationManagerAgent.CancelValidationControlList.Add(this._helpBtn);
      this.addExtraFormValidationManagerAgent.ControlExtender = "addExtraControlExtender";
      this.addExtraFormValidationManagerAgent.InstanceName = "FormValidationManagerAgentSyncfusion";
      this.addExtraFormValidationManagerAgent.ParentContainer = this;
      this.addExtraFormValidationManagerAgent.StickMessages = false;
      // 
      // AddExtraForm
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(592, 111);
      this.addExtraControlExtender.SetColumnName(this, null);
      this.Controls.Add(this._helpBtn);
      this.Controls.Add(this._cancelBtn);
      this.Controls.Add(this._okBtn);
      this.Controls.Add(this._descriptionEdt);
      this.Controls.Add(this._extraEdt);
      this.Controls.Add(this._descriptionLbl);
      this.Controls.Add(this._extraLbl);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.addExtraControlExtender.SetMappingName(this, null);
      this.MaximumSize = new System.Drawing.Size(700, 250);
      this.MinimumSize = new System.Drawing.Size(500, 145);
      this.Name = "AddExtraForm";
      this.addExtraControlExtender.SetSourceTableName(this, null);
      this.StartPosition = FormStartPosition.Manual;
      this.addExtraControlExtender.SetTableName(this, null);
      this.Text = "Add [15I]";
      ((System.ComponentModel.ISupportInitialize)(this.addExtraControlExtender)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    #region Control Events
    private void _okBtn_Click(object sender, System.EventArgs e)
    {
      if (_descriptionEdt.Text.Length == 0)
      {
        // The message and caption are looked up in the TextService each time OK is pressed with an
        // empty description, and focus returns to that box.
        string message = _txtSvc.GetText(PAGE_TAG + REQ_FIELD_MSG);
        string caption = _txtSvc.GetText(PAGE_TAG + REQ_FIELD_CAPTION);
        System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        _descriptionEdt.Focus();
        return;
      }
      DataRow temp;
      // Row 0 is the blank row inserted in _InitializeForm and bound to the edit boxes, so its
      // column 1 holds the typed extra and column 2 the description.
      temp = _temp.Rows[0];
      _extra = temp[1].ToString();
      _description = temp[2].ToString();
     
      // A read-only extra box means edit mode, where the ID is the existing one and would match
      // its own row, so the uniqueness check runs only when adding.
      if (!_extraEdt.ReadOnly && !_ValidExtra()) //for existing rows, no need to validate Unique Extra
      {
        string errorMessage = "Extra alreay exists.  Please enter another extra.";
        System.Windows.Forms.MessageBox.Show(errorMessage, "Invalid Entry", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        _extraEdt.Focus();
        return;
      }
      DialogResult = System.Windows.Forms.DialogResult.OK;
      Close();
    }

    /// <summary>
    /// Closes with Cancel without reading row 0, so ExtraID and ExtraDescription keep whatever they
    /// held before.
    /// </summary>
    private void _cancelBtn_Click(object sender, System.EventArgs e)
    {
      DialogResult = System.Windows.Forms.DialogResult.Cancel;
      Close();
    }

    private void _helpBtn_Click(object sender, System.EventArgs e)
    {
      _jcHelpProvider.ShowFormHelp();
    }
    #endregion //Control Events

    #region InitializeForm
    private void _InitializeForm()
    {
      FormattingService fs = new FormattingService();
      this.Text = fs.ReplaceDescriptions(this.Text);

      //Initialize our TextService
      _txtSvc = new TextService(textServicesPath);

      //Initialize our DataTable
      _temp = new DataTable();
      // Edit mode: show the passed ID read-only on the Info background so it cannot be changed.
      if (_extra != null && _extra.Length != 0)
      {
        _extraEdt.Text = _extra;
        _extraEdt.ReadOnly = true;
        _extraEdt.BackColor = SystemColors.Info;
      }
      //Get our Extra's DataTable
      System.Data.DataSet ds = (System.Data.DataSet)_ws.GetValue(JCServiceConstants.DataSetName);
      DataTable table = ds.Tables[JCServiceConstants.ExtraTableName];
      // The form edits this copy, not the shared table; the formatting agent below still receives
      // the original table.
      _temp = table.Copy();
      DataTableValidationController validationController = (DataTableValidationController)_ws.GetValue("ExtraValidationController");
      // The validation controller is switched off only around the blank-row insert and switched
      // back on straight after.
      validationController.EnableRowChangingValidation = false;
      validationController.EnableColumnChangingValidation = false;
      //Artificially insert a row so that the superform uses the _temp table as it's DataTable
      DataRow newRow = _temp.NewRow();
      // Inserting at index 0 rather than appending keeps the edited row in a fixed place that the
      // OK handler and _ValidExtra rely on.
      _temp.Rows.InsertAt(newRow, 0);
      //Reconnect our ValidationController's edits
      validationController.EnableRowChangingValidation = true;
      validationController.EnableColumnChangingValidation = true;

      // Drives the AOF part of this form and binding via the Extender
      addExtraControlExtender.UseDataTable(_temp);

      //Initialize the required fields
      RequiredControlEntryExtender reqExtender = new RequiredControlEntryExtender();
      //Set our id textbox as being required
      reqExtender.SetRequired(_extraEdt, true);
      reqExtender.SetRequired(_descriptionEdt, true);
      // Cancel and Help are the same two buttons placed in the validation manager's cancel list;
      // the capacity of 1 simply grows to hold both.
      ArrayList superControls = new ArrayList(1);
      superControls.Add(_cancelBtn);
      superControls.Add(_helpBtn);
      reqExtender.SuperTargetControls = superControls;
      reqExtender.SetHostControl(this);

      // Sets the WorkingSet Controls collection propery for the Control Initialization Agent
      this._ws.SetValue(this.addExtraControlInitializationAgent.ControlContainer,
        this.Controls);

      // Sets the WorkingSet ControlExtender property for the Control Initialization Agent
      this._ws.SetValue(this.addExtraControlInitializationAgent.ControlExtender,
        this.addExtraControlExtender);

      // Sets the WorkingSet Table property for the Formatting Agent
      this._ws.SetValue(this.addExtraFormattingAgent.DataTableWorkingSetName,
        table);

      this.addExtraFormattingAgent.SourceTableName = "JCM_MASTER_EXTRA";

      // The working set values above are stored before these Activate calls. The agents are
      // activated in order: control initialization, validation manager, then formatting.
      this.addExtraControlInitializationAgent.Activate(this._ws);

      // ValidationManager
      this.addExtraFormValidationManagerAgent.Activate(this._ws);

      // Formatting
      this.addExtraFormattingAgent.Activate(this._ws);
    }
    #endregion //InitializeForm

    #region _ValidExtra()
    private bool _ValidExtra()
    {
      int i;
      DataRow tempRow;
      // Starts at 1 to skip the edited row itself. For example, with job "100" and extra "A", any
      // later row holding "100" in column 0 and "A" in column 1 returns false. A copied table with
      // no rows leaves only row 0, so the result is true.
      for (i = 1; i < _temp.Rows.Count; i++)
      {
        tempRow = _temp.Rows[i];
        if (tempRow[0].ToString() == _jobID && tempRow[1].ToString() == _extra)
        {
          //we have a match, need to report the validation error.
          return false;
        }
      }
      //Able to add the extra with no issues
      return true;
    }
    #endregion //_ValidExtra()

    #region Help
    /// <summary>
    /// Runs after _InitializeForm. Each control gets a null help file, presumably falling back to
    /// the form's JC.CHM, and its own page: the label and box for a field share one anchor.
    /// </summary>
    private void _InitializeHelp()
    {
      _jcHelpProvider = new Sage.UI.Help.HelpProvider();
      this._jcHelpProvider.FormHelpFile = "JC.CHM";
      this._jcHelpProvider.Parent = this;
      this._jcHelpProvider.SetHelpFile(this._extraEdt, null);
      this._jcHelpProvider.SetHelpPage(this._extraEdt, "EXTRAS\\40401_0.htm#40401_1");
      this._jcHelpProvider.SetHelpFile(this._extraLbl, null);
      this._jcHelpProvider.SetHelpPage(this._extraLbl, "EXTRAS\\40401_0.htm#40401_1");
      this._jcHelpProvider.SetHelpFile(this._descriptionEdt, null);
      this._jcHelpProvider.SetHelpPage(this._descriptionEdt, "EXTRAS\\40401_0.htm#40401_2");
      this._jcHelpProvider.SetHelpFile(this._descriptionLbl, null);
      this._jcHelpProvider.SetHelpPage(this._descriptionLbl, "EXTRAS\\40401_0.htm#40401_2");
      this._jcHelpProvider.SetHelpFile(this._okBtn, null);
      this._jcHelpProvider.SetHelpPage(this._okBtn, "ALIASES\\38_10003.htm");
      this._jcHelpProvider.SetHelpFile(this._cancelBtn, null);
      this._jcHelpProvider.SetHelpPage(this._cancelBtn, "ALIASES\\38_10001.htm");
      this._jcHelpProvider.SetHelpFile(this._helpBtn, null);
      this._jcHelpProvider.SetHelpPage(this._helpBtn, "ALIASES\\38_10002.htm");
    }
    #endregion

    #region Private Members
    private Sage.Windows.Forms.AOF.AgentControlExtender addExtraControlExtender;
    private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent addExtraControlInitializationAgent;
    private Sage.Business.CRE.FormattingAgent addExtraFormattingAgent;
    private Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion addExtraFormValidationManagerAgent;
    private System.Windows.Forms.Label _extraLbl;
    private System.Windows.Forms.TextBox _extraEdt;
    private System.Windows.Forms.Label _descriptionLbl;
    private System.Windows.Forms.TextBox _descriptionEdt;
    private System.Windows.Forms.Button _okBtn;
    private Sage.Windows.Forms.Controls.SuperTargetButton _cancelBtn;
    private System.Windows.Forms.Button _helpBtn;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    #endregion
  }//end class AddExtraForm
}//end namespace
