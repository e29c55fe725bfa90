using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Sage.Windows;
using Sage.Windows.Forms;
using Sage.Windows.Forms.CompositeControls;

namespace Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard.WizardPages
{
	/// <summary>
	/// The IntercompanyConsiderationsWindow allows the user to indicate whether
	/// or not they use Intercompanies.
	/// </summary>
	public class IntercompanyConsiderationsWindow : System.Windows.Forms.UserControl, Sage.Windows.Forms.IElement
	{
		private string _sDescription;
		private object _oWorkingSetReference;
		private bool _bIsDirty;
		private bool _bWasActivatedOnce;

		private System.Windows.Forms.Label IntercompanyLabel;
		private System.Windows.Forms.RadioButton IntercompanyYesRadioButton;
		private System.Windows.Forms.RadioButton IntercompanyNoRadioButton;
		private Sage.Windows.Forms.CompositeControls.OnScreenTextControl IntercompanyOnScreenTextControl;
		private System.Windows.Forms.Label IntercompanyExampleLabel;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// IntercompanyConsiderationsWindow::IntercompanyConsiderationsWindow - Constructor
		/// </summary>
		public IntercompanyConsiderationsWindow( object oWorkingSet )
		{
			WorkingSetReferenceAsObject = oWorkingSet;
			InitializeComponent();
		}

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

				if( IntercompanyOnScreenTextControl != null )
				{
					IntercompanyOnScreenTextControl.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.IntercompanyLabel = new System.Windows.Forms.Label();
			this.IntercompanyYesRadioButton = new System.Windows.Forms.RadioButton();
			this.IntercompanyNoRadioButton = new System.Windows.Forms.RadioButton();
			this.IntercompanyOnScreenTextControl = new Sage.Windows.Forms.CompositeControls.OnScreenTextControl();
			this.IntercompanyExampleLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();

			this.IntercompanyLabel.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
			this.IntercompanyLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.IntercompanyLabel.Location = new System.Drawing.Point(8, 8);
			this.IntercompanyLabel.Name = "IntercompanyLabel";
			this.IntercompanyLabel.Size = new System.Drawing.Size(480, 20);
			this.IntercompanyLabel.TabIndex = 0;
			this.IntercompanyLabel.Text = "//IntercompanyConsiderationsWindow//IntercompanyLabel";

			this.IntercompanyYesRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.IntercompanyYesRadioButton.Location = new System.Drawing.Point(16, 56);
			this.IntercompanyYesRadioButton.Name = "IntercompanyYesRadioButton";
			this.IntercompanyYesRadioButton.TabIndex = 1;
			this.IntercompanyYesRadioButton.Text = "Yes";

			this.IntercompanyNoRadioButton.Checked = true;
			this.IntercompanyNoRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.IntercompanyNoRadioButton.Location = new System.Drawing.Point(16, 88);
			this.IntercompanyNoRadioButton.Name = "IntercompanyNoRadioButton";
			this.IntercompanyNoRadioButton.TabIndex = 2;
			this.IntercompanyNoRadioButton.TabStop = true;
			this.IntercompanyNoRadioButton.Text = "No";

			this.IntercompanyOnScreenTextControl.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
			this.IntercompanyOnScreenTextControl.BrowserMode = false;
			this.IntercompanyOnScreenTextControl.ControlHasBorder = true;
			this.IntercompanyOnScreenTextControl.Font = new System.Drawing.Font("Arial", 8F);
			this.IntercompanyOnScreenTextControl.InfoTipTitle = "Did you know?";
			this.IntercompanyOnScreenTextControl.Location = new System.Drawing.Point(8, 288);
			this.IntercompanyOnScreenTextControl.Name = "IntercompanyOnScreenTextControl";
			this.IntercompanyOnScreenTextControl.RightImageWidth = 192;
			this.IntercompanyOnScreenTextControl.ShowLeftImage = true;			
			this.IntercompanyOnScreenTextControl.ShowRightImage = false;
			this.IntercompanyOnScreenTextControl.ShowTitle = true;
			this.IntercompanyOnScreenTextControl.Size = new System.Drawing.Size(480, 104);
			this.IntercompanyOnScreenTextControl.StaticTextSource = "//IntercompanyConsiderationsPage//DidYouKnow";
			this.IntercompanyOnScreenTextControl.TabIndex = 3;
			this.IntercompanyOnScreenTextControl.TextSourceColection = null;

			this.IntercompanyExampleLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right))));
			this.IntercompanyExampleLabel.Location = new System.Drawing.Point(8, 144);
			this.IntercompanyExampleLabel.Name = "IntercompanyExampleLabel";
			this.IntercompanyExampleLabel.Size = new System.Drawing.Size(480, 60);
			this.IntercompanyExampleLabel.TabIndex = 4;
			this.IntercompanyExampleLabel.Text = "//IntercompanyConsiderationsWindow//IntercompanyExampleLabel";

			this.Controls.Add(this.IntercompanyExampleLabel);
			this.Controls.Add(this.IntercompanyOnScreenTextControl);
			this.Controls.Add(this.IntercompanyNoRadioButton);			
			this.Controls.Add(this.IntercompanyYesRadioButton);
			this.Controls.Add(this.IntercompanyLabel);
			this.Name = "IntercompanyConsiderationsWindow";
			this.Size = new System.Drawing.Size(500, 400);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// IntercompanyConsiderationsWindow::Description - This is the DisplayText for Checklist
		/// </summary>
		public string Description
		{
			get
			{
				if( _sDescription == null || _sDescription.Length == 0 )
				{
					// Use the text service from the underlying WorkingSet to get our Description for the Checklist
					Sage.AOF.WorkingSet oWS = (Sage.AOF.WorkingSet)WorkingSetReferenceAsObject;
					if( oWS != null && oWS.Contains( "TextService" ) )
					{
						Business.CRE.TextService oTextService = (Business.CRE.TextService)oWS.GetValue( "TextService" );
						if( oTextService != null )
						{
							_sDescription = oTextService.GetText( "//IntercompanyConsiderationsPage//PageDescription" );
						}
					}
				}

				return _sDescription;
			}
			set
			{
				_sDescription = value;
			}
		}

		/// <summary>
		/// IntercompanyConsiderationsWindow::IsDisplayElement - If this method returns
		/// true then the element will be shown in the ElementStorageControl's
		/// bordered panel.
		/// </summary>
		public bool IsDisplayElement
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// IntercompanyConsiderationsWindow::WasActivatedOnce - Returns true if the 
		/// form was activated at least once.
		/// </summary>
		public bool WasActivatedOnce
		{
			get
			{
				return _bWasActivatedOnce;
			}
			set
			{
				_bWasActivatedOnce = value;
			}
		}

		/// <summary>
		/// IntercompanyConsiderationsWindow::Deactivate - This method is called when the window is about 
		/// to be deactivated under ideal conditions such as when the user clicks the "Next"
		/// button on the NavigationButtons control.
		/// </summary>
		public bool Deactivate( Sage.Windows.Forms.ElementDeactivationDirection eDirection )
		{
			// Save any data on the window to the underlying WorkingSet.
			PersistPage();

			Dock = DockStyle.None;
			Visible = false;

			return true;
		}

		/// <summary>
		/// IntercompanyConsiderationsWindow::Activate - This method is called by ElementStorage after each window
		/// is deactivated via IElement::Deactivate and a new window is due to be activated.
		/// </summary>
		public bool Activate()
		{
			InitializePage();
			Visible = true;
			return true;
		}

		/// <summary>
		/// IntercompanyConsiderationsWindow::WorkingSetReferenceAsObject - Reference to the shared WorkingSetV1.
		/// </summary>
		public object WorkingSetReferenceAsObject
		{
			get
			{
				return _oWorkingSetReference;
			}
			set
			{
				_oWorkingSetReference = value;
			}
		}

		/// <summary>
		/// IntercompanyConsiderationsWindow::OneTimeInitialization
		/// </summary>
		public bool OneTimeInitialization()
		{
			return true;
		}

		/// <summary>
		/// IntercompanyConsiderationsWindow::OneTimePreActivate
		/// </summary>
		public bool OneTimePreActivate()
		{
			return true;
		}

		/// <summary>
		/// IntercompanyConsiderationsWindow::FinalDeactivate
		/// </summary>
		public bool FinalDeactivate()
		{
			return true;
		}

		/// <summary>
		/// ElementUpdated::IsDirty
		/// </summary>
		public bool IsDirty
		{
			set
			{
				_bIsDirty = value;
			}
			get
			{
				return _bIsDirty;
			}
		}

		private void InitializePage()
		{
			Sage.AOF.WorkingSet oWS = (Sage.AOF.WorkingSet)WorkingSetReferenceAsObject;
			if( null != oWS )
			{
				if( oWS.Contains( "TextService" ) )
				{
					Business.CRE.TextService oTextService = (Business.CRE.TextService)oWS.GetValue( "TextService" );
					if( oTextService != null )
					{
						if( IntercompanyLabel != null )
						{
							IntercompanyLabel.Text = oTextService.GetText( "//IntercompanyConsiderationsPage//IntercompanyLabel" );
						}

						if( IntercompanyExampleLabel != null )
						{
							IntercompanyExampleLabel.Text = oTextService.GetText( "//IntercompanyConsiderationsPage//IntercompanyExampleLabel" );
						}

						if( IntercompanyOnScreenTextControl != null )
						{
							IntercompanyOnScreenTextControl.StaticTextSource = oTextService.GetText( "//IntercompanyConsiderationsPage//DidYouKnow" );
						}
					}
				}

				bool bUsingIntercompany = SharedPageHelpers.UsingIntercompany( oWS );

				IntercompanyYesRadioButton.Checked = bUsingIntercompany;
				IntercompanyNoRadioButton.Checked = ( bUsingIntercompany == false );
			}
		}

		private void PersistPage()
		{
			bool bUsingIntercompany = false;
			if( IntercompanyYesRadioButton.Checked )
			{
				bUsingIntercompany = true;
			}
			else if( IntercompanyNoRadioButton.Checked )
			{
				bUsingIntercompany = false;
			}

			SharedPageHelpers.SetUsingIntercompany( (Sage.AOF.WorkingSet)WorkingSetReferenceAsObject, bUsingIntercompany );
		}
	}
}
