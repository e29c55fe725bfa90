using System.Runtime.InteropServices;

namespace Sage.Windows.Forms.CRE.JobCost.CommitmentCompliance
{
	/// <summary>
	/// The COM interface of the dialog that receives preliminary lien notices for a commitment.
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IReceivePreLienForm
	{
		void LaunchReceivePreLienForCommitment(int jcm_file_num, string vendor, string commitment);
	}
}
