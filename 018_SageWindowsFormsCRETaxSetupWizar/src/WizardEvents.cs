/*
 * Declares two event delegate types for the tax setup wizard: one that takes only the sender, and
 * one with no parameters for changes to tax tracking.
 */
using System.Windows.Forms;
using Sage.Windows.Forms.CRE.SetupCentral;
using Sage.Windows.Forms.CompositeControls;
using Sage.Windows.Forms.Controls;
			
namespace Sage.Windows.Forms.CRE.Tax.SetupWizard
{
	/// <summary>
	/// Handlers get only the object that raised the event and no event-args object.
	/// </summary>
	public delegate void TaxWizardHostEventHandler(object sender);
}

namespace Sage.Windows.Forms.CRE.Tax.SetupWizard.WizardPages
{
	///////////////////////////////////////////////////////////////////////////
	// TaxTrackingChangedEventHandler
	///////////////////////////////////////////////////////////////////////////
	public delegate void TaxTrackingChangedEventHandler();
}
