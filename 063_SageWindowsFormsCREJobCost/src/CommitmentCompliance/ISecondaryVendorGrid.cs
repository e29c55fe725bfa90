/*
 * Declares a COM-visible dual interface so automation clients can open the secondary-vendor view
 * for one commitment or by job and vendor filters.
 */
using System.Runtime.InteropServices;

namespace Sage.Windows.Forms.CRE.JobCost.CommitmentCompliance
{
	/// <summary>
	/// A dual interface exposes its methods both through IDispatch late binding and through the
	/// vtable.
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[AutomationProxy(true)]
	[Guid("2F46911F-E466-4A3E-9580-45BAB17DF537")]
	public interface ISecondaryVendorGrid
	{
		void LaunchSecondaryVendorsForCommitment(int jcm_file_num, string vendor, string commitment, string dataFolder, string appAbbr);

		void LaunchSecondaryVendorsWithJobVendorFilters(string jobFilter, string vendorFilter, string appAbbr);
	}
}
