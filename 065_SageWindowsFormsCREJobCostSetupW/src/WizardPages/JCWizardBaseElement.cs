/*
 * Serves as the base for Job Cost setup wizard pages. It turns wizard lifecycle calls into empty
 * virtual hooks that subclasses override. On first pre-activation it calls SetupWindowText and
 * then InitializeControls. Each activation calls RefreshControls. Deactivation persists data
 * unless the page is in preview mode. Its properties read shared services from the working set and
 * return null or false when a key is absent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Sage.Business.CRE;
using Sage.AOF;
using Sage.Windows.Forms;

namespace Sage.Windows.Forms.CRE.JobCost.SetupWizard.WizardPages
{
	public class JCWizardBaseElement : Sage.Windows.Forms.UIElementsBase
	{
		#region Constants

		protected const string settingsCoordinator = "SettingsCoordinator";

		#endregion //Constants

		private System.ComponentModel.Container components = null;

		#region Variables
		/// <summary>
		/// Subclasses use this colour, RGB 244, 243, 241, as the background of read-only cells.
		/// </summary>
		protected System.Drawing.Color _ROColor = Color.FromArgb( (byte)244, (byte)243, (byte)241 );
		#endregion //Variables

		public JCWizardBaseElement() : base()
		{
		}

		public JCWizardBaseElement( object workingSet ) : base( workingSet )
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.Name = "JCWizardBaseElement";
			this.Size = new System.Drawing.Size(500,400);
		}

		#region Overriding Methods
		/// <summary>
		/// Text is set before controls are initialized, and both run before the base handler.
		/// </summary>
		public override bool OnOneTimePreActivate()
		{
			SetupWindowText();

			InitializeControls();

			return base.OnOneTimePreActivate();
		}

		public override bool OnElementActivate()
		{
			RefreshControls();

			return base.OnElementActivate();
		}

		public override bool OnElementDeactivate( ElementDeactivationDirection eDirection )
		{
			// In preview mode nothing is saved when the page is left, in either direction.
			if ( !PreviewMode )
			{
				PersistInfo( eDirection );
			}

			return base.OnElementDeactivate( eDirection );
		}

		public override bool OnElementFinalDeactivate( )
		{
			if ( !PreviewMode )
			{
				FinalPersistInfo( ); 
			}
			
			return base.OnElementFinalDeactivate( );
		}
		#endregion //Overriding Methods

		#region Properties
		/// <summary>
		/// Returns null when there is no working set or no "TextService" entry.
		/// </summary>
		protected Sage.Business.CRE.TextService TextService
		{
			get
			{
				TextService txtService = null;
				
				WorkingSet ws = this.WorkingSetReference();
				if( ws != null && ws.Contains( "TextService") )
				{
					txtService = (TextService)ws.GetValue( "TextService");
				}
				return txtService;
			}
		}

		protected Sage.AOF.SettingsCoordinator SettingsCoordinator
		{
			get
			{
				SettingsCoordinator sc = null;
				
				WorkingSet ws = this.WorkingSetReference();
				if( ws != null && ws.Contains( settingsCoordinator ) )
				{
					sc = (SettingsCoordinator)ws.GetValue( settingsCoordinator );
				}
				return sc;
			}
		}

		/// <summary>
		/// Convert.ToBoolean accepts a stored bool or a string such as "True". It yields false when
		/// the key is absent.
		/// </summary>
		protected bool PreviewMode
		{
			get
			{
				bool previewMode = false;
				
				WorkingSet ws = this.WorkingSetReference();
				if( ws != null && ws.Contains( "PreviewMode") )
				{
					previewMode = System.Convert.ToBoolean( ws.GetValue( "PreviewMode" ) );
				}
				return previewMode;
			}
		}

		protected string MessageBoxCaption
		{
			get
			{
				// Requires a TextService in the working set, since the property's result is used
				// directly.
				return TextService.GetText("MessageBoxCaption");
			}
		}
		#endregion //Properties

		#region Overridable methods
		/// <summary>
		/// The default hooks do nothing, so a subclass overrides only the stages it needs.
		/// </summary>
		protected virtual void SetupWindowText(){}
		protected virtual void InitializeControls(){}
		protected virtual void RefreshControls(){}
		protected virtual void PersistInfo( ElementDeactivationDirection eDirection ){}
		protected virtual void FinalPersistInfo( ){ }
		#endregion  //Overridable methods

	}
}
