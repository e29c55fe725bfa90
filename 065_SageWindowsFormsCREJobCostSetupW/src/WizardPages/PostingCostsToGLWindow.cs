/*
 * Offers four ways of grouping cost accounts as radio buttons in one panel, each button tagged
 * with its option, and keeps the job cost controls' CGLRETM in step with the checked one.
 * RefreshControls checks the stored option, which raises Option_CheckedChanged. That handler
 * writes CGLRETM only when it differs and announces the option to the wizard. PersistInfo copies
 * the choice to setup's settings on every leave, and FinalPersistInfo sends the controls table to
 * the service only when the table holds changes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Sage.AOF;
using Sage.ELNETIA.JobCost.Public;
using Sage.Windows.Forms.CRE.Shared;

namespace Sage.Windows.Forms.CRE.JobCost.SetupWizard.WizardPages
{
	/// <summary>
	/// The page of how job costs find their cost account in the general ledger: by job, by cost code,
	/// by category or from the default accounts (the job cost controls' CGLRETM). A change is told to
	/// the wizard, which shows the default-account pages that the choice needs; the choice is kept in
	/// setup's settings and saved to the cost controls when the wizard ends.
	/// </summary>
	public class PostingCostsToGLWindow : JCWizardBaseElement
	{
		public delegate void CostAccountGroupOptionChangeHandler( object sender, JCShared.CostAccountGroupOption option );

		public event CostAccountGroupOptionChangeHandler CostAccountGroupOptionChanged;

		private readonly FlowLayoutPanel _options = new FlowLayoutPanel();
		private readonly RadioButton _byJobRadioButton = new RadioButton();
		private readonly RadioButton _byCostCodeRadioButton = new RadioButton();
		private readonly RadioButton _byCategoryRadioButton = new RadioButton();
		private readonly RadioButton _byDefaultRadioButton = new RadioButton();

		public PostingCostsToGLWindow( object oWorkingSet ) : base( oWorkingSet )
		{
			_options.Dock = DockStyle.Fill;
			_options.FlowDirection = FlowDirection.TopDown;
			// All four buttons share one parent, so checking one unchecks the others. The Tag
			// carries the option that Selection and the handlers read back.
			AddOption( _byJobRadioButton, JCShared.CostAccountGroupOption.CAGO_JOB, "Each job names its cost account" );
			AddOption( _byCostCodeRadioButton, JCShared.CostAccountGroupOption.CAGO_COST_CODE, "Each cost code names its cost accounts" );
			AddOption( _byCategoryRadioButton, JCShared.CostAccountGroupOption.CAGO_CATEGORY, "Each category names its cost accounts" );
			AddOption( _byDefaultRadioButton, JCShared.CostAccountGroupOption.CAGO_DEFAULT, "One default cost account for all costs" );
			Controls.Add( _options );
			Name = "PostingCostsToGLWindow";
		}

		protected override void SetupWindowText()
		{
			Description = TextService.GetText( "//PostingCostsPage//PageDescription" );
		}

		/// <summary>Checks the stored choice (categories unused turn the category choice into by cost code).</summary>
		protected override void RefreshControls()
		{
			DataTable costControls = CostControls;
			// The category choice is disabled whenever categories are not used, even when no
			// controls row exists.
			_byCategoryRadioButton.Enabled = UsingCategories;
			if( costControls == null || costControls.Rows.Count == 0 )
			{
				return;
			}
			JCShared.CostAccountGroupOption option = (JCShared.CostAccountGroupOption)Convert.ToInt16( costControls.Rows[0]["CGLRETM"] );
			// A stored category choice without categories falls back to by cost code. Checking
			// that button then writes the new value to CGLRETM through Option_CheckedChanged, so
			// the row becomes changed and FinalPersistInfo saves it.
			if( option == JCShared.CostAccountGroupOption.CAGO_CATEGORY && !UsingCategories )
			{
				option = JCShared.CostAccountGroupOption.CAGO_COST_CODE;
			}
			// Every child of the panel is one of these radio buttons. A stored value that matches
			// no tag leaves all of them unchecked, and Selection then gives CAGO_UNKNOWN.
			foreach( RadioButton radioButton in _options.Controls )
			{
				radioButton.Checked = (JCShared.CostAccountGroupOption)radioButton.Tag == option;
			}
		}

		protected override void PersistInfo( ElementDeactivationDirection eDirection )
		{
			// Runs on each deactivation, forward or back, so setup's settings hold the checked
			// choice while the wizard goes on.
			JCShared.SetAccountGroupingSelection( WorkingSetReference(), JCShared.CostAcctGrpOptionToIDString( Selection ) );
		}

		/// <summary>Saves the choice to the job cost controls.</summary>
		protected override void FinalPersistInfo()
		{
			WorkingSet ws = WorkingSetReference();
			DataTable costControls = CostControls;
			// Nothing is sent when there is no controls table, no change since its last
			// AcceptChanges, or no service proxy.
			if( costControls == null || costControls.GetChanges() == null || !ws.Contains( "ServiceProxy" ) )
			{
				return;
			}
			Hashtable inputs = new Hashtable();
			// The whole controls table goes in under its table name, and no values are asked back.
			inputs.Add( JCServiceConstants.CostControlTableName, costControls );
			( (ServiceProxy)ws.GetValue( "ServiceProxy" ) ).ExecuteAndReturn( "JC_Entity_Commands:UpdateGLRetrievalMethod", inputs, new string[0] );
		}

		private JCShared.CostAccountGroupOption Selection
		{
			get
			{
				foreach( RadioButton radioButton in _options.Controls )
				{
					if( radioButton.Checked )
					{
						return (JCShared.CostAccountGroupOption)radioButton.Tag;
					}
				}
				return JCShared.CostAccountGroupOption.CAGO_UNKNOWN;
			}
		}

		private DataTable CostControls
		{
			get
			{
				WorkingSet ws = WorkingSetReference();
				return ws != null && ws.Contains( JCServiceConstants.CostControlTableName ) ? (DataTable)ws.GetValue( JCServiceConstants.CostControlTableName ) : null;
			}
		}

		private bool UsingCategories
		{
			get
			{
				WorkingSet ws = WorkingSetReference();
				// False when the working set or its UsingCategories key is missing.
				return ws != null && ws.Contains( "UsingCategories" ) && (bool)ws.GetValue( "UsingCategories" );
			}
		}

		private void AddOption( RadioButton radioButton, JCShared.CostAccountGroupOption option, string text )
		{
			radioButton.Text = text;
			radioButton.Tag = option;
			radioButton.AutoSize = true;
			radioButton.CheckedChanged += new EventHandler( Option_CheckedChanged );
			_options.Controls.Add( radioButton );
		}

		private void Option_CheckedChanged( object sender, EventArgs e )
		{
			RadioButton radioButton = (RadioButton)sender;
			// Unchecking also raises CheckedChanged; only the newly checked button acts.
			if( !radioButton.Checked )
			{
				return;
			}
			JCShared.CostAccountGroupOption option = (JCShared.CostAccountGroupOption)radioButton.Tag;
			DataTable costControls = CostControls;
			// The column is written only when it differs, so re-checking the stored option leaves
			// the row unchanged and FinalPersistInfo skips the save.
			if( costControls != null && costControls.Rows.Count > 0 && Convert.ToInt16( costControls.Rows[0]["CGLRETM"] ) != (short)option )
			{
				costControls.Rows[0]["CGLRETM"] = (short)option;
			}
			// The wizard is told even when the stored value already matched, e.g. when
			// RefreshControls first checks the stored option.
			if( CostAccountGroupOptionChanged != null )
			{
				CostAccountGroupOptionChanged( this, option );
			}
		}
	}
}
