namespace Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard.WizardPages
{
	using Sage.AOF;
	
	partial class JobCostDefaultsWindow
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private string _sbJCGLRetrievalCommand = "JC_Entity_Commands:GetJCGLAccounts";
		private string _sbJCGLUpdateCommand =	 "JC_Entity_Commands:UpdateJCGLAccounts";

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				if (JCDefaultsControlInitializationAgent != null)
					JCDefaultsControlInitializationAgent.Dispose();
				if (JCDefaultsFormattingAgent != null)
					JCDefaultsFormattingAgent.Dispose();
				if (JCDefaultsFormValidationManagerAgent != null)
					JCDefaultsFormValidationManagerAgent.Dispose();
				if (GLAccountComboDropGridAgent != null)
					GLAccountComboDropGridAgent.Dispose();
				if (JCDefaultsAgentControlExtender != null)
					this.JCDefaultsAgentControlExtender.Dispose();
				if (JobCostDefaultsOnScreenTextControl != null)
					JobCostDefaultsOnScreenTextControl.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(JobCostDefaultsWindow));
			this.RetainageAccountLabel = new System.Windows.Forms.Label();
			this.ARAccountLabel = new System.Windows.Forms.Label();
			this.RevenueAccountLabel = new System.Windows.Forms.Label();
			this.DefaultCostAccountLabel = new System.Windows.Forms.Label();
			this.DefaultCostAccountComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
			this.GLAccountComboDropGridAgent = new Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent();
			this.RevenueAccountComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
			this.ARAccountComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
			this.RetainageAccountComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
			this.JCDefaultsAgentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
			this.JCOnlyPanel = new System.Windows.Forms.Panel();
			this.JobCostDefaultsOnScreenTextControl = new Sage.Windows.Forms.CompositeControls.OnScreenTextControl();
			this.JCDefaultsControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
			this.JCDefaultsFormattingAgent = new Sage.Business.CRE.FormattingAgent();
			this.JCDefaultsFormValidationManagerAgent = new Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion();
			((System.ComponentModel.ISupportInitialize)(this.DefaultCostAccountComboBoxExt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RevenueAccountComboBoxExt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ARAccountComboBoxExt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RetainageAccountComboBoxExt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.JCDefaultsAgentControlExtender)).BeginInit();
			this.JCOnlyPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// RetainageAccountLabel
			// 
			this.JCDefaultsAgentControlExtender.SetColumnName(this.RetainageAccountLabel, null);
			this.RetainageAccountLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.RetainageAccountLabel.Location = new System.Drawing.Point(8, 72);
			this.JCDefaultsAgentControlExtender.SetMappingName(this.RetainageAccountLabel, null);
			this.RetainageAccountLabel.Name = "RetainageAccountLabel";
			this.RetainageAccountLabel.Size = new System.Drawing.Size(144, 23);
			this.JCDefaultsAgentControlExtender.SetSourceTableName(this.RetainageAccountLabel, null);
			this.RetainageAccountLabel.TabIndex = 4;
			this.JCDefaultsAgentControlExtender.SetTableName(this.RetainageAccountLabel, null);
			this.RetainageAccountLabel.Text = "[64F] [9]";
			// 
			// ARAccountLabel
			// 
			this.JCDefaultsAgentControlExtender.SetColumnName(this.ARAccountLabel, null);
			this.ARAccountLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ARAccountLabel.Location = new System.Drawing.Point(8, 40);
			this.JCDefaultsAgentControlExtender.SetMappingName(this.ARAccountLabel, null);
			this.ARAccountLabel.Name = "ARAccountLabel";
			this.ARAccountLabel.Size = new System.Drawing.Size(144, 23);
			this.JCDefaultsAgentControlExtender.SetSourceTableName(this.ARAccountLabel, null);
			this.ARAccountLabel.TabIndex = 2;
			this.JCDefaultsAgentControlExtender.SetTableName(this.ARAccountLabel, null);
			this.ARAccountLabel.Text = "AR [9]";
			// 
			// RevenueAccountLabel
			// 
			this.JCDefaultsAgentControlExtender.SetColumnName(this.RevenueAccountLabel, null);
			this.RevenueAccountLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.RevenueAccountLabel.Location = new System.Drawing.Point(8, 8);
			this.JCDefaultsAgentControlExtender.SetMappingName(this.RevenueAccountLabel, null);
			this.RevenueAccountLabel.Name = "RevenueAccountLabel";
			this.RevenueAccountLabel.Size = new System.Drawing.Size(144, 23);
			this.JCDefaultsAgentControlExtender.SetSourceTableName(this.RevenueAccountLabel, null);
			this.RevenueAccountLabel.TabIndex = 0;
			this.JCDefaultsAgentControlExtender.SetTableName(this.RevenueAccountLabel, null);
			this.RevenueAccountLabel.Text = "Revenue [9]";
			// 
			// DefaultCostAccountLabel
			// 
			this.JCDefaultsAgentControlExtender.SetColumnName(this.DefaultCostAccountLabel, null);
			this.DefaultCostAccountLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.DefaultCostAccountLabel.Location = new System.Drawing.Point(8, 8);
			this.JCDefaultsAgentControlExtender.SetMappingName(this.DefaultCostAccountLabel, null);
			this.DefaultCostAccountLabel.Name = "DefaultCostAccountLabel";
			this.DefaultCostAccountLabel.Size = new System.Drawing.Size(144, 23);
			this.JCDefaultsAgentControlExtender.SetSourceTableName(this.DefaultCostAccountLabel, null);
			this.DefaultCostAccountLabel.TabIndex = 0;
			this.JCDefaultsAgentControlExtender.SetTableName(this.DefaultCostAccountLabel, null);
			this.DefaultCostAccountLabel.Text = "Default cost [9]";
			// 
			// DefaultCostAccountComboBoxExt1
			// 
			this.DefaultCostAccountComboBoxExt1.AllowNull = false;
			this.DefaultCostAccountComboBoxExt1.AutoCompleteEnabled = true;
			this.JCDefaultsAgentControlExtender.SetColumnName(this.DefaultCostAccountComboBoxExt1, null);
			this.GLAccountComboDropGridAgent.SetDataProvider(this.DefaultCostAccountComboBoxExt1, null);
			this.GLAccountComboDropGridAgent.SetDataProviderName(this.DefaultCostAccountComboBoxExt1, "GLFullAccountComboDropGridDataProvider");
			this.DefaultCostAccountComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DefaultCostAccountComboBoxExt1.Location = new System.Drawing.Point(160, 8);
			this.JCDefaultsAgentControlExtender.SetMappingName(this.DefaultCostAccountComboBoxExt1, "CDCSTAC");
			this.DefaultCostAccountComboBoxExt1.Name = "DefaultCostAccountComboBoxExt1";
			this.DefaultCostAccountComboBoxExt1.SavedValue = "";
			this.DefaultCostAccountComboBoxExt1.SelectedValue = null;
			this.JCDefaultsAgentControlExtender.SetSourceTableName(this.DefaultCostAccountComboBoxExt1, "JCM_MASTER_JC_COST_CONTROLS");
			this.DefaultCostAccountComboBoxExt1.TabIndex = 1;
			this.JCDefaultsAgentControlExtender.SetTableName(this.DefaultCostAccountComboBoxExt1, "JCGLAccounts");
			this.GLAccountComboDropGridAgent.SetValueMember(this.DefaultCostAccountComboBoxExt1, "");
			this.GLAccountComboDropGridAgent.InstanceName = "GLAccountComboDropGridAgent";
			// 
			// RevenueAccountComboBoxExt1
			// 
			this.RevenueAccountComboBoxExt1.AllowNull = false;
			this.RevenueAccountComboBoxExt1.AutoCompleteEnabled = true;
			this.JCDefaultsAgentControlExtender.SetColumnName(this.RevenueAccountComboBoxExt1, null);
			this.GLAccountComboDropGridAgent.SetDataProvider(this.RevenueAccountComboBoxExt1, null);
			this.GLAccountComboDropGridAgent.SetDataProviderName(this.RevenueAccountComboBoxExt1, "GLFullAccountComboDropGridDataProvider");
			this.RevenueAccountComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RevenueAccountComboBoxExt1.Location = new System.Drawing.Point(160, 8);
			this.JCDefaultsAgentControlExtender.SetMappingName(this.RevenueAccountComboBoxExt1, "CREVACC");
			this.RevenueAccountComboBoxExt1.Name = "RevenueAccountComboBoxExt1";
			this.RevenueAccountComboBoxExt1.SavedValue = "";
			this.RevenueAccountComboBoxExt1.SelectedValue = null;
			this.JCDefaultsAgentControlExtender.SetSourceTableName(this.RevenueAccountComboBoxExt1, "JCM_MASTER_JC_COST_CONTROLS");
			this.RevenueAccountComboBoxExt1.TabIndex = 1;
			this.JCDefaultsAgentControlExtender.SetTableName(this.RevenueAccountComboBoxExt1, "JCGLAccounts");
			this.GLAccountComboDropGridAgent.SetValueMember(this.RevenueAccountComboBoxExt1, "");
			// 
			// ARAccountComboBoxExt1
			// 
			this.ARAccountComboBoxExt1.AllowNull = false;
			this.ARAccountComboBoxExt1.AutoCompleteEnabled = true;
			this.JCDefaultsAgentControlExtender.SetColumnName(this.ARAccountComboBoxExt1, null);
			this.GLAccountComboDropGridAgent.SetDataProvider(this.ARAccountComboBoxExt1, null);
			this.GLAccountComboDropGridAgent.SetDataProviderName(this.ARAccountComboBoxExt1, "GLFullAccountComboDropGridDataProvider");
			this.ARAccountComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ARAccountComboBoxExt1.Location = new System.Drawing.Point(160, 40);
			this.JCDefaultsAgentControlExtender.SetMappingName(this.ARAccountComboBoxExt1, "CARACC");
			this.ARAccountComboBoxExt1.Name = "ARAccountComboBoxExt1";
			this.ARAccountComboBoxExt1.SavedValue = "";
			this.ARAccountComboBoxExt1.SelectedValue = null;
			this.JCDefaultsAgentControlExtender.SetSourceTableName(this.ARAccountComboBoxExt1, "JCM_MASTER_JC_COST_CONTROLS");
			this.ARAccountComboBoxExt1.TabIndex = 3;
			this.JCDefaultsAgentControlExtender.SetTableName(this.ARAccountComboBoxExt1, "JCGLAccounts");
			this.GLAccountComboDropGridAgent.SetValueMember(this.ARAccountComboBoxExt1, "");
			// 
			// RetainageAccountComboBoxExt1
			// 
			this.RetainageAccountComboBoxExt1.AllowNull = false;
			this.RetainageAccountComboBoxExt1.AutoCompleteEnabled = true;
			this.JCDefaultsAgentControlExtender.SetColumnName(this.RetainageAccountComboBoxExt1, null);
			this.GLAccountComboDropGridAgent.SetDataProvider(this.RetainageAccountComboBoxExt1, null);
			this.GLAccountComboDropGridAgent.SetDataProviderName(this.RetainageAccountComboBoxExt1, "GLFullAccountComboDropGridDataProvider");
			this.RetainageAccountComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RetainageAccountComboBoxExt1.Location = new System.Drawing.Point(160, 72);
			this.JCDefaultsAgentControlExtender.SetMappingName(this.RetainageAccountComboBoxExt1, "CRETACC");
			this.RetainageAccountComboBoxExt1.Name = "RetainageAccountComboBoxExt1";
			this.RetainageAccountComboBoxExt1.SavedValue = "";
			this.RetainageAccountComboBoxExt1.SelectedValue = null;
			this.JCDefaultsAgentControlExtender.SetSourceTableName(this.RetainageAccountComboBoxExt1, "JCM_MASTER_JC_COST_CONTROLS");
			this.RetainageAccountComboBoxExt1.TabIndex = 5;
			this.JCDefaultsAgentControlExtender.SetTableName(this.RetainageAccountComboBoxExt1, "JCGLAccounts");
			this.GLAccountComboDropGridAgent.SetValueMember(this.RetainageAccountComboBoxExt1, "");
			// 
			// JCOnlyPanel
			// 
			this.JCDefaultsAgentControlExtender.SetColumnName(this.JCOnlyPanel, null);
			this.JCOnlyPanel.Controls.Add(this.ARAccountLabel);
			this.JCOnlyPanel.Controls.Add(this.RevenueAccountLabel);
			this.JCOnlyPanel.Controls.Add(this.ARAccountComboBoxExt1);
			this.JCOnlyPanel.Controls.Add(this.RetainageAccountComboBoxExt1);
			this.JCOnlyPanel.Controls.Add(this.RevenueAccountComboBoxExt1);
			this.JCOnlyPanel.Controls.Add(this.RetainageAccountLabel);
			this.JCOnlyPanel.Location = new System.Drawing.Point(0, 32);
			this.JCDefaultsAgentControlExtender.SetMappingName(this.JCOnlyPanel, null);
			this.JCOnlyPanel.Name = "JCOnlyPanel";
			this.JCOnlyPanel.Size = new System.Drawing.Size(288, 100);
			this.JCDefaultsAgentControlExtender.SetSourceTableName(this.JCOnlyPanel, null);
			this.JCOnlyPanel.TabIndex = 2;
			this.JCDefaultsAgentControlExtender.SetTableName(this.JCOnlyPanel, null);
			// 
			// JobCostDefaultsOnScreenTextControl
			// 
			this.JobCostDefaultsOnScreenTextControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.JobCostDefaultsOnScreenTextControl.BrowserMode = false;
			this.JCDefaultsAgentControlExtender.SetColumnName(this.JobCostDefaultsOnScreenTextControl, null);
			this.JobCostDefaultsOnScreenTextControl.Font = new System.Drawing.Font("Arial", 8F);
			this.JobCostDefaultsOnScreenTextControl.InfoTipTitle = "Tip";
			this.JobCostDefaultsOnScreenTextControl.Location = new System.Drawing.Point(8, 304);
			this.JCDefaultsAgentControlExtender.SetMappingName(this.JobCostDefaultsOnScreenTextControl, null);
			this.JobCostDefaultsOnScreenTextControl.Name = "JobCostDefaultsOnScreenTextControl";
			this.JobCostDefaultsOnScreenTextControl.RightImageWidth = 192;
			this.JobCostDefaultsOnScreenTextControl.ShowLeftImage = true;
			this.JobCostDefaultsOnScreenTextControl.ShowRightImage = false;
			this.JobCostDefaultsOnScreenTextControl.ShowTitle = true;
			this.JobCostDefaultsOnScreenTextControl.Size = new System.Drawing.Size(480, 88);
			this.JCDefaultsAgentControlExtender.SetSourceTableName(this.JobCostDefaultsOnScreenTextControl, null);
			this.JobCostDefaultsOnScreenTextControl.StaticTextSource = "//JobCostDefaultsPage//Tip";
			this.JobCostDefaultsOnScreenTextControl.TabIndex = 3;
			this.JCDefaultsAgentControlExtender.SetTableName(this.JobCostDefaultsOnScreenTextControl, null);
			this.JobCostDefaultsOnScreenTextControl.TextSourceColection = null;
			// 
			// JCDefaultsControlInitializationAgent
			// 
			this.JCDefaultsControlInitializationAgent.ControlContainer = "JCDefaultsControlContainer";
			this.JCDefaultsControlInitializationAgent.ControlExtender = "JCDefaultsControlExtender";
			this.JCDefaultsControlInitializationAgent.InstanceName = "JCDefaultsControlInitializationAgent";
			this.JCDefaultsControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.AOF;
			// 
			// JCDefaultsFormattingAgent
			// 
			this.JCDefaultsFormattingAgent.DataSetWorkingSetName = "";
			this.JCDefaultsFormattingAgent.DataTableWorkingSetName = "JCDefaultsDataTable";
			this.JCDefaultsFormattingAgent.InstanceName = "JCDefaultsFormattingAgent";
			this.JCDefaultsFormattingAgent.SourceTableName = "JCM_MASTER_JC_COST_CONTROLS";
			// 
			// JCDefaultsFormValidationManagerAgent
			// 
			this.JCDefaultsFormValidationManagerAgent.ControlExtender = "JCDefaultsControlExtender";
			this.JCDefaultsFormValidationManagerAgent.InstanceName = "JCDefaultsFormValidationManagerAgent";
			this.JCDefaultsFormValidationManagerAgent.ParentContainer = null;
			this.JCDefaultsFormValidationManagerAgent.StickMessages = false;
			// 
			// JobCostDefaultsWindow
			// 
			this.JCDefaultsAgentControlExtender.SetColumnName(this, null);
			this.Controls.Add(this.JobCostDefaultsOnScreenTextControl);
			this.Controls.Add(this.JCOnlyPanel);
			this.Controls.Add(this.DefaultCostAccountComboBoxExt1);
			this.Controls.Add(this.DefaultCostAccountLabel);
			this.JCDefaultsAgentControlExtender.SetMappingName(this, null);
			this.Name = "JobCostDefaultsWindow";
			this.Size = new System.Drawing.Size(500, 400);
			this.JCDefaultsAgentControlExtender.SetSourceTableName(this, null);
			this.JCDefaultsAgentControlExtender.SetTableName(this, null);
			((System.ComponentModel.ISupportInitialize)(this.DefaultCostAccountComboBoxExt1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RevenueAccountComboBoxExt1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ARAccountComboBoxExt1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RetainageAccountComboBoxExt1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.JCDefaultsAgentControlExtender)).EndInit();
			this.JCOnlyPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
