using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Sage.Windows.Forms.CRE.AccountsPayable.Resources;

using Syncfusion.Windows.Forms;
using Sage.UI.WindowsAPI;
using Sage.AOF;
using Sage.Data;
using Sage.Data.CRE;
using Sage.Data.CRE.AccountsPayable;
using Sage.Data.AOF;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.Controls;

using Sage.Business.CRE;
using Sage.Data.CRE.Transactional;
using tsxCoreManaged;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
	/// <summary>
	/// Summary description for CreditCardSetup.
	/// </summary>
	[CLSCompliant(false)]
	public partial class CreditCardSetup : GetMessageHookForm
	{
		/*****************************************************
	    // Private data
	    *****************************************************/
    private bool _auditActivity = true;
		TaskSession _taskSession = new TaskSession();
		DataTable _creditCardTable;
		CreditCardEntity _creditCardEntity;
	  private Interop.APPresentationLayer.CreditCardComUtility _creditCardUtility = new Interop.APPresentationLayer.CreditCardComUtilityClass();
	  private FormattingService _fs = new FormattingService();


    BindingNumber<System.Byte> _monthBindingNumber = new BindingNumber<System.Byte>();
    BindingNumber<System.UInt16> _yearBindingNumber = new BindingNumber<System.UInt16>();
    BindingNumber<System.Double> _creditLimitBindingNumber = new BindingNumber<System.Double>();

		#region Constructor/Destructor
    /// <summary>
    /// The constructor
    /// </summary>
    public CreditCardSetup()
    {
      ////The EnableHook=true should be mentioned as the first statement in the constructor as the base GetMessageHookForm class will internally use this event.
      EnableHook = true;
      InitializeComponent();
      // Initialize the icon, which we have to manually handle to clean up resources
      InitializeIcon();
    }
	  ~CreditCardSetup()
	  {
	    Dispose(false);
	  }
		#endregion
    // Native methods
    [DllImport("Shell32", CharSet=CharSet.Auto)]
    internal static extern int ExtractIconEx([MarshalAs(UnmanagedType.LPTStr)] string lpszFile, int nIconIndex, IntPtr[] phIconLarge, IntPtr[] phIconSmall, int nIcons);

    [DllImport("user32.dll", CharSet=CharSet.Auto)]
    internal static extern bool DestroyIcon(IntPtr phIcon);

    // Initialize the icon that will be used to stand for the built-in application
    IntPtr _hIcon = IntPtr.Zero;
    System.Drawing.Icon _icon = null;
    void InitializeIcon()
    {
      IntPtr[] pIcons = new IntPtr[1] { IntPtr.Zero };
      int nIcons = 0;
      nIcons = ExtractIconEx(System.Windows.Forms.Application.ExecutablePath, 0, null, pIcons, 1);
      if (pIcons[0] != IntPtr.Zero)
      {
        _hIcon = pIcons[0];
        _icon = System.Drawing.Icon.FromHandle(_hIcon);
      }
    }
		#region Form EventHandlers
		/// <summary>
		/// Form Load event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CreditCardSetup_Load(object sender, System.EventArgs e)
		{
      //set icon
      if(_icon != null)
      {
        this.Icon = _icon;
      }
      bool taskStarted = _creditCardUtility.StartTask();
      if (!taskStarted)
      {
        Close();
        return;
      }
      _auditActivity = _creditCardUtility.IsAuditActivityActive();
      _creditCardEntity = new CreditCardEntity(_auditActivity, _creditCardUtility);
			_creditCardTable = _creditCardEntity.GetAllCreditCards();
			InitializeControls();
			InitializeBindings();
		}
    
		private void InitializeControls()
		{
			minovioBindingNavigator.ParentForm = this; 
			_taskSession.AddValue("ControlContainer", this.Controls);
			_taskSession.AddValue("ControlExtender", agentControlExtender);
			agentControlExtender.SetMappingName(creditCardTextBox, CCConstants.CreditCard);
			agentControlExtender.SetSourceTableName(creditCardTextBox, CCConstants.CreditCardDataTableName);
			agentControlExtender.SetMappingName(nameTextBox, CCConstants.Name);
			agentControlExtender.SetSourceTableName(nameTextBox, CCConstants.CreditCardDataTableName);
			agentControlExtender.SetMappingName(ThisYearAmtPurchasedTextBox, CCConstants.YearToDateAmt);
			agentControlExtender.SetSourceTableName(ThisYearAmtPurchasedTextBox, CCConstants.CreditCardDataTableName);
			agentControlExtender.SetMappingName(NextYearAmtPurchasedTextBox, CCConstants.NextYearAmt);
			agentControlExtender.SetSourceTableName(NextYearAmtPurchasedTextBox, CCConstants.CreditCardDataTableName);
			agentControlExtender.SetMappingName(LastYearAmtPurchasedTextBox, CCConstants.LastYearAmt);
			agentControlExtender.SetSourceTableName(LastYearAmtPurchasedTextBox, CCConstants.CreditCardDataTableName);
			agentControlExtender.SetMappingName(OutstandingBalanceTextBox, CCConstants.OutstandingAmt);
			agentControlExtender.SetSourceTableName(OutstandingBalanceTextBox, CCConstants.CreditCardDataTableName);
			agentControlExtender.SetMappingName(TelephoneTextBox, CCConstants.Phone);
			agentControlExtender.SetSourceTableName(TelephoneTextBox, CCConstants.CreditCardDataTableName);
			controlInitializationAgent.Activate(_taskSession);

      object obj = _taskSession.GetValue("FormattingService");
      if (obj != null)
      {
        FormattingService fs = obj as FormattingService;
        if (fs != null)
        {
          Text = fs.ReplaceDescriptions(Text);
        }
      }

			// Set the IsNullDate property.
			IssueDateTimePickerExt2.IsNullDate = true;
          
          //Set the parent for the HelpProvider.
        helpProvider.Parent = this;

    }

		private void InitializeBindings()
		{
			// Bind controls to data
      if (_creditCardTable != null)
      {
        creditCardBindingSource.DataSource = _creditCardTable;
        creditCardBindingSource.Sort = CCConstants.Vendor + ", " + CCConstants.CreditCard + " ASC";
        minovioBindingNavigator.BindingSource = creditCardBindingSource;
        minovioBindingNavigator.NavigatorExtension = new CreditCardNavigatorExtension(creditCardBindingSource, _creditCardUtility, Handle, this);
        minovioBindingNavigator.BeforeRowChangeHandler = new MinovioBindingNavigatorEventHandlers(MINOVIOBindingNavigator_OnBeforeRowChange);
        minovioBindingNavigator.BeforeAddNewHandler = new MinovioBindingNavigatorEventHandlers(MINOVIOBindingNavigator_OnBeforeAddNew);
        minovioBindingNavigator.BeforeDeleteHandler = new MinovioBindingNavigatorEventHandlers(MINOVIOBindingNavigator_OnBeforeDelete);
        minovioBindingNavigator.AddNewObjectHandler = new MinovioBindingNavigatorAddNewEventHandlers(MINOVIOBindingNavigator_AddNewObject);

        // Set up our bindings

        issuerTextBox.DataBindings.Add(new Binding("Text", this.creditCardBindingSource, CCConstants.Vendor, true));
        creditCardTextBox.DataBindings.Add(new Binding("Text", this.creditCardBindingSource, CCConstants.CreditCard, true));
        nameTextBox.DataBindings.Add(new Binding("Text", this.creditCardBindingSource, CCConstants.Name, true));
        InactiveCheckBox.DataBindings.Add(new Binding("Checked", this.creditCardBindingSource, CCConstants.Inactive, true));
        ThisYearAmtPurchasedTextBox.DataBindings.Add(new Binding("Text", this.creditCardBindingSource, CCConstants.YearToDateAmt, true));
        LastYearAmtPurchasedTextBox.DataBindings.Add(new Binding("Text", this.creditCardBindingSource, CCConstants.LastYearAmt, true));
        NextYearAmtPurchasedTextBox.DataBindings.Add(new Binding("Text", this.creditCardBindingSource, CCConstants.NextYearAmt, true));
        OutstandingBalanceTextBox.DataBindings.Add(new Binding("Text", this.creditCardBindingSource, CCConstants.OutstandingAmt, true));
        IssueDateTimePickerExt2.DataBindings.Add(new Binding("Value", this.creditCardBindingSource, CCConstants.IssueDate, true));

        Binding monthBinding = new Binding("Text", this.creditCardBindingSource, CCConstants.ExpirationMonth, true);                             
        monthBinding.Parse += new ConvertEventHandler(_monthBindingNumber.GenericParse);
        monthBinding.Format += new ConvertEventHandler(_monthBindingNumber.GenericFormat);
        ExpirationMonthTextBox.DataBindings.Add(monthBinding);                    
        _monthBindingNumber.MinValue = 0;
        _monthBindingNumber.MaxValue = 12;
        ExpirationMonthTextBox.Validating += new System.ComponentModel.CancelEventHandler(_monthBindingNumber.GenericMinMaxValidating);

        Binding yearBinding = new Binding("Text", this.creditCardBindingSource, CCConstants.ExpirationYear, true);
        yearBinding.Parse += new ConvertEventHandler(_yearBindingNumber.GenericParse);
        yearBinding.Format += new ConvertEventHandler(_yearBindingNumber.GenericFormat);
        ExpirationYearTextBox.DataBindings.Add(yearBinding);
        _yearBindingNumber.MinValue = 0000;
        _yearBindingNumber.MaxValue = 9999;
        ExpirationYearTextBox.Validating += new System.ComponentModel.CancelEventHandler(_yearBindingNumber.GenericMinMaxValidating);

        Binding creditLimitBinding = new Binding("Text", this.creditCardBindingSource, CCConstants.CreditLimit, true);
        creditLimitBinding.Parse += new ConvertEventHandler(_creditLimitBindingNumber.GenericParse);
        creditLimitBinding.Format += new ConvertEventHandler(_creditLimitBindingNumber.GenericFormat);
        CreditLimitTextBox.DataBindings.Add(creditLimitBinding);
        _creditLimitBindingNumber.MinValue = -999999999.99;
        _creditLimitBindingNumber.MaxValue = 999999999.99;
        CreditLimitTextBox.Validating += new System.ComponentModel.CancelEventHandler(_creditLimitBindingNumber.GenericMinMaxValidating);

        TelephoneTextBox.DataBindings.Add(new Binding("Text", this.creditCardBindingSource, CCConstants.Phone, true));
        TelephoneTextBox.Validating += TelephoneTextBox_Validating;
      }
			RefreshReadOnlyStatusForControls();
		}

    private void TelephoneTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      TelephoneTextBox.Text = _fs.FormatText(CCConstants.CreditCardDataTableName, CCConstants.Phone, TelephoneTextBox.Text);
    }
    
		private void RefreshReadOnlyStatusForControls()
		{
			bool haveData = false;
			bool auditActivityOn = false;
			if (_creditCardTable != null && _creditCardTable.Rows.Count > 0)
			{
				haveData = true;
        auditActivityOn = _auditActivity;
			}
			//if we don't have a credit card then everything is disabled
			creditCardTextBox.Enabled = haveData;
			nameTextBox.Enabled = haveData;
			InactiveCheckBox.Enabled = haveData;
      ExpirationYearTextBox.Enabled = haveData;
      ExpirationMonthTextBox.Enabled = haveData;
      IssueDateTimePickerExt2.Enabled = haveData;
      CreditLimitTextBox.Enabled = haveData;
			TelephoneTextBox.Enabled = haveData;

			//finally the YTD, last and next year amount purchased.
			//If we don't have Extract on then that means the user doesn't have audit activity so regardless of data in the table
			//we need to disable these puppies otherwise throw some data in the mix.
			ThisYearAmtPurchasedTextBox.Enabled = auditActivityOn;
			LastYearAmtPurchasedTextBox.Enabled = auditActivityOn;
			NextYearAmtPurchasedTextBox.Enabled = auditActivityOn;
			OutstandingBalanceTextBox.Enabled = auditActivityOn;

		}

		/// <summary>
		/// OnGetMessageHook event handler. We will handle the GetMessage event here to check if the enter key is pressed 
    /// on the form or any of its control, to trap the Enter Key and 
		/// move the focus to the next control on the form.
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="args">Event Args</param>
		[CLSCompliant(false)]
    protected override void OnGetMessageHookEvent(object sender, Sage.UI.WindowsAPI.GetMessageHookEventArgs args)
    {
      if (args.HookCode >= 0 && args.RemoveFromMsgQueue)
      {
        // Get the message that has entered the hook
        IntPtr pMsg = args.LParam;
        MSG m = (MSG)Marshal.PtrToStructure(pMsg, typeof(MSG));
        // If the message type is WM_KEYDOWN and the wParam is Enter Key and the message is meant for this form
        if (m.message == (uint)MessageValue.WM_KEYDOWN && m.wParam.ToInt32() == (int)Keys.Enter && 
            //or the message is for any control on this form.
            ( m.hwnd.ToInt32() == Handle.ToInt32() || IsWindowHandleAChildControl(Controls, m.hwnd.ToInt32()) ) )
        {
          // Write a TAB (9) into the message instead
          Marshal.WriteInt32(pMsg, Marshal.OffsetOf(typeof(MSG), "wParam").ToInt32(), (int)Keys.Tab);
        }   
      }

      base.OnGetMessageHookEvent (sender, args);

    }//end private void OnGetMessageHookEvent (object sender, GetMessageHookEventArgs args)

		/// <summary>
		/// Utility function looks through the controlCollection to find an existing window handle
		/// </summary>
		/// <param name="controls"></param>
		/// <param name="hwnd"></param>
		/// <returns></returns>
		private bool IsWindowHandleAChildControl(Control.ControlCollection controls, int hwnd) 
		{
			foreach (Control control in controls) 
			{
				if (control.Handle.ToInt32() == hwnd)
					return true;

				if (control.HasChildren) 
				{
					if (IsWindowHandleAChildControl(control.Controls, hwnd))
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// BeforeRowChange Event Handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		private bool MINOVIOBindingNavigator_OnBeforeRowChange(object sender, EventArgs e)
		{
			bool returnValue = false;
			if (IsCurrentRowDirty())
			{
				// If save fails then we don't want to navigate to the next row
				returnValue = !SaveCurrentRow();
			}
			return returnValue;
		}

		/// <summary>
		/// BeforeAddNew Event Handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		private bool MINOVIOBindingNavigator_OnBeforeAddNew(object sender, EventArgs e)
		{
			bool returnValue = false;
			if (IsCurrentRowDirty())
			{
				// If save fails then we don't want to navigate to the next row
				returnValue = !SaveCurrentRow();
			}
			return returnValue;
		}

		/// <summary>
		/// OnBeforeDelete Event Handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		private bool MINOVIOBindingNavigator_OnBeforeDelete(object sender, EventArgs e)
		{
			bool returnValue = true;
			// Get the current row
			object currentObject = this.creditCardBindingSource.Current;
			DataRowView dataRowView = currentObject as DataRowView;
			if (dataRowView != null)
			{		
				// As a bonus, let's remember the id of the previous record so we can move there ...
				object previousId = null;
				// ... if we are not at the very begining.
				if (this.creditCardBindingSource.Position > 0)
				{
					// Hold on to the id of the previous record
					DataRowView previousRowView = this.creditCardBindingSource[this.creditCardBindingSource.Position-1] as DataRowView;
					if (previousRowView != null)
					{
						previousId = previousRowView.Row[CCConstants.CreditCardId];
					}
				}
				double credCardId = (double)dataRowView.Row[CCConstants.CreditCardId];
				DataTable serverTable = _creditCardEntity.GetCreditCard(credCardId); 				
				if (serverTable != null && serverTable.Rows.Count > 0)
				{
          if (_creditCardEntity.DisallowDelete(credCardId))
          {
            string errorMsg = string.Format(_fs.ReplaceDescriptions(Resource.IDS_CREDIT_CARD_CANNOT_DELETE),
                                            dataRowView.Row[CCConstants.CreditCard].ToString());
            DisplayErrorMessage(errorMsg);
            return returnValue;
          }
          
          DialogResult dialogResult = MessageBox.Show(string.Format(Resource.IDS_CONFIRM_DELETE, dataRowView.Row[CCConstants.CreditCard].ToString()),
															Resource.IDS_CONFIRM_DELETE_CAPTION, MessageBoxButtons.YesNo); 
					// Delete if user choose yes in the message box
					if (DialogResult.Yes == dialogResult)
					{
						dataRowView.Row.Delete();
            try
            {
              _creditCardEntity.SaveDataTable(_creditCardTable);
            }
            catch (System.InvalidOperationException ioEx)
            {
              dataRowView.Row.RejectChanges();
              DisplayErrorMessage(ioEx.Message);
              return returnValue;
            }
					}
					else
					{
            return returnValue;
					}
				}

				// Either we deleted things or they just don't exist on the server anymore so either way, we need to refresh
				RequeryData(previousId);
			}
			return returnValue;
		}

		/// <summary>
		/// Add New Object EventHandler.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		private object MINOVIOBindingNavigator_AddNewObject(object sender, EventArgs e)
		{
			AddNewCreditCard addNewDialog = new AddNewCreditCard(_creditCardEntity);
			addNewDialog.ShowDialog();
			if (addNewDialog.DialogResult == DialogResult.OK)
			{
        InsertNewRow(addNewDialog.CreditCardVendor, addNewDialog.CreditCard);
			}
      nameTextBox.Focus();
			return null;
		}

		private void DisplayErrorMessage(string errorMsg)
		{
			MessageBox.Show(errorMsg, Resource.IDS_ACCOUNTS_PAYABLE_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private bool IsCurrentRowDirty()
		{
			bool dirty = false;
			object currentObject = this.creditCardBindingSource.Current;
			DataRowView dataRowView = currentObject as DataRowView;
			if (dataRowView != null && dataRowView.Row.RowState != DataRowState.Unchanged)
			{
				dirty = true;
			}
			return dirty;
		}
    
		private bool SaveCurrentRow()
		{
			bool result = true;
			bool save = false;
			object currentObject = this.creditCardBindingSource.Current;
			DataRowView dataRowView = currentObject as DataRowView;
			if (dataRowView != null)
			{
				if (_creditCardEntity.HasDataChangedUnderneath(dataRowView.Row))
				{
					DisplayErrorMessage(_fs.ReplaceDescriptions(Resource.IDS_CREDIT_CARD_CONCURRENCY));
					result = false;
					save = true;
				}
				else
				{
					// Local validation
					string errorMsg = string.Empty;
					string fieldName = string.Empty;
					bool valid = _creditCardEntity.IsValidRow(dataRowView.Row, ref errorMsg, ref fieldName);
					if (!valid)
					{
						DisplayErrorMessage(errorMsg);
						SetFocusOnField(fieldName);
						save = false;
						result = false;
					}
					else
					{
						// Remote validation through data provider
						try
						{
							_creditCardEntity.SaveDataTable(_creditCardTable);
							save = true;
						}
						catch (System.InvalidOperationException ioEx)
						{
							DisplayErrorMessage(ioEx.Message);
							save = false;
							result = false;
						}
            catch (Sage.Data.CRE.Transactional.TSMarshalDataException marshalEx)
            {
              HandleTSMarshalDataException(marshalEx);
              save = false;
              result = false;
            }
					}
				}

				if (save)
				{
					// Get the current id before we refresh so we can find the current row again
					object id = dataRowView.Row[CCConstants.CreditCardId];
					// Refresh the local data
					RequeryData(id);
				}
			}
			return result;
		}

		private void SetFocusOnField(string fieldName)
		{
			if (CCConstants.CreditCard == fieldName)
			{
				creditCardTextBox.Focus();
			}
			else if (CCConstants.Name == fieldName)
			{
				nameTextBox.Focus();
			}
		}

    /// <summary>
    /// Handle the TSMarshalDataException appropriately
    /// error 7 is concurrency; any other errors are unexpected
    /// </summary>
    /// <param name="ex"></param>
    private void HandleTSMarshalDataException(TSMarshalDataException ex)
    {
      tsErrorCodes errorCode = ex.GetErrorCode();
      if (errorCode == tsErrorCodes.CONCURRENCY)
      {
        DisplayErrorMessage(ex.Message);
      }
      else
      {
        // any other error is unexpected
        throw ex;
      }
    }

		private void RequeryData(object id)
		{
			_creditCardTable = _creditCardEntity.GetAllCreditCards();
			this.creditCardBindingSource.DataSource = _creditCardTable;
			int position = 0;
			if (id != null)
			{
				position = this.creditCardBindingSource.Find(CCConstants.CreditCardId, id);
			}
			minovioBindingNavigator.SetBindingSourcePosition(position);
			RefreshReadOnlyStatusForControls();
		}

		private void InsertNewRow(string creditCardVendor, string creditCard)
		{
			// Create a new row
			DataRow newRow = _creditCardTable.NewRow();
      newRow[CCConstants.Vendor] = creditCardVendor;
			newRow[CCConstants.CreditCard] = creditCard;
			newRow[CCConstants.CreditCardId] = _creditCardEntity.GenerateNewCreditCardId();
			// Add new record to our local disconnected dataset.
			_creditCardTable.Rows.Add(newRow);
			try
			{
				// We need to save the new row in a transaction so later some procedures could be executed
				// in the same transaction.
				_creditCardEntity.SaveDataTable(_creditCardTable);
				// The dataset was saved to the server. In order to get newly inserted records IDENTITY column ids let's requery for data.
				object id = newRow[CCConstants.CreditCardId];
				RequeryData(id);
				nameTextBox.Text = " ";
			}
			catch (System.InvalidOperationException ioEx)
			{
				DisplayErrorMessage(ioEx.Message);
			}
		}

		private void CloseBtn_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void HelpBtn_Click(object sender, System.EventArgs e)
		{
			                                       
          helpProvider.ShowFormHelp();                                                         
		}

		private void CreditCardSetup_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			_creditCardUtility.EndTask();
		}

    
		/// <summary>
		/// Form Closing Event Handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
    private void CreditCardSetup_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {                    
      // Finish all edits
      this.creditCardBindingSource.EndEdit();
      if ((IsCurrentRowDirty() && !this.SaveCurrentRow()))
      {
        e.Cancel = true;
      }
    }
		#endregion

    public void Dispose()
    {
      if (!_disposed)
      {
        Dispose(true);
        _disposed = true;
        GC.SuppressFinalize(this);
      }
    }

    bool _disposed = false;

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (_icon != null)
        {
          _icon.Dispose();
          _icon = null;
        }
      }
      if (_hIcon != IntPtr.Zero)
      {
        bool destroyResult = DestroyIcon(_hIcon);
        _hIcon = IntPtr.Zero;
      }
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }



	}



}
