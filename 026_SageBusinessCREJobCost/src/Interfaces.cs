using System;
using System.Runtime.InteropServices;

namespace Sage.Business.CRE.JobCost
{
    /// <summary>
    /// Public - Generates certified reports for commitments.
    /// </summary>
    [ComVisible(true)]
    [Guid("9A75D392-BE2E-4FEB-9371-78AD6E17406D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICertifiedReportGenerator
    {
        #region Methods

        /// <summary>
        /// Initializes the JC Repository.
        /// </summary>
        /// <param name="file">JC File to operate upon</param>
        void InitJCRepository(short file);

        /// <summary>
        /// Initializes the AP Repository.
        /// </summary>
        /// <param name="file">AP File To update</param>
        void InitAPRepository(short file);

        /// <summary>
        /// Generates certified reports for a commitment.
        /// </summary>
        /// <param name="commitment">Commitment</param>
        void GenerateCertifiedReportsForCommitment(string commitment);

        #endregion Methods
    }

    /// <summary>
    /// Public - Determines whether compliance data allows deletes and performs necessary deletes.
    /// </summary>
    [ComVisible(true)]
    [Guid("F7B47C4E-18F1-43E0-ADFD-7D92D2C0064D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [AutomationProxy(true)]
    public interface ICanDeleteCompliance
    {
        void SetJCMFileNum(short jcmFileNum);
        bool CanDeleteJob(string job);
        bool CanDeleteCommitment(string commitment);
        bool CanChangeVendorOnCommitment(string commitment);
        bool CanDeleteVendor(string vendor);
        void DeleteSecondaryVendorsForCommitment(string commitment);
        string GetCanDeleteMessage();
        void Cleanup();
    }   //	End Of Public Class ICanDeleteCompliance

    /// <summary>
    /// Public - Used to expose the functionality of generating job miscellaneous items.
    /// </summary>
    [ComVisible(true)]
    [Guid("D16CFC34-222F-4F2A-99F1-AE6E70FCCD7A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IJobMiscGenerator
    {
        /// <summary>
        /// Generates job miscellaneous items for a commitment.
        /// </summary>
        /// <param name="commitment">Commitment Id</param>
        void GenerateJobMiscItems(string commitment, short apm_file_num, short jcm_file_num);
    }   //	End Of Public Class IJobMiscGenerator
}
