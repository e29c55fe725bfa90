/*
 * Hosts the job cost setup wizard as a user control, but does the real setup only once the control
 * gets a parent. At that point it fills a shared WorkingSet with text, configuration, formatting
 * and service-proxy objects. It then asks the service whether the job cost master file exists and,
 * if it does, loads cost codes, categories, posting settings and jobs into the WorkingSet. Which
 * pages show is worked out from those values, and page events are wired so that a change on one
 * page updates others. Every way out of the wizard first saves the standard cost codes dataset and
 * the coordinated settings, then raises Finish or Close.
 */
using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.CRE;
using Sage.Business.CRE.SetupCentral;
using Sage.Windows.Forms.CRE.SetupCentral;
using Sage.Windows.Forms.Controls.WizardComponent;
using Sage.Windows.Forms.CommonLayoutControls;
using Sage.Windows.Forms.CRE.SetupCentral.WizardPages;
using Sage.Data.CRE;
using Sage.Data.AOF;
using Sage.Windows.Forms.CRE.Shared;
using Sage.Windows.Forms.CRE.JobCost.SetupWizard.WizardPages;
using Sage.ELNETIA.JobCost.Public;
namespace Sage.Windows.Forms.CRE.JobCost.SetupWizard
{
	/// <summary>
	/// Summary description for JCWizardHost.
	/// </summary>
	public class JCWizardHost : System.Windows.Forms.UserControl
	{
		#region Data members

		/// <summary>
		/// Shared bag of values handed to every page through ElementObject and to the wizard
		/// component as its working set.
		/// </summary>
		private WorkingSet _workingSet;

		private SettingsCoordinator _settingsCoordinator;

		/// <summary>
		/// Copied into the WorkingSet as the predetermined-settings abbreviation and used to read
		/// the setup task state, so it must be set before the control gets a parent.
		/// </summary>
		private string _wizardID;

		/// <summary>
		/// Handed to the wizard component once during initialization.
		/// </summary>
		private const string WIZARDABBREVIATION = "JCSETUP";

		//Main WizardConfig Component
		private WizardConfigurationComponent _wizardConfigComponent;
		/// <summary>
		/// Docked frame that the wizard component uses as its host for drawing pages.
		/// </summary>
		private FrameLayoutControl _wizardFrame;

		//Steets
		private WizardElementProperties _overviewElement;
		/// <summary>
		/// One element per page, each naming an assembly and class for the component to build;
		/// their ActiveElement values are rewritten at run time by UpdateElementsForCulture,
		/// UpdateActiveElements and the posting-option handler.
		/// </summary>
		private WizardElementProperties _jobFormatElement;
		private WizardElementProperties _costCodeOptionsElement;
		private WizardElementProperties _costCodesElement;
		private WizardElementProperties _postCostsToGLElement;
		private WizardElementProperties _defAcctsByCatElement;
		private WizardElementProperties _defAcctsByCostCodeElement;
		private WizardElementProperties _costCodeWorkersCompElement;
		private WizardElementProperties _jobSetupElement;
		private WizardElementProperties _defaultSettingsElement;
		private WizardElementProperties _completionElement;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#endregion

		#region Properties
		/// <summary>
		/// Created on first access, so a caller can seed it (for example with PreviewMode) before
		/// initialization runs.
		/// </summary>
		public WorkingSet WorkingSet
		{
			get
			{
				if (_workingSet == null)
				{
					_workingSet = new WorkingSet();
				}
				return _workingSet;
			}
		}

		public string WizardID
		{
			get{return _wizardID;}
			set{_wizardID = value;}
		}

		/// <summary>
		/// XML source for the overview and completion page texts, under the shared configuration
		/// folder.
		/// </summary>
		private string TextServicesPath
		{
			get{return Path.Combine(Sage.Configuration.LibraryManager.SharedConfigLocation, @"CRE\SetupCentral\Supporting Files\JCSetupInfo.xml");}
		}

		private SettingsCoordinator SettingsCoordinator
		{
			get
			{
				if( _settingsCoordinator == null )
				{
					//Establish SettingsCoordinator
					_settingsCoordinator = new SettingsCoordinator();
					// Settings saved through this coordinator go into this bucket; the coordinator
					// is also published in the WorkingSet and saved on every exit path.
					_settingsCoordinator.BucketName = "JCSetupWizard";
				}
				return _settingsCoordinator;
			}
		}
		#endregion
		#region Constructor / Destructor
		/// <summary>
		/// Only builds the designer controls; services, data and events are set up later by the
		/// ParentChanged handler.
		/// </summary>
		public JCWizardHost()
		{
			// this call is required by the Windows Form Designer.
			InitializeComponent();

		}		
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region events

		/// <summary>
		/// Both are raised after settings are saved: Close for Finish Later and Close, Finish only
		/// for Finish.
		/// </summary>
		public event EventHandler Close;
		public event EventHandler Finish;

		#region wizard completion / close

		/// <summary>
		/// Nothing here sets e.Cancel, so this handler never vetoes finishing.
		/// </summary>
		private void WizardConfig_FinishClicked(object sender, CancelEventArgs e)
		{
			PersistSettings();
			if (Finish != null) Finish(this, EventArgs.Empty);
		}

		private void WizardConfig_FinishLaterClicked(object sender, CancelEventArgs e)
		{
			PersistSettings();
			if (Close != null) Close(this, EventArgs.Empty);
		}

		private void WizardConfig_CloseClicked(object sender, CancelEventArgs e)
		{
			PersistSettings();
			if (Close != null) Close(this, EventArgs.Empty);
		}

		/// <summary>
		/// Runs whenever the component refreshes its frame controls, so the cancel container is
		/// hidden again each time.
		/// </summary>
		private void WizardConfig_UpdateFrameControlsStatus()
		{
			_wizardConfigComponent.FrameControls.CancelButtonContainer.Visible = false;
		}
		#endregion
		#endregion
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( JCWizardHost ) );
			this._wizardConfigComponent = new Sage.Windows.Forms.Controls.WizardComponent.WizardConfigurationComponent( this.components );
			this._overviewElement = new Sage.Windows.Forms.Controls.WizardComponent.WizardElementProperties();
			this._jobFormatElement = new Sage.Windows.Forms.Controls.WizardComponent.WizardElementProperties();
			this._costCodeOptionsElement = new Sage.Windows.Forms.Controls.WizardComponent.WizardElementProperties();
			this._costCodesElement = new Sage.Windows.Forms.Controls.WizardComponent.WizardElementProperties();
			this._postCostsToGLElement = new Sage.Windows.Forms.Controls.WizardComponent.WizardElementProperties();
			this._defAcctsByCatElement = new Sage.Windows.Forms.Controls.WizardComponent.WizardElementProperties();
			this._defAcctsByCostCodeElement = new Sage.Windows.Forms.Controls.WizardComponent.WizardElementProperties();
			this._costCodeWorkersCompElement = new Sage.Windows.Forms.Controls.WizardComponent.WizardElementProperties();
			this._jobSetupElement = new Sage.Windows.Forms.Controls.WizardComponent.WizardElementProperties();
			this._defaultSettingsElement = new Sage.Windows.Forms.Controls.WizardComponent.WizardElementProperties();
			this._completionElement = new Sage.Windows.Forms.Controls.WizardComponent.WizardElementProperties();
			this._wizardFrame = new Sage.Windows.Forms.CommonLayoutControls.FrameLayoutControl();
			((System.ComponentModel.ISupportInitialize)(this._wizardConfigComponent)).BeginInit();
			this.SuspendLayout();
			
			// 
			// _wizardConfigComponent
			// 
			this._wizardConfigComponent.AlwaysShowFirstPage = false;
			this._wizardConfigComponent.ApplicationTitle = "Job Cost Setup";
			this._wizardConfigComponent.CurrentElementIndex = 0;
			this._wizardConfigComponent.DelayInitialization = true;
			this._wizardConfigComponent.ElementPropertyCollection.AddRange( new Sage.Windows.Forms.Controls.WizardComponent.WizardElementProperties[] {
																																					  this._overviewElement,
																																					  this._jobFormatElement,
																																					  this._costCodeOptionsElement,
																																					  this._costCodesElement,
																																					  this._postCostsToGLElement,
																																					  this._defAcctsByCatElement,
																																					  this._defAcctsByCostCodeElement,
																																					  this._costCodeWorkersCompElement,
																																					  this._jobSetupElement,
																																					  this._defaultSettingsElement,
																																					  this._completionElement} );
			this._wizardConfigComponent.ImageforLayoutImage = ( (System.Drawing.Image)( resources.GetObject( "_wizardConfigComponent.ImageforLayoutImage" ) ) );
			this._wizardConfigComponent.PreviewMode = false;
			this._wizardConfigComponent.WizardCompleted = false;
			this._wizardConfigComponent.WizardHost = this._wizardFrame;
			this._wizardConfigComponent.WorkingSetAsObjectReference = null;
			// 
			// _overviewElement
			// 
			this._overviewElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive;
			this._overviewElement.AssemblyName = "Sage.Windows.Forms.CRE.SetupCentral.dll";
			this._overviewElement.ElementDescription = "";
			this._overviewElement.ElementFullClassName = "Sage.Windows.Forms.CRE.SetupCentral.WizardPages.SetupSubWizardOverviewPage";
			this._overviewElement.ElementTitle = "Job Cost Overview";
			this._overviewElement.LinkText = "Overview";
			this._overviewElement.ParentLinkText = "Overview";
			this._overviewElement.SubLevelElement = false;
			// 
			// _jobFormatElement
			// 
			this._jobFormatElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive;
			this._jobFormatElement.AssemblyName = "Sage.Windows.Forms.CRE.JobCost.SetupWizard.dll";
			this._jobFormatElement.ElementDescription = "";
			this._jobFormatElement.ElementFullClassName = "Sage.Windows.Forms.CRE.JobCost.SetupWizard.WizardPages.JobFormatWindow";
			this._jobFormatElement.ElementTitle = "[16I] Format";
			this._jobFormatElement.LinkText = "[16I] Format";
			this._jobFormatElement.ParentLinkText = "[16I] Format";
			this._jobFormatElement.SubLevelElement = false;
			// 
			// _costCodeOptionsElement
			// 
			this._costCodeOptionsElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive;
			this._costCodeOptionsElement.AssemblyName = "Sage.Windows.Forms.CRE.JobCost.SetupWizard.dll";
			this._costCodeOptionsElement.ElementDescription = "";
			this._costCodeOptionsElement.ElementFullClassName = "Sage.Windows.Forms.CRE.JobCost.SetupWizard.WizardPages.CostCodeOptionsWindow";
			this._costCodeOptionsElement.ElementTitle = "[18I] Options";
			this._costCodeOptionsElement.LinkText = "[18I] Options";
			this._costCodeOptionsElement.ParentLinkText = "[18I] Options";
			this._costCodeOptionsElement.SubLevelElement = false;
			// 
			// _costCodesElement
			// 
			this._costCodesElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive;
			this._costCodesElement.AssemblyName = "Sage.Windows.Forms.CRE.JobCost.SetupWizard.dll";
			this._costCodesElement.ElementDescription = "";
			this._costCodesElement.ElementFullClassName = "Sage.Windows.Forms.CRE.JobCost.SetupWizard.WizardPages.CostCodesWindow";
			this._costCodesElement.ElementTitle = "[18IP]";
			this._costCodesElement.LinkText = "[18IP]";
			this._costCodesElement.ParentLinkText = "[18IP]";
			this._costCodesElement.SubLevelElement = false;
			// 
			// _postCostsToGLElement
			// 
			this._postCostsToGLElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive;
			this._postCostsToGLElement.AssemblyName = "Sage.Windows.Forms.CRE.JobCost.SetupWizard.dll";
			this._postCostsToGLElement.ElementDescription = "";
			this._postCostsToGLElement.ElementFullClassName = "Sage.Windows.Forms.CRE.JobCost.SetupWizard.WizardPages.PostingCostsToGLWindow";
			this._postCostsToGLElement.ElementTitle = "Posting Costs to General Ledger";
			this._postCostsToGLElement.LinkText = "Posting Costs";
			this._postCostsToGLElement.ParentLinkText = "Posting Costs";
			this._postCostsToGLElement.SubLevelElement = false;
			// 
			// _defAcctsByCatElement
			// 
			this._defAcctsByCatElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive;
			this._defAcctsByCatElement.AssemblyName = "Sage.Windows.Forms.CRE.JobCost.SetupWizard.dll";
			this._defAcctsByCatElement.ElementDescription = "";
			this._defAcctsByCatElement.ElementFullClassName = "Sage.Windows.Forms.CRE.JobCost.SetupWizard.WizardPages.DefAcctsByCategoryWindow";
			this._defAcctsByCatElement.ElementTitle = "Default Cost [9IP]";
			this._defAcctsByCatElement.LinkText = "[9IP]-[12IP]";
			this._defAcctsByCatElement.ParentLinkText = "[9IP]-[12IP]";
			this._defAcctsByCatElement.SubLevelElement = false;
			// 
			// _defAcctsByCostCodeElement
			// 
			this._defAcctsByCostCodeElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive;
			this._defAcctsByCostCodeElement.AssemblyName = "Sage.Windows.Forms.CRE.JobCost.SetupWizard.dll";
			this._defAcctsByCostCodeElement.ElementDescription = "";
			this._defAcctsByCostCodeElement.ElementFullClassName = "Sage.Windows.Forms.CRE.JobCost.SetupWizard.WizardPages.DefAcctsByCostCodeWindow";
			this._defAcctsByCostCodeElement.ElementTitle = "Default Cost [9IP]";
			this._defAcctsByCostCodeElement.LinkText = "[9IP]-[18IP]";
			this._defAcctsByCostCodeElement.ParentLinkText = "[9IP]-[18IP]";
			this._defAcctsByCostCodeElement.SubLevelElement = false;
			// 
			// _costCodeWorkersCompElement
			// 
			this._costCodeWorkersCompElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive;
			this._costCodeWorkersCompElement.AssemblyName = "Sage.Windows.Forms.CRE.JobCost.SetupWizard.dll";
			this._costCodeWorkersCompElement.ElementDescription = "";
			this._costCodeWorkersCompElement.ElementFullClassName = "Sage.Windows.Forms.CRE.JobCost.SetupWizard.WizardPages.CostCodeWorkersCompWindow" +
				"";
			this._costCodeWorkersCompElement.ElementTitle = "[18I] Worker\'s Comp Table";
			this._costCodeWorkersCompElement.LinkText = "Worker\'s Comp";
			this._costCodeWorkersCompElement.ParentLinkText = "Worker\'s Comp";
			this._costCodeWorkersCompElement.SubLevelElement = false;
			// 
			// _jobSetupElement
			// 
			this._jobSetupElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive;
			this._jobSetupElement.AssemblyName = "Sage.Windows.Forms.CRE.JobCost.SetupWizard.dll";
			this._jobSetupElement.ElementDescription = "";
			this._jobSetupElement.ElementFullClassName = "Sage.Windows.Forms.CRE.JobCost.SetupWizard.WizardPages.JobSetupWindow";
			this._jobSetupElement.ElementTitle = "[16I] Setup";
			this._jobSetupElement.LinkText = "[16I] Setup";
			this._jobSetupElement.ParentLinkText = "[16I] Setup";
			this._jobSetupElement.SubLevelElement = false;
			// 
			// _defaultSettingsElement
			// 
			this._defaultSettingsElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive;
			this._defaultSettingsElement.AssemblyName = "Sage.Windows.Forms.CRE.SetupCentral.dll";
			this._defaultSettingsElement.ElementDescription = "";
			this._defaultSettingsElement.ElementFullClassName = "Sage.Windows.Forms.CRE.SetupCentral.WizardPages.SetupSubWizardDefaultSettingsPage" +
				"";
			this._defaultSettingsElement.ElementTitle = "Default Settings";
			this._defaultSettingsElement.LinkText = "Default Settings";
			this._defaultSettingsElement.ParentLinkText = "Default Settings";
			this._defaultSettingsElement.SubLevelElement = false;
			// 
			// _completionElement
			// 
			this._completionElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive;
			this._completionElement.AssemblyName = "Sage.Windows.Forms.CRE.SetupCentral.dll";
			this._completionElement.ElementDescription = "";
			this._completionElement.ElementFullClassName = "Sage.Windows.Forms.CRE.SetupCentral.WizardPages.SetupSubWizardCompletionPage";
			this._completionElement.ElementTitle = "Congratulations!";
			this._completionElement.LinkText = "Done";
			this._completionElement.ParentLinkText = "Done";
			this._completionElement.SubLevelElement = false;
			// 
			// _wizardFrame
			// 
			this._wizardFrame.AutoScroll = true;
			this._wizardFrame.AutoScrollMinSize = new System.Drawing.Size(700, 500);
			this._wizardFrame.Dock = System.Windows.Forms.DockStyle.Fill;
			this._wizardFrame.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._wizardFrame.Location = new System.Drawing.Point(0, 0);
			this._wizardFrame.Name = "_wizardFrame";
			this._wizardFrame.ShowApplicationHeaderBar = true;
			this._wizardFrame.ShowContentDescriptionArea = true;
			this._wizardFrame.ShowFrameControlArea = true;
			this._wizardFrame.ShowImageArea = true;
			this._wizardFrame.ShowNavigationBar = true;
			this._wizardFrame.ShowNavigationImageArea = true;
			this._wizardFrame.ShowStatusBarArea = false;
			this._wizardFrame.Size = new System.Drawing.Size(800, 600);
			this._wizardFrame.StatusBarAreaControl = null;
			this._wizardFrame.TabIndex = 0;
			// 
			// JCWizardHost
			// 
			this.Controls.Add(this._wizardFrame);
			this.Name = "JCWizardHost";
			this.Size = new System.Drawing.Size(800, 600);
			this.ParentChanged += new EventHandler( JCWizardHost_ParentChanged );
			((System.ComponentModel.ISupportInitialize)(this._wizardConfigComponent)).EndInit();
			this.ResumeLayout( false );
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Defaults to true when the wizard component is absent; otherwise the component decides.
		/// </summary>
		public bool CanClose()
		{
			bool bResult = true;
			if(_wizardConfigComponent != null)
			{
				bResult = _wizardConfigComponent.CanClose();
			}
			return bResult;
		}

		/// <summary>
		/// Saves data and settings before letting the component react to the window closing.
		/// </summary>
		public void OnContentWindowClose()
		{
			PersistSettings();
			if( _wizardConfigComponent != null )
				_wizardConfigComponent.OnContentWindowClose();
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Fires on every parent change; setup runs only when a parent is attached, because the
		/// component was built with delayed initialization.
		/// </summary>
		private void JCWizardHost_ParentChanged( Object sender, EventArgs e )
		{
			if( this.Parent != null )
				PostConstructionInitialization();
		}
		
		/// <summary>
		/// Order: the cost codes dataset goes to the service first, then the coordinator's settings
		/// are saved, then the component runs its final deactivations. Service errors are shown in
		/// a message box inside PersistWizardData and do not stop the later steps.
		/// </summary>
		private void PersistSettings()
		{
			PersistWizardData();
			SettingsCoordinator.SaveSettings();
			_wizardConfigComponent.ProcessFinalDeactivations();
		}
		
		/// <summary>
		/// Order matters: shared services must be in the WorkingSet before the common pages read
		/// TextService and ConfigurationService, and job cost data must be loaded before
		/// UpdateActiveElements reads it.
		/// </summary>
		private void PostConstructionInitialization()
		{
			WorkingSet.SetValue( "PredetrminedSettingsApplicationAbbr", WizardID );
			InitializeSharedServices();
			RegisterEventsForWizConfigComponents();
			InitializeCommonPages();

			// A caller may seed PreviewMode; it must hold a bool or the cast throws.
			if( WorkingSet.Contains( "PreviewMode" ) )
			{
				bool preview = (bool)WorkingSet.GetValue("PreviewMode");
				_wizardConfigComponent.PreviewMode = preview;
			}

			_wizardConfigComponent.WorkingSetAsObjectReference = WorkingSet;
			
			// A separate instance from the one stored in the WorkingSet; only its data folder path
			// is used, to tell the component where its configuration lives.
			ConfigurationService configService = new ConfigurationService();
			_wizardConfigComponent.SetConfigurationFolderPath( configService.DataFolderSettings.DataFolderConfigFolder );
			_wizardConfigComponent.SetWizardAbbreviation( WIZARDABBREVIATION );

			// Runs before any data check, so under en-AU the workers' comp page is already
			// inactive when the payroll check looks at it.
			UpdateElementsForCulture();
			// Loading data, deriving page activity from it and wiring cross-page events all happen
			// only when the master file exists; otherwise pages keep their designer states apart
			// from the culture and payroll checks.
			if( JCMExists() )
			{
				SetupWizardData();
				UpdateActiveElements();
				
				// Each handler links two pages. A cost code option change refreshes the cost codes
				// list, a posting option change re-evaluates the default account pages, and a job
				// setup write makes the job format page write its format.
				if( _costCodeOptionsElement != null )
				{
					CostCodeOptionsWindow ccow = (CostCodeOptionsWindow)_costCodeOptionsElement.ElementObject( WorkingSet );
					if( ccow != null )
					{
						ccow.CostCodeOptionChanged +=new CostCodeOptionsWindow.CostCodeOptionsChangeHandler(ccow_CostCodeOptionChanged);
					}
				}

				if( _postCostsToGLElement != null )
				{
					PostingCostsToGLWindow pcw = (PostingCostsToGLWindow)_postCostsToGLElement.ElementObject( WorkingSet );
					if( pcw != null )
					{
						pcw.CostAccountGroupOptionChanged +=new PostingCostsToGLWindow.CostAccountGroupOptionChangeHandler(pcw_CostAccountGroupOptionChanged);
					}
				}

				if( _jobSetupElement != null )
				{
					JobSetupWindow jsw = (JobSetupWindow) _jobSetupElement.ElementObject( WorkingSet );
					if( jsw != null )
					{
						jsw.JobFormatWrite += new JobSetupWindow.JobFormatWriteEventHandler(jsw_JobFormatWrite);
					}
				}
			}
			
			FormattingService formatService = null;
			// Reuses the formatting service built with the accounting connection in
			// InitializeSharedServices; a fresh one without that connection is the fallback.
			if( WorkingSet.Contains( Sage.AOF.Constants.StringFormatter ) )
			{
				formatService = (FormattingService)WorkingSet.GetValue( Sage.AOF.Constants.StringFormatter );
			}

			if( formatService == null )
				formatService = new FormattingService();

			_wizardConfigComponent.SetCustomTokenReplacer( formatService );
			_wizardConfigComponent.InitializeElements();
			// Runs again after InitializeElements. When the master file is absent this is the only
			// run, and it still applies the payroll check to the workers' comp page.
			UpdateActiveElements();

			// Publishes the cancel container's controls so pages can reach them through the
			// WorkingSet.
			WorkingSet.SetValue( "SuperTargetCollection", _wizardConfigComponent.FrameControls.CancelButtonContainer.Controls );
		}

		/// <summary>
		/// Asks DataFolderConfigurationService whether the file "master" with extension "jcm"
		/// exists and caches the answer under JCMExists. Only a true value in the FileExists field
		/// counts. A missing field, no proxy or an exception gives false, and an exception is also
		/// shown in a message box.
		/// </summary>
		private bool JCMExists()
		{
			try
			{
				if(WorkingSet.Contains( "ServiceProxy" ))
				{
					ServiceProxy serviceProxy = (ServiceProxy) WorkingSet.GetValue( "ServiceProxy" );
					if( serviceProxy != null )
					{
						Hashtable navDescription = new Hashtable();
						navDescription.Add( "@filename", "master" );
						navDescription.Add( "@extension", "jcm" );
						String[] resultFields = new String[] { "FileExists" };
						Hashtable result = serviceProxy.ExecuteAndReturn( "DataFolderConfigurationService:FileExists", navDescription, resultFields );
						bool retval = false;
						if( result.ContainsKey(  resultFields[ 0 ] ) )
						{
							retval = result[ resultFields[ 0 ] ].Equals(true);
						}
						WorkingSet.SetValue( "JCMExists", retval );
						return retval;
					}
				}
			}
			catch(Exception exception)
			{
				MessageBox.Show( exception.Message );
			}

			return false;
		}

		/// <summary>
		/// Routes the component's frame buttons to the handlers that persist settings and raise
		/// Finish or Close.
		/// </summary>
		private void RegisterEventsForWizConfigComponents() 
		{
			_wizardConfigComponent.FinishClicked += new FrameControlsCancelEventHandler(WizardConfig_FinishClicked);
			_wizardConfigComponent.FinishLaterClicked += new FrameControlsCancelEventHandler(WizardConfig_FinishLaterClicked);
			_wizardConfigComponent.CloseClicked += new FrameControlsCancelEventHandler(WizardConfig_CloseClicked);
			_wizardConfigComponent.UpdateFrameControlsStatus += new FrameControlsUpdateEventHandler(WizardConfig_UpdateFrameControlsStatus);
		}

		/// <summary>
		/// The formatting service and the service proxy are both built from the accounting
		/// connection that SharedStaticHelpers.GetAccountingConnection derives from the WorkingSet,
		/// so whatever it needs must be in place before the control gets a parent.
		/// </summary>
		private void InitializeSharedServices()
		{
			//Setup data
			WorkingSet.AddValue( "SettingsCoordinator", SettingsCoordinator );

			//Text service
			TextService textService = new TextService(TextServicesPath); 
			WorkingSet.SetValue( "TextService", textService );

			//Configuration service
			ConfigurationService configService = new ConfigurationService();
			WorkingSet.SetValue( "ConfigurationService", configService );

			//string formatuing service
			FormattingService formatService = new FormattingService( SharedStaticHelpers.GetAccountingConnection( WorkingSet ) );
			WorkingSet.SetValue( Sage.AOF.Constants.StringFormatter, formatService );

			//service proxy
			ServiceProxy serviceProxy = new ServiceProxy( SharedStaticHelpers.GetAccountingConnection( WorkingSet ) );
			WorkingSet.SetValue( "ServiceProxy", serviceProxy );
		}

		/// <summary>
		/// Fills the shared overview and completion pages. The overview shows HTML from a help
		/// file, at the path named in the text XML.
		/// </summary>
		private void InitializeCommonPages()
		{
			TextService textService = (TextService)WorkingSet.GetValue( "TextService" );
			ConfigurationService configService = (ConfigurationService)WorkingSet.GetValue( "ConfigurationService" );

			SetupSubWizardOverviewPage overview = (SetupSubWizardOverviewPage) _overviewElement.ElementObject( WorkingSet );
			if( overview != null )
			{
				overview.TipControl.Visible = false;
				overview.OverviewTextControl.BrowserMode = true;
				overview.OverviewTextControl.SetHtmlFileSource( SharedStaticHelpers.GetPathFromChm( WorkingSet, "SetupCentralGeneralInfo.chm", textService.GetText( "//OverviewPage/Text" ) ));
			}

			SetupSubWizardCompletionPage completion = (SetupSubWizardCompletionPage) _completionElement.ElementObject( WorkingSet );
			if( completion != null )
			{
				completion.SubWizardApplication = "Job Cost";
				completion.CompletionText = textService.GetText( "//CompletionPage/CompletionText" );
				completion.IncompletionText = textService.GetText( "//CompletionPage/IncompletionText" );
				completion.TipControl.Visible = false;

				if( configService != null )
				{
					// Completion comes from the configuration service's task state for WizardID,
					// and is copied to the component so a finished setup shows as completed.
					completion.SetupComplete = SetupTaskState.Completed == configService.GetSetupTaskState( WizardID );
					_wizardConfigComponent.WizardCompleted = completion.SetupComplete;
				}
			}
		}

		/// <summary>
		/// Makes five service calls in a fixed order, reusing resultFields by overwriting its only
		/// entry. Each result is imported into the WorkingSet under its field name, except category
		/// usage, which is turned into a bool. An exception shows a message and skips the remaining
		/// calls, so later keys stay absent and UpdateActiveElements skips the checks that need
		/// them.
		/// </summary>
		private void SetupWizardData()
		{
			try
			{
				if(WorkingSet.Contains( "ServiceProxy" ))
				{
					ServiceProxy serviceProxy = (ServiceProxy) WorkingSet.GetValue( "ServiceProxy" );
					if( serviceProxy != null )
					{
						// Get the standard Cost Codes and Categories
						String[] resultFields = new String[] { JCServiceConstants.DataSetName };
						
						Hashtable result = serviceProxy.ExecuteAndReturn( "JC_Entity_Commands:GetStdCostCodesAndCategories", resultFields );
						WorkingSet.ImportValues( result );

						// Get the Cost Control Settings Table
						resultFields[0] = JCServiceConstants.CostControlTableName;
						result = serviceProxy.ExecuteAndReturn( "JC_Entity_Commands:GetGLRetrievalMethodTable", resultFields );
						WorkingSet.ImportValues( result );

						// Get the UsePrefixField
						resultFields[0] = "UsePrefixField";
						result = serviceProxy.ExecuteAndReturn( "JC_Entity_Commands:GetUsePrefix", resultFields );
						WorkingSet.ImportValues( result );
					
						// Get the UsingCategoriesField
						resultFields[0] = "UsingCategoriesField";
						result = serviceProxy.ExecuteAndReturn( "JC_Entity_Commands:GetUsingCategories", resultFields );
						// Only CategoryUsage_AlwaysUse counts as using categories; any other short
						// value gives false, and a value that is not a boxed short makes the
						// unboxing cast throw.
						bool bUsingCategories = ( short) result[resultFields[0]] == JCServiceConstants.CategoryUsage_AlwaysUse;
						WorkingSet.SetValue( "UsingCategories", bUsingCategories );

						// Job file items
						resultFields[0] = JCServiceConstants.JobTableName;
						result = serviceProxy.ExecuteAndReturn( "JC_Entity_Commands:GetAllJobs_GeneralInfo", resultFields );
						WorkingSet.ImportValues( result );
					}
				}
			}
			catch(Exception exception)
			{
				MessageBox.Show( exception.Message );
			}
		}

		/// <summary>
		/// Runs only after SetupWizardData has put the dataset in the WorkingSet. It exports that
		/// one value and sends it to UpdateStdCostCodesAndCategories; posting options, category
		/// usage and jobs are not sent here.
		/// </summary>
		private void PersistWizardData()
		{
			try
			{
				// no changes were made so no need
				if(!WorkingSet.Contains(JCServiceConstants.DataSetName))
					return;
				
				if(WorkingSet.Contains( "ServiceProxy" ))
				{
					ServiceProxy serviceProxy = (ServiceProxy) WorkingSet.GetValue( "ServiceProxy" );
					if( serviceProxy != null )
					{
						String[] resultFields = new String[] { JCServiceConstants.DataSetName };
						
						// Get the WorkingSet stuffs
						Hashtable navDescription = WorkingSet.ExportValues(new string[] {JCServiceConstants.DataSetName});

						//	Save the Standard CODES
						Hashtable result = serviceProxy.ExecuteAndReturn( "JC_Entity_Commands:UpdateStdCostCodesAndCategories", navDescription, resultFields );
					}
				}
			}
			catch(Exception exception)
			{
				MessageBox.Show( exception.Message );
			}
		}

		/// <summary>
		/// Works out which pages show from loaded values. Each check is skipped when its key is
		/// missing, which leaves the page's earlier state.
		/// </summary>
		private void UpdateActiveElements()
		{
			if(WorkingSet.Contains( JCServiceConstants.JobTableName ))
			{
				DataTable jobTable = (DataTable)WorkingSet.GetValue( JCServiceConstants.JobTableName );
				// The job format page shows only while no jobs exist and the format is known. With
				// 3 job rows it becomes inactive and the format is not checked; with 0 rows and
				// JF_UNKNOWN it is also inactive.
				_jobFormatElement.ActiveElement = jobTable.Rows.Count == 0 ?  Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive : Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsInactive;
				if( Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive == _jobFormatElement.ActiveElement )
				{
					JCShared.JobFormat jf = JCShared.GetJobFormat(WorkingSet);
					_jobFormatElement.ActiveElement = (jf != JCShared.JobFormat.JF_UNKNOWN) ? Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive : Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsInactive;
				}
			}
			
			if(WorkingSet.Contains( JCServiceConstants.DataSetName ))
			{
				DataSet ds = (DataSet)WorkingSet.GetValue( JCServiceConstants.DataSetName );
				DataTable coTable = ds.Tables[JCServiceConstants.StandardCostCodeTableName];
				// Same rule for cost code options: active only if the standard cost code table is
				// empty and the format is not CCF_UNKNOWN.
				_costCodeOptionsElement.ActiveElement = coTable.Rows.Count == 0 ? Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive : Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsInactive;
				if( Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive == _costCodeOptionsElement.ActiveElement )
				{
					JCShared.CostCodeFormat ccf = JCShared.GetCostCodeFormat(WorkingSet);
					_costCodeOptionsElement.ActiveElement = (ccf != JCShared.CostCodeFormat.CCF_UNKNOWN) ? Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive : Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsInactive;
				}
			}
			bool bUsingCategories = false;
			if(WorkingSet.Contains( "UsingCategories" ))
			{
				bUsingCategories = (bool)WorkingSet.GetValue( "UsingCategories" );
			}
			// Without the prefix, all three posting pages go inactive. With it, the category page
			// also needs categories in use.
			if(WorkingSet.Contains( "UsePrefixField" ))
			{
				bool bUsePrefix = (bool)WorkingSet.GetValue( "UsePrefixField" );
				_postCostsToGLElement.ActiveElement = bUsePrefix ? Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive : Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsInactive;
				_defAcctsByCatElement.ActiveElement = (bUsePrefix && bUsingCategories) ? Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive : Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsInactive;
				_defAcctsByCostCodeElement.ActiveElement = (bUsePrefix) ? Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive : Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsInactive;
				if(Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive == _postCostsToGLElement.ActiveElement)
				{
					if(WorkingSet.Contains( JCServiceConstants.CostControlTableName ))
					{
						DataTable ccTable = (DataTable)WorkingSet.GetValue( JCServiceConstants.CostControlTableName );
						// Reads the first row, so the cost control table needs at least one row. A
						// value of 3 becomes 4 when categories are not used, and 5 turns off all
						// three posting pages. Example: prefix on, no categories, 3 stored: it
						// becomes 4, so posting and by-cost-code stay active, by-category goes
						// inactive, and 4 is passed to the option handler.
						short nCGLRETM = (short)ccTable.Rows[0]["CGLRETM"];
						if(!bUsingCategories && nCGLRETM==3)
							nCGLRETM=4;
						_postCostsToGLElement.ActiveElement = (nCGLRETM != 5) ? Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive : Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsInactive;
						_defAcctsByCatElement.ActiveElement = (bUsingCategories && nCGLRETM != 5) ? Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive : Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsInactive;
						_defAcctsByCostCodeElement.ActiveElement = (nCGLRETM != 5) ? Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive : Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsInactive;
						if( Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive == _postCostsToGLElement.ActiveElement )
						{
							// The number is cast straight to the option enum, so the stored value
							// picks the handler branch.
							pcw_CostAccountGroupOptionChanged( this, (JCShared.CostAccountGroupOption)nCGLRETM );
						}
					}
				}
			}
			
			// Whether payroll is installed is asked once and cached under PRInstalled, and the
			// page stays active only when it is. A page already made inactive, as by the en-AU
			// check, is never re-enabled here.
			if( Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive == _costCodeWorkersCompElement.ActiveElement)
			{
				if(!WorkingSet.Contains( "PRInstalled" ))
					WorkingSet.SetValue( "PRInstalled", SharedStaticHelpers.ApplicationInstalled( WorkingSet, "PR" ) );

				bool bPRInstalled = (bool)WorkingSet.GetValue( "PRInstalled" );
				_costCodeWorkersCompElement.ActiveElement = bPRInstalled ? Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive : Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsInactive;
			}
		}

		private void UpdateElementsForCulture()
		{
			if( Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive == _costCodeWorkersCompElement.ActiveElement )
			{
				// Drops the workers' comp page for the en-AU culture; a page that is already
				// inactive is left as it is.
				_costCodeWorkersCompElement.ActiveElement = (System.Threading.Thread.CurrentThread.CurrentCulture.Name.Equals("en-AU")) ? Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsInactive : Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive;
			}
		}

		/// <summary>
		/// Rebalances the two default account pages. Cost code grouping makes the by-cost-code page
		/// active and the category page step-dependent; category grouping does the reverse; job and
		/// default grouping make both step-dependent. An inactive category page is never changed,
		/// and any other value leaves both pages alone.
		/// </summary>
		private void pcw_CostAccountGroupOptionChanged(object sender, JCShared.CostAccountGroupOption option)
		{
			switch(option)
			{
				case JCShared.CostAccountGroupOption.CAGO_COST_CODE:
				{
					_defAcctsByCostCodeElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive;
					if(Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsInactive != _defAcctsByCatElement.ActiveElement)
						_defAcctsByCatElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsStepDependent; 
					break;
				}
				case JCShared.CostAccountGroupOption.CAGO_CATEGORY:
				{
					_defAcctsByCostCodeElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsStepDependent;
					if(Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsInactive != _defAcctsByCatElement.ActiveElement)
						_defAcctsByCatElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsActive; 
					break;
				}
				case JCShared.CostAccountGroupOption.CAGO_JOB:
				case JCShared.CostAccountGroupOption.CAGO_DEFAULT:
				{
					_defAcctsByCostCodeElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsStepDependent;
					if(Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsInactive != _defAcctsByCatElement.ActiveElement)
						_defAcctsByCatElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.ElementIsStepDependent; 
					break;
				}
				default:
				{
					break;
				}
			}
		}

		/// <summary>
		/// Forwards a job setup write to the job format page so that it writes its format too.
		/// </summary>
		private void jsw_JobFormatWrite(object sender, JCShared.JobFormat option)
		{
			if( _jobFormatElement != null  )
			{
				JobFormatWindow jfw	= (JobFormatWindow) _jobFormatElement.ElementObject( WorkingSet );
				if( jfw != null )
				{
					jfw.WriteJobFormat();
				}
			}
		}

		/// <summary>
		/// Refreshes the cost codes list only when the option page reports a changed selection.
		/// </summary>
		private void ccow_CostCodeOptionChanged(object sender, bool bSelectionChanged)
		{
			if(bSelectionChanged)
			{
				CostCodesWindow ccw = (CostCodesWindow) _costCodesElement.ElementObject( WorkingSet );
				if( ccw != null )
				{
					ccw.RefreshCostCodesList();
				}
			}
		}
		#endregion
	}
}
