using System;
using System.Runtime.InteropServices;
using Sage.Data.CRE;
using Sage.CRE300.Accounting;
using Sage.CRE300.AccountingCore.Entities;
using System.Collections.Generic;
using Sage.Business.CRE.AccountsPayable;
using TaskID = Sage.Business.CRE.AccountsPayable.TaskIdentity.TaskID;

//////////////////////////////////////////////////////////////////////////////
//  LienWaiverGenerator.cs
//////////////////////////////////////////////////////////////////////////////

namespace Sage.Business.CRE.JobCost.LienWaiverGeneration
{
	[ProgId("LienWaiverGenerator"),
	ComVisible(true),
	ClassInterface(ClassInterfaceType.None),
	Guid("49F19657-1D1D-42EC-95F2-25B0E732532C")]
	public class LienWaiverGenerator : ILienWaiverGenerator
	{
		#region -------------  PUBLIC METHODS  -------------

		public LienWaiverGenerator()
		{
			_apmRepositoryCache = new Dictionary<short, Sage.CRE300.Accounting.APMasterRepository>();
			_apiRepositoryCache = new Dictionary<short, Sage.CRE300.Accounting.APInvoiceRepository>();
			_jcmRepositoryCache = new Dictionary<short, Sage.CRE300.Accounting.JCMasterRepository>();
		}

		/// <summary>
		/// Initialize the lien wavier generator with task information and
		/// with information about the calling application
		/// </summary>
		/// <param name="application"></param>
		/// <param name="executingTaskID"></param>
		public void InitializeCallingAppAndTask(string application,
			Sage.Business.CRE.AccountsPayable.TaskIdentity.TaskID executingTaskID)
		{
			_applicationAbbreviation = application;
			_callingTaskID = executingTaskID;
		}

		/// <summary>
		/// Record the amount distributed for a vendor, job, and commitment on a given invoice.
		/// </summary>
		/// <param name="distributionAmount">Amount in pennies</param>
		/// <param name="vendor"></param>
		/// <param name="job"></param>
		/// <param name="commitment"></param>
		/// <param name="invoice"></param>
		/// <param name="invoiceDate"></param>
		/// <param name="paymentDate"></param>
		/// <param name="invoiceAmount">Amount in pennies</param>
		/// <param name="isNewInvoice">true if entering a new invoice, false otherwise</param>
		/// <param name="markAsFinal"></param>
		/// <param name="taskID"></param>
		/// <param name="apm_file_num"></param>
		/// <param name="jcm_file_num"></param>
		/// <param name="conditionalLienWaiverID"></param>
		/// <param name="unconditionalLienWaiverID"></param>
		public void AccumulateLienWaivers(double distributionAmount,
											string vendor,
											string job,
											string commitment,
											string invoice,
											DateTime invoiceDate,
											DateTime paymentDate,
											double invoiceAmount,
											bool isNewInvoice,
											bool markAsFinal,
											TaskID taskID,
											short apm_file_num,
											short jcm_file_num,
											double conditionalLienWaiverID,
											double unconditionalLienWaiverID)
		{
			_AccumulateLienWaivers(distributionAmount, vendor, job, commitment, invoice, invoiceDate, paymentDate, invoiceAmount, isNewInvoice, markAsFinal, taskID, apm_file_num, jcm_file_num, 
									conditionalLienWaiverID, unconditionalLienWaiverID);
		}

        /// <summary>
        /// Insert the amount and invoice information into our cached "buckets"
        /// </summary>
        /// <param name="distributionAmount"></param>
        /// <param name="vendor"></param>
        /// <param name="job"></param>
        /// <param name="commitment"></param>
        /// <param name="invoice"></param>
        /// <param name="invoiceDate"></param>
        /// <param name="paymentDate"></param>
        /// <param name="invoiceAmount"></param>
        /// <param name="isNewInvoice"></param>
        /// <param name="markAsFinal"></param>
        /// <param name="taskID"></param>
        /// <param name="apm_file_num"></param>
        /// <param name="jcm_file_num"></param>
        /// <param name="conditionalLienWaiverID"></param>
        /// <param name="unconditionalLienWaiverID"></param>
		private void _AccumulateLienWaivers(double distributionAmount,
											string vendor,
											string job,
											string commitment,
											string invoice,
											DateTime invoiceDate,
											DateTime paymentDate,
											double invoiceAmount,
											bool isNewInvoice,
											bool markAsFinal,
											TaskID taskID,
											short apm_file_num,
											short jcm_file_num,
											double conditionalLienWaiverID,
											double unconditionalLienWaiverID)
		{
			bool openedAPMRepStandalone = apm_file_num == 0;
			bool openedJCMRepStandalone = jcm_file_num == 0;

			Sage.CRE300.Accounting.APMasterRepository apmRepository = GetAPMRepository(ref apm_file_num);
			CRE300.Accounting.Domain.IAPComplianceSettings apComplianceSettings =
				apmRepository.GetAPComplianceSettings();

			bool shouldGenerateCondLienWaivers = _ShouldGenerateCondLienRecords(taskID, apComplianceSettings, isNewInvoice);
			bool shouldGenerateUncondLienWaivers = _ShouldGenerateUncondLienRecords(taskID, apComplianceSettings, isNewInvoice);
			if (!shouldGenerateCondLienWaivers &&
				!shouldGenerateUncondLienWaivers)
			{
				if (openedAPMRepStandalone && apm_file_num != 0)
				{
					RemoveAPMRepositoryAndCloseFile(apm_file_num);
					apm_file_num = 0;
				}
				return;
			}

			CRE300.Accounting.Domain.IVendorInsuranceFlat vendorInsurance =
				apmRepository.GetVendorInsuranceByVendor(vendor);

			if (vendorInsurance.ReceivesLienWaiver || apComplianceSettings.OverrideVendorLW)
			{
				short vendorType = apmRepository.GetVendorType(vendor);

				CRE300.Accounting.JCMasterRepository jcmRepository = GetJCMRepository(ref jcm_file_num);
				CRE300.Accounting.Domain.IJobCompliance jobDetails = jcmRepository.GetJobCompliance(job);

                if (jobDetails != null &&
                    _ShouldCreateLienWaiversForVendorType(jobDetails, vendorType) &&
                    _IsMinimumCommitmentAmountMet(jcmRepository, jobDetails, vendorType, commitment))
                {
                    if (shouldGenerateCondLienWaivers)
                    {
						_AddLienWaiverAmount(jcmRepository,
											vendor, 0, 
                                            job, commitment, invoice, conditionalLienWaiverID, true,
                                            new LWData(distributionAmount, invoiceAmount, invoiceDate, paymentDate, vendorType, conditionalLienWaiverID, markAsFinal)
											);
                    }
                    if (shouldGenerateUncondLienWaivers)
                    {
						_AddLienWaiverAmount(jcmRepository, 
											vendor, 0, 
                                            job, commitment, invoice, unconditionalLienWaiverID, false, 
                                            new LWData(distributionAmount, invoiceAmount, invoiceDate, paymentDate, vendorType, unconditionalLienWaiverID, markAsFinal));
					}
                    if (shouldGenerateCondLienWaivers || shouldGenerateUncondLienWaivers)
                    {
						// find any secondary vendors and add amounts for them as well
						System.Collections.Generic.IEnumerable<Sage.CRE300.Accounting.Domain.IJCSecondaryVendor>
							secondaryList = jcmRepository.GetSecondaryVendors(commitment);
                        if (shouldGenerateCondLienWaivers)
                        {
							_AddLienWaiversForSecondaryVendors(jcmRepository, secondaryList, 
											job, commitment, invoice, conditionalLienWaiverID, true, 
											new LWData(distributionAmount, invoiceAmount, invoiceDate, paymentDate, vendorType, conditionalLienWaiverID, markAsFinal));
                        }
                        if (shouldGenerateUncondLienWaivers)
                        {
							_AddLienWaiversForSecondaryVendors(jcmRepository, secondaryList, 
											job, commitment, invoice, unconditionalLienWaiverID, false, 
											new LWData(distributionAmount, invoiceAmount, invoiceDate, paymentDate, vendorType, unconditionalLienWaiverID, markAsFinal));
						}
					}
				}
			}

			if (openedAPMRepStandalone && apm_file_num != 0)
			{
				RemoveAPMRepositoryAndCloseFile(apm_file_num);
			}
			if (openedJCMRepStandalone && jcm_file_num != 0)
			{
				RemoveJCMRepositoryAndCloseFile(jcm_file_num);
			}
			
		}

		private void _AddLienWaiversForSecondaryVendors(Sage.CRE300.Accounting.IJCMasterRepository jcmRepository,
														System.Collections.Generic.IEnumerable<Sage.CRE300.Accounting.Domain.IJCSecondaryVendor> secondaryList,
														string job,
														string commitment,
														string invoice,
														double originalLWID,
														bool isConditional,
														LWData lwData)
		{
			foreach (CRE300.Accounting.Domain.IJCSecondaryVendor vendor in secondaryList)
			{
				if (vendor.CreateLienWaivers)
				{
					_AddLienWaiverAmount(jcmRepository,
										vendor.PrimaryVendor, vendor.SecondaryVendorId,
											job, commitment, invoice, originalLWID, isConditional,
											lwData);
				}
			}
		}
		
		private void _AddLienWaiverAmount(Sage.CRE300.Accounting.IJCMasterRepository jcmRepository,
										string vendor, double secondaryVendor,
										string job, string commitment, string invoice, 
										double originalLWID, bool isConditional,
										LWData lwData)
		{
			// determine whether an existing, non-voided lien waiver has already been received
			bool isLienWaiverReceived = false;
			if (lwData.NewLienWaiverID > 0.5)
			{
				CRE300.Accounting.Domain.ILienWaiverCompliance existingWaiver = jcmRepository.GetLienWaiver(lwData.NewLienWaiverID);
				if (existingWaiver != null)
				{
					isLienWaiverReceived = !existingWaiver.Voided && existingWaiver.Received;
				}
			}

			LWKey lwKey = new LWKey(vendor, secondaryVendor, job, commitment, invoice, originalLWID, isConditional, isLienWaiverReceived);
			if (_lienWaiverBuckets.ContainsKey(lwKey))
			{
				_lienWaiverBuckets[lwKey].WaiverAmount += lwData.WaiverAmount;
				_lienWaiverBuckets[lwKey].MarkAsFinal = _lienWaiverBuckets[lwKey].MarkAsFinal || lwData.MarkAsFinal;
				if (lwData.NewLienWaiverID > 0.5)
				{
					_lienWaiverBuckets[lwKey].NewLienWaiverID = lwData.NewLienWaiverID;
				}
			}
			else
			{
				_lienWaiverBuckets.Add(lwKey, new LWData(lwData));
			}
		}

		private bool _IsMinimumCommitmentAmountMet(Sage.CRE300.Accounting.IJCMasterRepository jcmRepository, CRE300.Accounting.Domain.IJobCompliance jobDetails,
												short vendorType, string commitment)
		{
			// If this is an invoice entry invoice workload and no commitment is associated, then
			// skip this check and return true.
			if (String.IsNullOrEmpty(commitment))
			{
				return true;
			}

			// When a commitment is provided and the job uses a minimum commitment amount for this
			// vendor type, the commitment's revised amount is compared against that minimum.
			bool isMinimumAmountMetForCommitment = false;
			double distAmount = double.MaxValue;

			switch (vendorType)
			{
				case (short)VendorType.Subcontractor:
					isMinimumAmountMetForCommitment = jobDetails.UseSbcntrctrCommLWAmn;
					distAmount = jobDetails.MinSbcntrctrCommLWAmn;
					break;
				case (short)VendorType.Supplier:
					isMinimumAmountMetForCommitment = jobDetails.UseSupplrCommtmnLWAmn;
					distAmount = jobDetails.MinSupplrCommtmnLWAmn;
					break;
				case (short)VendorType.Other:
					isMinimumAmountMetForCommitment = jobDetails.UseOthrCommtmntLWAmnt;
					distAmount = jobDetails.MinOthrCommtmntLWAmnt;
					break;
				case (short)VendorType.Equipment:
					isMinimumAmountMetForCommitment = jobDetails.UseEqpSupplrComLWAmn;
					distAmount = jobDetails.MinEqpSupplrComLWAmn;
					break;
			}

			bool isMinimumAmountMet = true;
			if(isMinimumAmountMetForCommitment)
            {
                // We only arrive in this scenario when checking commitments.
                //
                // So in this case lets check the minimum required amounts supplied on the job's liens page
                // against the amounts of the open commitment thats associated.
                isMinimumAmountMet = jcmRepository.GetCommitmentDetail(commitment).RevisedAmount >= distAmount;
            }

            return isMinimumAmountMet;
        }

		private bool _ShouldCreateLienWaiversForVendorType(CRE300.Accounting.Domain.IJobCompliance jobDetails,
															short vendorType)
		{
			switch (vendorType)
			{
				case (short)VendorType.Subcontractor:
					return jobDetails.ProduceSubcntrctrLnWvr;
				case (short)VendorType.Supplier:
					return jobDetails.ProduceSupplierLienWvr;
				case (short)VendorType.Other:
					return jobDetails.ProduceOtherLienWaiver;
				case (short)VendorType.Equipment:
					return jobDetails.ProduceEqpSupplrLnWvr;
				default:
					break;
			}

			return false;
		}

		private bool _ShouldGenerateCondLienRecords(TaskID taskID, CRE300.Accounting.Domain.IAPComplianceSettings apComplianceSettings, bool isNewInvoice)
		{
			return _ShouldGenerateLienRecords(taskID, apComplianceSettings.GenerateCondLW, isNewInvoice);
		}

		private bool _ShouldGenerateUncondLienRecords(TaskID taskID, CRE300.Accounting.Domain.IAPComplianceSettings apComplianceSettings, bool isNewInvoice)
		{
			return _ShouldGenerateLienRecords(taskID, apComplianceSettings.GenerateUncondLW, isNewInvoice);
		}

		/// <summary>
		/// Determines whether or not to cache non-final lien waiver amounts
		/// for a particular type of lien waiver in memory.  It should be cached if
		/// the given GenerateLWSetting is not "none", and if the application and the task
		/// allow for lien waivers to be generated.  For instance, if the GenerateLWSetting
		/// is "On Post Invoice", the lien waivers can only be generated in the AP module
		/// on the AP Post Invoice task.
		/// </summary>
		/// <param name="taskID"></param>
		/// <param name="generateSetting"></param>
		/// <param name="isNewInvoice"></param>
		/// <returns>True if it should be generated at a later time, false otherwise</returns>
		private bool _ShouldGenerateLienRecords(TaskID taskID, short generateSetting, bool isNewInvoice)
		{
			bool shouldGenerateLienRecords = false;
			if (_applicationAbbreviation == "AP")
			{
				if (generateSetting == 2)
				{
					if (TaskIdentity.IsAPPostInvoiceTask(taskID) ||
						(isNewInvoice && TaskIdentity.IsAPInvoiceEntryTask(taskID)))
					{
						shouldGenerateLienRecords = true;
					}
				}
				if (generateSetting == 3)
				{
					if (TaskIdentity.IsAPSelectInvoiceTask(taskID))
					{
						shouldGenerateLienRecords = true;
					}
				}
				else if (generateSetting == 4)
				{
					if (TaskIdentity.IsAPPaymentTask(taskID))
					{
						shouldGenerateLienRecords = true;
					}
				}
			}
			return shouldGenerateLienRecords;
		}

		/// <summary>
		/// If we changed or removed a waiver from an invoice, we need
		/// to void that invoice's retention waivers
		/// When we write the new retention waiver, we need to get the ids 
		/// before generating the new retention waivers
		/// 
		/// This method will give new lien waiver ids for a line in our
		/// bucket structure
		/// </summary>
		/// <param name="apm_file_num"></param>
		/// <param name="jcm_file_num"></param>
		public void ReserveLienWaiverIDs(short apm_file_num, short jcm_file_num)
		{
			bool openedAPMRepStandalone = apm_file_num == 0;
			bool openedJCMRepStandalone = jcm_file_num == 0;

			CRE300.Accounting.JCMasterRepository jcmRepository = GetJCMRepository(ref jcm_file_num);
			if (_lienWaiverBuckets.Count > 0)
				GetAPMRepository(ref apm_file_num);
            foreach (CRE300.Accounting.Domain.ILienWaiverCompliance liveLienWaiver in GetLienWaiverRecordsToBeGenerated(apm_file_num, jcmRepository))
            {
                CRE300.Accounting.Domain.LienWaiverCompliance lienWaiver = (CRE300.Accounting.Domain.LienWaiverCompliance)liveLienWaiver;
				if (lienWaiver.LienWaiverId > 0.5)
                {
					// get the existing lien waiver; if its amount has changed, void the lien waivers
					// for the invoice and then generate new ones.
					CRE300.Accounting.Domain.ILienWaiverCompliance existingLW = jcmRepository.GetLienWaiver(lienWaiver.LienWaiverId);
					if (existingLW != null)
					{
						if (!existingLW.Voided)
						{
							if (Math.Abs(existingLW.LienWaiverAmount - lienWaiver.LienWaiverAmount) > 0.005)
							{
								VoidLienWaivers(existingLW.PrimaryVendor,
												existingLW.Invoice,
												existingLW.LienWaiverId,
												0,
												false,
												jcm_file_num);
							}
							else
							{
								// the amount matched, so we don't need to delete the record and create a new
								// one, skip that
								continue;
							}
						}
					}
				}
				double oldLienWaiverID = lienWaiver.LienWaiverId;
                // now reserve a new lien waiver ID
                jcmRepository.ReserveLienWaiverID(ref lienWaiver);

				// now, we need to find the pieces in our bucket structure that corresponded to this line 
				// so that we can store the new lienWaiverId
				LWKey lwKey = new LWKey(lienWaiver.PrimaryVendor, lienWaiver.SecondaryVendorId, lienWaiver.Job, lienWaiver.Commitment, lienWaiver.Invoice, oldLienWaiverID,
					((lienWaiver.LienWaiverType == 1) ||
					(lienWaiver.LienWaiverType == 3)), false);
				if (_lienWaiverBuckets.ContainsKey(lwKey))
				{
					_lienWaiverBuckets[lwKey].NewLienWaiverID = lienWaiver.LienWaiverId;
				}
			}

			if (openedAPMRepStandalone && apm_file_num != 0)
			{
				RemoveAPMRepositoryAndCloseFile(apm_file_num);
			}
			if (openedJCMRepStandalone && jcm_file_num != 0)
			{
				RemoveJCMRepositoryAndCloseFile(jcm_file_num);
			}
		}

		/// <summary>
		/// This method retrieves a lien waiver ID for the vendor/job/commitment/invoice combination.
		/// Since we won't have the original, it uses 0 as the original lien waiver value.
		/// </summary>
		/// <param name="vendor"></param>
		/// <param name="job"></param>
		/// <param name="commitment"></param>
		/// <param name="invoice"></param>
		/// <param name="isConditional"></param>
		/// <returns>a numeric lien waiver ID</returns>
		public double GetNewLienWaiverID(string vendor, string job, string commitment, string invoice, bool isConditional)
		{
			return _LookupLienWaiverID(vendor, job, commitment, invoice, 0, isConditional, false);
		}

		/// <summary>
		/// This method retrieves a lien waiver ID for the vendor/job/commitment/invoice/originalLWID combination.
		/// First it uses the originalLWID as the original value, to retrieve the ID for the original LW.
		/// If none exists, then it tries again to find an unreceived LW with the whole combination.
		/// </summary>
		/// <param name="vendor"></param>
		/// <param name="job"></param>
		/// <param name="commitment"></param>
		/// <param name="invoice"></param>
		/// <param name="originalLWID"></param>
		/// <param name="isConditional"></param>
		/// <returns>a numeric lien waiver ID</returns>
		public double GetUpdatedLienWaiverID(string vendor, string job, string commitment, string invoice, double originalLWID, bool isConditional)
		{
			// first, try to get a received waiver using the original LW ID
			double lienWaiverID = _LookupLienWaiverID(vendor, job, commitment, invoice, originalLWID, isConditional, true);

			// then try getting a waiver that has not been received
			if (lienWaiverID < 0.5)
			{
				lienWaiverID = _LookupLienWaiverID(vendor, job, commitment, invoice, originalLWID, isConditional, false);
			}

			// if no waiver still, then return a waiver with 0 as the original lien waiver ID
			if (lienWaiverID < 0.5)
			{
				lienWaiverID = GetNewLienWaiverID(vendor, job, commitment, invoice, isConditional);
			}

			return lienWaiverID;
		}

		private double _LookupLienWaiverID(string vendor,
										string job,
										string commitment,
										string invoice,
										double originalLWID,
										bool isConditional,
										bool isReceived)
		{
			// look it up to see if we have the same values for this vendor/job/commitment/invoice combo
			LWKey tmpkey = new LWKey(vendor, 0, job, commitment, invoice, originalLWID, isConditional, isReceived);
			if (_lienWaiverBuckets.ContainsKey(tmpkey))
			{
				// it was found, so use the new LW ID
				double oldID = _lienWaiverBuckets[tmpkey].NewLienWaiverID;
				tmpkey.OriginalLWID = oldID;
				if (_lienWaiverBuckets.ContainsKey(tmpkey))
				{
					return _lienWaiverBuckets[tmpkey].NewLienWaiverID;
				}
				else
				{
					return oldID;
				}
			}
			else
			{
				return 0;
			}
		}

		private short _GetFinalLienWaiverSetting(CRE300.Accounting.Domain.IAPComplianceSettings apComplianceSettings, bool isConditional)
		{
			if (isConditional)
			{
				return apComplianceSettings.FinalCondLWAmt;
			}
			else
			{
				return apComplianceSettings.FinalUncondLWAmt;
			}
		}
		private int _GetLWGenerationSetting(bool isConditional, CRE300.Accounting.Domain.IAPComplianceSettings apComplianceSettings)
		{
			if (isConditional)
			{
				return apComplianceSettings.GenerateCondLW;
			}
			else
			{
				return apComplianceSettings.GenerateUncondLW;
			}
		}
		private double GetAmountForFinalLienWaiver(CRE300.Accounting.Domain.IAPComplianceSettings apComplianceSettings, CRE300.Accounting.IJCMasterRepository jcmRepository, string commitment, bool isConditional, double nonFinalAmount)
		{
			bool isFinalLWAmountSetToCommitment = _GetFinalLienWaiverSetting(apComplianceSettings, isConditional) == 2;

			// If the final amount is set to the commitment and a commitment is associated,
			// use the commitment's revised amount.
			if (isFinalLWAmountSetToCommitment && 
				!String.IsNullOrEmpty(commitment))
			{
				return jcmRepository.GetCommitmentDetail(commitment).RevisedAmount;
			}
			return nonFinalAmount;
		}

		/// <summary>
		/// Get a list of all lien waivers that should be written to disk.
		/// This works off the internal data structures that hold our "buckets".
		/// 
		/// It determines whether or not to include a given lien waiver
		/// based on the minimum dollar amount configured on the job for each waiver,
		/// whether the amount based on the final setting, and the generationSetting for the
		/// AP payment, AP invoice, or AP post invoice lien waiver generation setting.
		/// 
		/// If we are generating lien waivers at the Post Invoice step, then the Select and Payment
		/// setting task will never be accessed.
		/// If we are generating lien waivers at the Select Invoices step, then the Payment
		/// setting task will never be accessed.
		/// 
		/// </summary>
		/// <param name="apm_file_num"></param>
		/// <param name="jcmRepository"></param>
		/// <returns></returns>
		internal System.Collections.Generic.IEnumerable<CRE300.Accounting.Domain.ILienWaiverCompliance> GetLienWaiverRecordsToBeGenerated(short apm_file_num, CRE300.Accounting.IJCMasterRepository jcmRepository)
		{
			System.Collections.Generic.List<CRE300.Accounting.Domain.ILienWaiverCompliance> newRecordList = new System.Collections.Generic.List<CRE300.Accounting.Domain.ILienWaiverCompliance>();
			// if our "buckets" weren't initialized, this won't work
			if (_lienWaiverBuckets.Count > 0)
			{
				CRE300.Accounting.APMasterRepository apmRepository = GetAPMRepository(ref apm_file_num);
				CRE300.Accounting.Domain.IAPComplianceSettings apComplianceSettings = 
					apmRepository.GetAPComplianceSettings();

				// Now merge the buckets. All unreceived buckets for any given invoice line
				// for a given vendor and job and commitment will all be rolled into a single bucket.
				_MergeUnreceivedBuckets(jcmRepository);

				foreach (var bucket in _lienWaiverBuckets)
				{
					bool finalLienWaiverCreated = false;
					if (Math.Abs(bucket.Key.SecondaryVendor) > 0.5)
					{
						// determine whether a final lien waiver already exists for the given secondary and cost code
						finalLienWaiverCreated = jcmRepository.FinalLienWaiverExists(bucket.Key.Vendor, bucket.Key.Job,
																						bucket.Key.Commitment,
																						bucket.Key.IsConditional,
																						bucket.Key.SecondaryVendor);
					}

					// Void existing lien waivers that no longer meet the minimum dollar amounts and
					// have not been received, and update the invoice amount on the ones that remain.
					if(!finalLienWaiverCreated && 
                       !_IsMinimumLienWaiverAmountMet(bucket.Value.WaiverAmount, jcmRepository.GetJobCompliance(bucket.Key.Job),
                                                        bucket.Value.VendorType, bucket.Key.Commitment) &&
							bucket.Value.NewLienWaiverID > 0.000
							)
					{
						// if the minimum amount is not met any longer and it is not received, void it
						CRE300.Accounting.Domain.ILienWaiverCompliance existingLW = jcmRepository.GetLienWaiver(bucket.Value.NewLienWaiverID);
						if (existingLW != null)
						{
							if (!existingLW.Voided)
							{
								if (!_IsMinimumLienWaiverAmountMet(bucket.Value.WaiverAmount, jcmRepository.GetJobCompliance(bucket.Key.Job),
																	bucket.Value.VendorType, bucket.Key.Commitment)
									&& !existingLW.Received)
								{
									// void the lien waiver if the invoice no longer meets the minimum dollar amounts
									_VoidLienWaivers(existingLW.PrimaryVendor,
													existingLW.Invoice,
													existingLW.LienWaiverId,
													0,
													false,
													jcmRepository);
									existingLW.Voided = true;
								}

								if (!existingLW.Voided)
								{
									//If the invoice amount has changed but the lien waiver hasn't been received yet, ensure that the invoice amount on
									//the lien waiver and its corps in the structure get updated to be equal with the new invoice amount
									_UpdateInvoiceAmountOnLienWaiverIfNecessary(jcmRepository, bucket.Key.SecondaryVendor, (bucket.Value.InvoiceAmount / 100.0), ref existingLW);
								}

							}
						}
					}
				}

                // now build the new lien waiver objects with all the necessary information
                foreach (var bucket in _lienWaiverBuckets)
                {
                    bool finalLienWaiverCreated = false;
                    if (Math.Abs(bucket.Key.SecondaryVendor) > 0.5)
                    {
                        // determine whether a final lien waiver already exists for the given secondary and cost code
                        finalLienWaiverCreated = jcmRepository.FinalLienWaiverExists(bucket.Key.Vendor, bucket.Key.Job,
                                                                                        bucket.Key.Commitment,
                                                                                        bucket.Key.IsConditional,
                                                                                        bucket.Key.SecondaryVendor);
                    }

                    if (!finalLienWaiverCreated && 
                        _IsMinimumLienWaiverAmountMet(bucket.Value.WaiverAmount, jcmRepository.GetJobCompliance(bucket.Key.Job),
                                                        bucket.Value.VendorType, bucket.Key.Commitment))
                    {
						double amountBeforeFinalLWCheck = (double)bucket.Value.WaiverAmount / 100.0;
						if (bucket.Value.MarkAsFinal)
						{
							amountBeforeFinalLWCheck = GetAmountForFinalLienWaiver(apComplianceSettings,
                                    jcmRepository, bucket.Key.Commitment, bucket.Key.IsConditional, amountBeforeFinalLWCheck);
						}
						CRE300.Accounting.Domain.ILienWaiverCompliance newRecord = new Sage.CRE300.Accounting.Domain.LienWaiverCompliance();
						newRecord.LienWaiverId = bucket.Value.NewLienWaiverID;
						newRecord.PrimaryVendor = bucket.Key.Vendor;
						newRecord.LienWaiverAmount = amountBeforeFinalLWCheck; // Amount is passed around in pennies, but stored in dollars
						newRecord.Job = bucket.Key.Job;
						newRecord.Commitment = bucket.Key.Commitment;
						newRecord.Invoice = bucket.Key.Invoice;
						newRecord.VendorLevel = (bucket.Key.SecondaryVendor < 0.5) ? (short)1 : 
                            (short)2;
						newRecord.Override = false;
						newRecord.SecondaryVendorId = bucket.Key.SecondaryVendor;
						newRecord.ThroughDate = _GetThroughDate(jcmRepository, bucket.Key.Job, bucket.Key.IsConditional,
                                                                    bucket.Value.InvoiceDate, bucket.Value.PaymentDate);
						newRecord.InvoiceAmount = (double)bucket.Value.InvoiceAmount / 100.0;
						newRecord.DateIssued = DateTime.Now;
						newRecord.SecondaryVendorRelationship = "";
						if (bucket.Key.SecondaryVendor > 0.5)
						{
							CRE300.Accounting.Domain.IJCSecondaryVendor secondaryRecord = jcmRepository.GetSecondaryVendor(bucket.Key.SecondaryVendor);
							newRecord.SecondaryVendorRelationship = secondaryRecord.Relationship;
						}
						newRecord.Received = false;
						newRecord.DateReceived = null;
						newRecord.ReceivedBy = "";
						newRecord.PaymentID = bucket.Value.PaymentID;
						newRecord.PaymentType = bucket.Value.PaymentType;
						newRecord.CreditCardRefNum = bucket.Value.CreditCardRefNum;
						newRecord.CreditCardID = bucket.Value.CreditCardID;
						newRecord.EFTRefNum = bucket.Value.EFTRefNum;
						newRecord.Check = bucket.Value.Check;
						newRecord.BankAccount = bucket.Value.BankAccount;

						if (bucket.Key.IsConditional)
						{
							if (!bucket.Value.MarkAsFinal)
								newRecord.LienWaiverType = 1;
							else
								newRecord.LienWaiverType = 3;
						}
						else
						{
							if (!bucket.Value.MarkAsFinal)
								newRecord.LienWaiverType = 2;
							else
								newRecord.LienWaiverType = 4;
						}
						newRecordList.Add(newRecord);
                    }
                }
            }
			return newRecordList;
		}

		private void _MergeUnreceivedBuckets(CRE300.Accounting.IJCMasterRepository jcmRepository)
		{
			// Merge all unreceived lien waiver buckets by adding the amounts 
			// to the first bucket and then zeroing out the secondary buckets

			// Collect all the unreceived lien waiver buckets first, so we don't 
			// attempt to modify the dictionary while enumerating it.
			List<KeyValuePair<LWKey, LWData>> unreceivedLienWaivers = new List<KeyValuePair<LWKey, LWData>>();
			foreach (var bucket in _lienWaiverBuckets)
			{
				if (!bucket.Key.IsReceived)
				{
					unreceivedLienWaivers.Add(bucket);
				}
			}

			int start = 0;
			foreach (var bucket in _lienWaiverBuckets)
			{
				if (!bucket.Key.IsReceived)
				{
					for (int i = start; i < unreceivedLienWaivers.Count; ++i)
					{
						if (bucket.Key == unreceivedLienWaivers[i].Key)
						{
							start = i + 1;
							continue;
						}

						if (String.Compare(bucket.Key.Vendor, unreceivedLienWaivers[i].Key.Vendor, true) == 0 &&
							String.Compare(bucket.Key.Invoice, unreceivedLienWaivers[i].Key.Invoice, true) == 0 &&
							String.Compare(bucket.Key.Job, unreceivedLienWaivers[i].Key.Job, true) == 0 &&
							String.Compare(bucket.Key.Commitment, unreceivedLienWaivers[i].Key.Commitment, true) == 0 && 
							Math.Abs(bucket.Key.SecondaryVendor - unreceivedLienWaivers[i].Key.SecondaryVendor) < 0.5 && 
							bucket.Key.IsConditional == unreceivedLienWaivers[i].Key.IsConditional &&
							_lienWaiverBuckets[unreceivedLienWaivers[i].Key].WaiverAmount > 0)
						{
							bucket.Value.WaiverAmount += unreceivedLienWaivers[i].Value.WaiverAmount;
							_lienWaiverBuckets[unreceivedLienWaivers[i].Key].WaiverAmount = 0;
							_lienWaiverBuckets[unreceivedLienWaivers[i].Key].NewLienWaiverID = bucket.Key.OriginalLWID;
							bucket.Value.MarkAsFinal = bucket.Value.MarkAsFinal || _lienWaiverBuckets[unreceivedLienWaivers[i].Key].MarkAsFinal;
							// void the original lien waiver of the merged bucket
							_VoidLienWaivers(bucket.Key.Vendor, bucket.Key.Invoice, unreceivedLienWaivers[i].Key.OriginalLWID, 0, false, jcmRepository);
						}
					}
				}
			}
		}

		/// <summary>
		/// This ensures that the invoice amounts on the lien waiver and corps that get returned
		/// are of equal value to the invoice amounts passed in to create bucket objects in the first place.
		/// For a secondary vendor, the matching secondary lien waiver is updated instead of the primary.
		/// </summary>
		private void _UpdateInvoiceAmountOnLienWaiverIfNecessary(CRE300.Accounting.IJCMasterRepository jcmRepository, double secondaryVendorId, double invAmtToCompare, ref CRE300.Accounting.Domain.ILienWaiverCompliance lienWaiverOnDisk)
{
    //lienWaiverOnDisk (CRE300.Accounting.Domain.ILienWaiverCompliance) can be null via the GetLienWaiver method

	if (lienWaiverOnDisk != null)
	{
	    // refreshes to the corp, if necessary. If the invoice amt on the primary
	    // and secondary don't match.
		if (secondaryVendorId > 0)
		{
            foreach (CRE300.Accounting.Domain.ILienWaiverCompliance secCondLWOnDisk in jcmRepository.GetSecondaryLienWaivers(lienWaiverOnDisk.LienWaiverId, false))
			{
			    // got to find the corp that actually pairs with this bucket
				if (secCondLWOnDisk.SecondaryVendorId == secondaryVendorId)
				{
					lienWaiverOnDisk = secCondLWOnDisk;
				}
			}
		}

	    // so if the amount we got passed in doesn't = the lw on disk, update it
	    // to be equal to that amt.
	   if (Math.Abs(invAmtToCompare - lienWaiverOnDisk.InvoiceAmount) > 0.005)
	    {
		    lienWaiverOnDisk.InvoiceAmount = invAmtToCompare;
			jcmRepository.Update(lienWaiverOnDisk);
	    }
    }
}

        /// <summary>
        /// Determine whether to include the lien waiver based on the minimum dollar amount
        /// configured on the job
        /// </summary>
        /// <param name="distributionAmount"></param>
        /// <param name="jobDetails"></param>
        /// <param name="vendorType"></param>
        /// <returns></returns>
        private bool _IsMinimumLienWaiverAmountMet(double distributionAmount,
													CRE300.Accounting.Domain.IJobCompliance jobDetails, 
													short vendorType, string commitment)
		{
			// check the distribution amount to see if it meets the configured minimum dollar amount
			// on the job's lien waiver setup
			bool isMinimumAmountMetForVendorType = false;
			double amount = double.MaxValue;

			switch (vendorType)
			{
				case (short)VendorType.Subcontractor:
					isMinimumAmountMetForVendorType = jobDetails.UseSbcntrctrCommLWAmn;
					amount = jobDetails.MinSubcontractorLWAmnt;
					break;
				case (short)VendorType.Supplier:
					isMinimumAmountMetForVendorType = jobDetails.UseSupplrCommtmnLWAmn;
					amount = jobDetails.MinSupplierLWAmount;
					break;
				case (short)VendorType.Other:
					isMinimumAmountMetForVendorType = jobDetails.UseOthrCommtmntLWAmnt;
					amount = jobDetails.MinOtherLWAmount;
					break;
				case (short)VendorType.Equipment:
					isMinimumAmountMetForVendorType = jobDetails.UseEqpSupplrComLWAmn;
					amount = jobDetails.MinEquipSupplrLWAmunt;
					break;
			}

			bool isMinimumAmountMet = true;
			if (isMinimumAmountMetForVendorType && !String.IsNullOrEmpty(commitment))
			{
				// the commitment minimum is used, so only require a positive amount
				isMinimumAmountMet = distributionAmount > 0;
			}
			else
			{
				isMinimumAmountMet = (distributionAmount / 100.0) >= amount &&
										(distributionAmount > 0);
			}

			return isMinimumAmountMet;
		}

		/// <summary>
		/// Determine the autocalculated through date on the lien waiver
		/// </summary>
		/// <param name="jcmRepository"></param>
		/// <param name="job"></param>
		/// <param name="isConditional"></param>
		/// <param name="invoiceDate"></param>
		/// <param name="paymentDate"></param>
		/// <returns></returns>
		private DateTime _GetThroughDate(CRE300.Accounting.IJCMasterRepository jcmRepository, string job, bool isConditional, DateTime invoiceDate, DateTime? paymentDate)
		{
			short thruType = 0;
			CRE300.Accounting.Domain.IJobCompliance jobDetails = jcmRepository.GetJobCompliance(job);

			if (isConditional)
			{
				thruType = jobDetails.LWConditionalThruDate;
			}
			else
			{
				thruType = jobDetails.LWUncondThruDate;
			}

			DateTime thruDate = new DateTime();

			// some bad dates come in occassionally, so force a valid, albeit incorrect
			// date on the through date by using today's date.
			if (invoiceDate.Year < 1950)
			{
				invoiceDate = DateTime.Now;
			}
			switch (thruType)
			{
				case 2:
					thruDate = invoiceDate;
					break;
				case 3:
					if (paymentDate != null)
					{
						thruDate = (DateTime)paymentDate;
					}
					else
					{
						thruDate = invoiceDate;
					}
					break;
				case 1:
				default:
					// use the last day of the month associated with the invoice date or last day of the month based on this job
					if ((jobDetails.LastDayofMonth >= 29) || (jobDetails.LastDayofMonth == 0))
					{
						thruDate = new DateTime(invoiceDate.Year, invoiceDate.Month, 1);
						thruDate = thruDate.AddMonths(1);
						thruDate = thruDate.AddDays(-1);
					}
					else
					{
						thruDate = new DateTime(invoiceDate.Year, invoiceDate.Month, jobDetails.LastDayofMonth);
						if (invoiceDate.Day > jobDetails.LastDayofMonth)
						{
							thruDate = thruDate.AddMonths(1);
						}
					}
					break;
			}
			return thruDate;
		}
		
		/// <summary>
		/// Write the persisted data based on the data in the in-memory buckets
		/// </summary>
		/// <param name="apm_file_num"></param>
		/// <param name="jcm_file_num"></param>
		/// <param name="api_file_num"></param>
		public void WriteLienWaiverRecords(short apm_file_num, short jcm_file_num, short api_file_num)
		{
			bool openedAPMRepStandalone = apm_file_num == 0;
			bool openedJCMRepStandalone = jcm_file_num == 0;

			CRE300.Accounting.JCMasterRepository jcmRepository = GetJCMRepository(ref jcm_file_num);
			GetAPMRepository(ref apm_file_num);
			System.Collections.Generic.IEnumerable<CRE300.Accounting.Domain.ILienWaiverCompliance> allRecords = 
				GetLienWaiverRecordsToBeGenerated(apm_file_num, jcmRepository);

			List<LienWaiverQuickReceiveGenerator.QuickReceiveListKey> keyList = new List<LienWaiverQuickReceiveGenerator.QuickReceiveListKey>();
			Dictionary<LienWaiverQuickReceiveGenerator.QuickReceiveListKey, IEnumerable<CRE300.Accounting.Domain.LienWaiverQuickReceive>> keyDict =
				new Dictionary<LienWaiverQuickReceiveGenerator.QuickReceiveListKey, IEnumerable<CRE300.Accounting.Domain.LienWaiverQuickReceive>>(new LienWaiverQuickReceiveGenerator.QuickReceiveListKey.EqualityComparer());

			// If there is no API File Number, either it wasn't initialized or we weren't opened for an invoice.
			// In this case, just leave the quick receive data in memory in case there is a caller that is going to 
			// open and close a new AP invoice connection multiple times.
			if (api_file_num != 0)
			{
				foreach (CRE300.Accounting.Domain.ILienWaiverCompliance rec in allRecords)
				{
					// Get all of the quick receive keys for the list of vendor / invoice pairs that exist in the list
					bool matched = false;
					foreach (LienWaiverQuickReceiveGenerator.QuickReceiveListKey key in keyList)
					{
						if (key.Invoice.Equals(rec.Invoice) && key.Vendor.Equals(rec.PrimaryVendor))
						{
							matched = true;
							break;
						}
					}
					if (!matched)
					{
						keyList.Add(new LienWaiverQuickReceiveGenerator.QuickReceiveListKey(rec.PrimaryVendor, rec.Invoice));
					}
				}

				// Check to see if there is a quick receive info for this invoice. Once processed, we'll erase it all
				foreach (LienWaiverQuickReceiveGenerator.QuickReceiveListKey key in keyList)
				{
					if (LienWaiverQuickReceiveGenerator.LienWaivers.ContainsKey(key))
					{
						keyDict.Add(key, LienWaiverQuickReceiveGenerator.LienWaivers[key]);
					}
					else
					{
						Sage.CRE300.Accounting.APInvoiceRepository apiRepository = GetAPIRepository(api_file_num);
						keyDict.Add(key, apiRepository.GetQuickReceiveLienWaiversByVendorInvoice(key.Vendor, key.Invoice));
					}
				}
			}

			List<Sage.CRE300.Accounting.Domain.ILienWaiverCompliance> recordList = new List<Sage.CRE300.Accounting.Domain.ILienWaiverCompliance>();
			recordList.AddRange(allRecords);

			CRE300.Accounting.APMasterRepository apmRepository = GetAPMRepository(ref apm_file_num);
			CRE300.Accounting.Domain.IAPComplianceSettings apComplianceSettings =
				apmRepository.GetAPComplianceSettings();

			// write all the conditional records first
			_WriteLienWaiverRecords(recordList, apComplianceSettings, jcmRepository, true, keyDict);
			// then write all the unconditional records

			_WriteLienWaiverRecords(recordList, apComplianceSettings, jcmRepository, false, keyDict);

			// now clear our "memory" of all the buckets since they have been persisted
			_lienWaiverBuckets.Clear();

			// Handle removing the quick receive data for received lien waivers.
			foreach (LienWaiverQuickReceiveGenerator.QuickReceiveListKey key in keyList)
			{
				if (keyDict.ContainsKey(key))
				{
					if (LienWaiverQuickReceiveGenerator.LienWaivers.ContainsKey(key))
					{
						LienWaiverQuickReceiveGenerator.LienWaivers.Remove(key);
					}
					if (api_file_num != 0)
					{
						Sage.CRE300.Accounting.APInvoiceRepository apiRepository = GetAPIRepository(api_file_num);
						apiRepository.RemoveQuickReceiveLienWaiversByVendorInvoice(key.Vendor, key.Invoice);
					}
				}
			}

			// Handle voiding and then regenerating lien waivers for changes that cause lien waivers to be out
			// of sync with the distribution amounts for invoices (changing distribution amounts)
			if (_voidedLienWaivers.Count > 0)
			{
				Dictionary<Tuple<string, string>, List<double>> filterAndOverrideVoidedLienWaivers = new Dictionary<Tuple<string, string>, List<double>>();
				foreach (var vendorInvoiceMapping in _voidedLienWaivers.Keys)
				{
					foreach (double existingLienWaiverID in _voidedLienWaivers[vendorInvoiceMapping])
					{
						CRE300.Accounting.Domain.ILienWaiverCompliance histLW = jcmRepository.GetLienWaiver(existingLienWaiverID);
						if (histLW != null)
						{
							if (histLW.Received)
							{
								foreach (Sage.CRE300.Accounting.Domain.IOpenDistribution dist in apmRepository.GetOpenDistributions(vendorInvoiceMapping.Item1, vendorInvoiceMapping.Item2))
								{
									if (String.Compare(dist.Job, histLW.Job, true) == 0 &&
										String.Compare(dist.Commitment, histLW.Commitment, true) == 0)
									{
										if (!filterAndOverrideVoidedLienWaivers.ContainsKey(vendorInvoiceMapping))
										{
											filterAndOverrideVoidedLienWaivers.Add(vendorInvoiceMapping, new List<double>());
										}

										CRE300.Accounting.Domain.ILienWaiverCompliance filterWaiver = jcmRepository.GetLienWaiver(dist.SelectCondLienWaiverId);
										if (filterWaiver != null)
										{
											if (!filterWaiver.Received)
											{
												filterAndOverrideVoidedLienWaivers[vendorInvoiceMapping].Add(dist.SelectCondLienWaiverId);
											}
										}
										filterWaiver = jcmRepository.GetLienWaiver(dist.SelectUncondLienWaiverId);
										if (filterWaiver != null)
										{
											if (!filterWaiver.Received)
											{
												filterAndOverrideVoidedLienWaivers[vendorInvoiceMapping].Add(dist.SelectUncondLienWaiverId);
											}
										}
									}
								}
							}
						}
					}
				}
				foreach (var vendorInvoiceMapping in filterAndOverrideVoidedLienWaivers.Keys)
				{
					foreach (double lienWaiverID in filterAndOverrideVoidedLienWaivers[vendorInvoiceMapping])
					{
						_VoidLienWaivers(vendorInvoiceMapping.Item1, vendorInvoiceMapping.Item2, lienWaiverID, 0, true, jcmRepository);
					}
				}

				foreach (var vendorInvoiceMapping in _voidedLienWaivers.Keys)
				{
					// Now regenerate the lien waivers for the dists associated with voids.

					// We need to regenerate the waivers because there is a possibility that it is the _only_ regeneration
					// before the lien waiver is printed.

					CRE300.Accounting.Domain.IAPInvoice invoice = apmRepository.GetAPInvoice(vendorInvoiceMapping.Item1, vendorInvoiceMapping.Item2);

					foreach (Sage.CRE300.Accounting.Domain.IOpenDistribution dist in apmRepository.GetOpenDistributions(vendorInvoiceMapping.Item1, vendorInvoiceMapping.Item2))
					{
						_RegenerateLienWaiver(invoice, dist, false, apm_file_num, jcm_file_num);
						_RegenerateLienWaiver(invoice, dist, true, apm_file_num, jcm_file_num);
					}
				}

				// Reserve lien waiver IDs for the regenerated lien waivers.
				ReserveLienWaiverIDs(apm_file_num, jcm_file_num);

				foreach (var vendorInvoiceMapping in _voidedLienWaivers.Keys)
				{
					// Now fix up the distributions to point to the right lien waivers.
					CRE300.Accounting.Domain.IAPInvoice invoice = apmRepository.GetAPInvoice(vendorInvoiceMapping.Item1, vendorInvoiceMapping.Item2);

					foreach (Sage.CRE300.Accounting.Domain.IOpenDistribution dist in apmRepository.GetOpenDistributions(vendorInvoiceMapping.Item1, vendorInvoiceMapping.Item2))
					{
						bool updateWaiver = false;
						double autoFilterLWId =
							GetUpdatedLienWaiverID(dist.Vendor, dist.Job, dist.Commitment, dist.Invoice, dist.SelectCondLienWaiverId, true);
						if (autoFilterLWId > 0)
						{
							if (dist.IncludedForPayment)
							{
								updateWaiver = true;
								dist.SelectCondLienWaiverId = autoFilterLWId;
							}
							else if (dist.OverrideIncludedforPmt)
							{
								updateWaiver = true;
								dist.OverrideCondLienWaiverId = autoFilterLWId;
							}
						}
						else
						{
							if (_voidedLienWaivers[vendorInvoiceMapping].Contains(dist.SelectCondLienWaiverId) ||
								_voidedLienWaivers[vendorInvoiceMapping].Contains(dist.OverrideCondLienWaiverId))
							{
								updateWaiver = true;
								dist.SelectCondLienWaiverId = 0;
								dist.OverrideCondLienWaiverId = 0;
							}
						}
						
						autoFilterLWId =
							GetUpdatedLienWaiverID(dist.Vendor, dist.Job, dist.Commitment, dist.Invoice, dist.SelectUncondLienWaiverId, false);
						if (autoFilterLWId > 0)
						{
							if (dist.IncludedForPayment)
							{
								updateWaiver = true;
								dist.SelectUncondLienWaiverId = autoFilterLWId;
							}
							else if (dist.OverrideIncludedforPmt)
							{
								updateWaiver = true;
								dist.OverrideUncondLienWaiverId = autoFilterLWId;
							}
						}
						else
						{
							if (_voidedLienWaivers[vendorInvoiceMapping].Contains(dist.SelectUncondLienWaiverId) ||
								_voidedLienWaivers[vendorInvoiceMapping].Contains(dist.OverrideUncondLienWaiverId))
							{
								updateWaiver = true;
								dist.SelectUncondLienWaiverId = 0;
								dist.OverrideUncondLienWaiverId = 0;
							}
						}

						if (updateWaiver)
						{
							apmRepository.Update(dist);
						}
					}
				}
				// Clear it out now that we've regenerated the lien waivers.  We cant
				// clear it out prior to regenerating lien waivers because we need to have the old
				// state so that we can properly regenerate them when needed!
				_voidedLienWaivers.Clear();

				WriteLienWaiverRecords(apm_file_num, jcm_file_num, api_file_num);
			}

			if (openedAPMRepStandalone && apm_file_num != 0)
			{
				RemoveAPMRepositoryAndCloseFile(apm_file_num);
				apm_file_num = 0;
			}
			if (openedJCMRepStandalone && jcm_file_num != 0)
			{
				RemoveJCMRepositoryAndCloseFile(jcm_file_num);
				jcm_file_num = 0;
			}
		}

		private void _RegenerateLienWaiver(CRE300.Accounting.Domain.IAPInvoice invoice, CRE300.Accounting.Domain.IOpenDistribution dist, bool overrideSelection, short apm_file_num, short jcm_file_num)
		{
			bool distIsVoided;
			bool waiverIsVoided;
			double distPmtAmt;

			Tuple<string, string> voidedLienWaiverKey = new Tuple<string, string>(invoice.Vendor, invoice.Invoice);

			if (overrideSelection)
			{
				distIsVoided = dist.OverrideIncludedforPmt;
				distPmtAmt = dist.OverridePmtAmount;
				waiverIsVoided = _voidedLienWaivers[voidedLienWaiverKey].Contains(dist.OverrideCondLienWaiverId);
				waiverIsVoided = waiverIsVoided || _voidedLienWaivers[voidedLienWaiverKey].Contains(dist.OverrideUncondLienWaiverId);
			}
			else
			{
				distIsVoided = dist.IncludedForPayment;
				distPmtAmt = dist.PaymentAmount;
				waiverIsVoided = _voidedLienWaivers[voidedLienWaiverKey].Contains(dist.SelectCondLienWaiverId);
				waiverIsVoided = waiverIsVoided || _voidedLienWaivers[voidedLienWaiverKey].Contains(dist.SelectUncondLienWaiverId);
			}

			if (distIsVoided && waiverIsVoided)
			{
				if (distPmtAmt > 0)
				{
					double discountAmount = distPmtAmt * (dist.MiscDeduction2Percent / 1000.0);
					discountAmount = Math.Round(discountAmount / 100.0);
					discountAmount *= 100;
					distPmtAmt -= discountAmount;
				}

				DateTime paydate = new DateTime(1899, 12, 31);
				if (invoice.PaymentDate.HasValue)
				{
					paydate = (DateTime)invoice.PaymentDate;
				}

				// Regenerate the lien waiver
				AccumulateLienWaivers(distPmtAmt * 100, dist.Vendor, dist.Job, dist.Commitment,
					dist.Invoice, (DateTime)invoice.InvoiceDate, paydate, invoice.Amount * 100,
					false, dist.LienWaiverMakeFinal,
					TaskID.AP_INVOICE_SELECTPAY,
					0, jcm_file_num, dist.SelectCondLienWaiverId, dist.SelectUncondLienWaiverId);
			}
		}

		private void _WriteLienWaiverRecords(List<CRE300.Accounting.Domain.ILienWaiverCompliance> newRecordList, 
			CRE300.Accounting.Domain.IAPComplianceSettings apComplianceSettings, 
			CRE300.Accounting.IJCMasterRepository jcmRepository,
			bool isConditional, 
			Dictionary<LienWaiverQuickReceiveGenerator.QuickReceiveListKey, IEnumerable<CRE300.Accounting.Domain.LienWaiverQuickReceive>> quickReceiveLienWaivers)
		{
			double primaryVendorId = 0.0;

			foreach (CRE300.Accounting.Domain.LienWaiverCompliance rec in newRecordList)
			{
				if (isConditional == ((rec.LienWaiverType == 1) || 
					(rec.LienWaiverType == 3)))
				{
					rec.OriginalLWSource = RepTermCodeWrapper.ReplaceCustomDescriptions(TaskIdentity.GetTaskName(_applicationAbbreviation, _callingTaskID));

					LienWaiverQuickReceiveGenerator.QuickReceiveListKey testKey =
						new LienWaiverQuickReceiveGenerator.QuickReceiveListKey(rec.PrimaryVendor, rec.Invoice);
					IEnumerable<CRE300.Accounting.Domain.LienWaiverQuickReceive> quickReceiveRecords = null;
					if (quickReceiveLienWaivers.ContainsKey(testKey))
					{
						quickReceiveRecords = quickReceiveLienWaivers[testKey];
					}

					if (quickReceiveRecords != null)
					{
						foreach (CRE300.Accounting.Domain.LienWaiverQuickReceive quickRec in quickReceiveRecords)
						{
							short checkLWType = quickRec.LienWaiverType;
							if (checkLWType == 3 ||
								checkLWType == 4)
							{
								checkLWType -= 2;
							}

							if (rec.LienWaiverType == checkLWType &&
								rec.Commitment.Equals(quickRec.Commitment) &&
								rec.Job.Equals(quickRec.Job) &&
								Math.Abs(rec.SecondaryVendorId - quickRec.SecondaryVendorId) < 0.5)
							{
								rec.LienWaiverType = quickRec.LienWaiverType;
								rec.Received = quickRec.Received;
								rec.DateReceived = quickRec.DateReceived;
								rec.ReceivedBy = quickRec.ReceivedBy;
								if (quickRec.LienWaiverType == 3 ||
									quickRec.LienWaiverType == 4)
								{
									rec.LienWaiverAmount = GetAmountForFinalLienWaiver(
										apComplianceSettings,
										jcmRepository,
										quickRec.Commitment, 
										isConditional, 
										rec.LienWaiverAmount);
								}
								break;
							}
						}
					}

					// Don't write the Lien waiver amount for secondary vendors on secondary rows
					if (rec.VendorLevel == 2)
					{
						rec.LienWaiverAmount = 0.0;
						rec.PrimaryLienWaiverId = primaryVendorId;
					}

					CRE300.Accounting.Domain.ILienWaiverCompliance existingWaiver = jcmRepository.GetLienWaiver(rec.LienWaiverId);
					if (existingWaiver != null)
					{
						_UpdateInvoiceAmountOnLienWaiverIfNecessary(jcmRepository, rec.SecondaryVendorId, rec.InvoiceAmount, ref existingWaiver);
					}
					else
					{
						jcmRepository.WriteLienWaiver(rec);
					}

					// remember the primary vendor for the subsequent secondary vendor lw
					if (rec.VendorLevel == 1)
					{
						primaryVendorId = rec.LienWaiverId;
					}
				}
			}
		}

		private Dictionary<Tuple<string, string>, List<double>> _voidedLienWaivers = new Dictionary<Tuple<string, string>, List<double>>();

        #endregion  PUBLIC METHODS

        #region -- private members --

        private class LWKey : System.Collections.Generic.IEqualityComparer<LienWaiverGenerator.LWKey>
        {
			public LWKey(string _vendor, double _secondaryVendor, string _job, string _commitment, string _invoice, double _originalLWID, bool _isConditional, bool _isReceived)
            {
                Vendor = _vendor;
                Job = _job;
                Commitment = _commitment;
                Invoice = _invoice;
                IsConditional = _isConditional;
				SecondaryVendor = _secondaryVendor;
				OriginalLWID = _originalLWID;
				IsReceived = _isReceived;
			}

			public override bool Equals(object other)
            {
                return this.Equals(this, (LienWaiverGenerator.LWKey)other);
            }

            public bool Equals(LienWaiverGenerator.LWKey lhs, LienWaiverGenerator.LWKey rhs)
            {
				// if they are both null, just return true since they are equal
				if (lhs == null && rhs == null)
				{
					return true;
				}

				// if just one is null, return false
				if (lhs == null || rhs == null)
				{
					return false;
				}
                return String.Compare(lhs.Vendor, rhs.Vendor, true) == 0 && String.Compare(lhs.Job, rhs.Job, true) == 0 &&
                    String.Compare(lhs.Commitment, rhs.Commitment, true) == 0 &&
                    String.Compare(lhs.Invoice, rhs.Invoice, true) == 0 && lhs.IsConditional == rhs.IsConditional &&
					(Math.Abs(lhs.SecondaryVendor - rhs.SecondaryVendor) < 0.5) && (Math.Abs(lhs.OriginalLWID - rhs.OriginalLWID) < 0.5) &&
					lhs.IsReceived == rhs.IsReceived;
			}

            public override int GetHashCode() {
                return this.GetHashCode(this);
            }

            public int GetHashCode(LienWaiverGenerator.LWKey objKey)
            {
                return StringComparer.CurrentCultureIgnoreCase.GetHashCode(objKey.Vendor) + StringComparer.CurrentCultureIgnoreCase.GetHashCode(objKey.Job) + StringComparer.CurrentCultureIgnoreCase.GetHashCode(objKey.Commitment ?? "") + StringComparer.CurrentCultureIgnoreCase.GetHashCode(objKey.Invoice) + (objKey.IsConditional ? 1: 0)
					+ (int)objKey.SecondaryVendor + (int)objKey.OriginalLWID + (objKey.IsReceived ? 1 : 0);
            }

            public string Vendor { get; set; }
            public string Job { get; set; }
            public string Commitment { get; set; }
            public string Invoice { get; set; }
			public double SecondaryVendor { get; set; }
			public double OriginalLWID { get; set; }
			public bool IsConditional { get; set; }
			public bool IsReceived { get; set; }
		}

        private class LWData
        {
			public LWData(double waiverAmount, double invoiceAmount, DateTime invoiceDate, DateTime paymentDate, short vendorType, bool markAsFinal)
			{
				Initialize(waiverAmount, invoiceAmount, invoiceDate, paymentDate, vendorType, 0, markAsFinal);
			}
			public LWData(double waiverAmount, double invoiceAmount, DateTime invoiceDate, DateTime paymentDate, short vendorType, double lienWaiverID, bool markAsFinal)
			{
				Initialize(waiverAmount, invoiceAmount, invoiceDate, paymentDate, vendorType, lienWaiverID, markAsFinal);
			}
			public LWData(LWData other)
			{
				Initialize(other.WaiverAmount, other.InvoiceAmount, other.InvoiceDate, other.PaymentDate, other.VendorType, other.NewLienWaiverID, other.MarkAsFinal);
			}

			private void Initialize(double waiverAmount, double invoiceAmount, DateTime invoiceDate, DateTime? paymentDate, short vendorType, double lienWavierID, bool markAsFinal)
			{
				WaiverAmount = waiverAmount;
				InvoiceDate = invoiceDate;
				InvoiceAmount = invoiceAmount;
				VendorType = vendorType;
				NewLienWaiverID = lienWavierID;

				if ((paymentDate != null) && (paymentDate.Value.Year > 1900))
				{
					PaymentDate = paymentDate;
				}
				else
				{
					PaymentDate = null;
				}

				MarkAsFinal = markAsFinal;

				PaymentID = 0;
				PaymentType = 1;
				CreditCardRefNum = "";
				CreditCardID = 0;
				EFTRefNum = "";
				Check = 0;
				BankAccount = "";
			}
			public double WaiverAmount { get; set; }
			public DateTime InvoiceDate { get; set; }
			public double InvoiceAmount { get; set; }
			public short VendorType { get; set; }
			public double NewLienWaiverID { get; set; }
			public DateTime? PaymentDate { get; set; }
			public bool MarkAsFinal { get; set; }
			public double PaymentID;
			public short PaymentType;
			public string CreditCardRefNum;
			public double CreditCardID;
			public string EFTRefNum;
			public uint Check;
			public string BankAccount;
		}

        private Dictionary<LWKey, LWData> _lienWaiverBuckets = new Dictionary<LWKey, LWData>();

        private string _applicationAbbreviation = "";

		private TaskID _callingTaskID;

		private Dictionary<short, Sage.CRE300.Accounting.APMasterRepository> _apmRepositoryCache;

		private Dictionary<short, Sage.CRE300.Accounting.APInvoiceRepository> _apiRepositoryCache;

		private Dictionary<short, Sage.CRE300.Accounting.JCMasterRepository> _jcmRepositoryCache;

		private Sage.CRE300.Accounting.APMasterRepository GetAPMRepository(ref short apm_file_num)
		{
			Sage.CRE300.Accounting.APMasterRepository apmRepository = null;
			if (_apmRepositoryCache.ContainsKey(apm_file_num)) {
				apmRepository = _apmRepositoryCache[apm_file_num];
			}
			if (apmRepository == null)
			{
				apmRepository = new Sage.CRE300.Accounting.APMasterRepository();
				if (apm_file_num == 0)
				{
					var fileOpener = new Sage.Data.CRE.FileOpenerUtility();
					apm_file_num = fileOpener.OpenDataFile("master", "apm");
					apmRepository.OpenSession(Sage.Data.CRE.CRESessionFactory.GetCRESession().CompanyDataFolder, apm_file_num);
				}
				else
				{
					apmRepository.OpenSession(Sage.Data.CRE.CRESessionFactory.GetCRESession().CompanyDataFolder, apm_file_num);
				}
				_apmRepositoryCache[apm_file_num] = apmRepository;
			}
			return apmRepository;
		}

		private void RemoveAPMRepositoryAndCloseFile(short apm_file_num)
		{
			if (_apmRepositoryCache.ContainsKey(apm_file_num)) {
				_apmRepositoryCache.Remove(apm_file_num);
			}
			var fileOpener = new Sage.Data.CRE.FileOpenerUtility();
			fileOpener.CloseDataFile(apm_file_num);
		}

		private Sage.CRE300.Accounting.APInvoiceRepository GetAPIRepository(short api_file_num)
		{
			Sage.CRE300.Accounting.APInvoiceRepository apiRepository = null;
			if (_apiRepositoryCache.ContainsKey(api_file_num)) {
				apiRepository = _apiRepositoryCache[api_file_num];
			}
			if (apiRepository == null)
			{
				apiRepository = new Sage.CRE300.Accounting.APInvoiceRepository();
				apiRepository.OpenSession(Sage.Data.CRE.CRESessionFactory.GetCRESession().CompanyDataFolder, api_file_num);

				_apiRepositoryCache[api_file_num] = apiRepository;
			}
			return apiRepository;
		}

		private Sage.CRE300.Accounting.JCMasterRepository GetJCMRepository(ref short jcm_file_num)
		{
			Sage.CRE300.Accounting.JCMasterRepository jcmRepository = null;
			if (_jcmRepositoryCache.ContainsKey(jcm_file_num)) {
				jcmRepository = _jcmRepositoryCache[jcm_file_num];
			}
			if (jcmRepository == null)
			{
				jcmRepository = new Sage.CRE300.Accounting.JCMasterRepository();
				if (jcm_file_num == 0)
				{
					var fileOpener = new Sage.Data.CRE.FileOpenerUtility();
					jcm_file_num = fileOpener.OpenDataFile("master", "jcm");
					jcmRepository.OpenSession(Sage.Data.CRE.CRESessionFactory.GetCRESession().CompanyDataFolder, jcm_file_num);
				}
				else
				{
					jcmRepository.OpenSession(Sage.Data.CRE.CRESessionFactory.GetCRESession().CompanyDataFolder, jcm_file_num);
				}
				_jcmRepositoryCache[jcm_file_num] = jcmRepository;
			}
			return jcmRepository;
		}

		private void RemoveJCMRepositoryAndCloseFile(short jcm_file_num)
		{
			if (_jcmRepositoryCache.ContainsKey(jcm_file_num)) {
				_jcmRepositoryCache.Remove(jcm_file_num);
			}
			var fileOpener = new Sage.Data.CRE.FileOpenerUtility();
			fileOpener.CloseDataFile(jcm_file_num);
		}
        #endregion  --  private members

		#region  -----------  void lien waiver methods  --------------

		public void VoidLienWaivers(string vendor, 
									string invoice,
									double conditionalLienWaiverID, 
									double unconditionalLienWaiverID, 
									bool trackingVoidedLienWaivers,
									short jcm_file_num)
		{
			if (jcm_file_num == 0)
			{
				return;
			}

			CRE300.Accounting.JCMasterRepository jcmRepository = GetJCMRepository(ref jcm_file_num);
			_VoidLienWaivers(vendor, invoice, conditionalLienWaiverID, unconditionalLienWaiverID, trackingVoidedLienWaivers,
							jcmRepository);
		}
		private void _VoidLienWaivers(string vendor,
									string invoice,
			double conditionalLienWaiverID,
			double unconditionalLienWaiverID,
			bool trackingVoidedLienWaivers,
			CRE300.Accounting.IJCMasterRepository jcmRepository)
		{
			if (jcmRepository == null)
			{
				return;
			}

			// Only void the Lien Waiver(s) if it has an ID
			if (conditionalLienWaiverID < 0.5 && unconditionalLienWaiverID < 0.5)
			{
				return;
			}

			// Add an entry to track the voided lien waiver
			if (trackingVoidedLienWaivers && !_voidedLienWaivers.ContainsKey(new Tuple<string, string>(vendor, invoice)))
			{
				_voidedLienWaivers.Add(new Tuple<string, string>(vendor, invoice), new List<double>());
			}

			if (conditionalLienWaiverID > 0.5)
			{
				if (trackingVoidedLienWaivers)
				{
					_voidedLienWaivers[new Tuple<string, string>(vendor, invoice)].Add(conditionalLienWaiverID);
				}
				_VoidLienWaiverAndSecondaries(jcmRepository, conditionalLienWaiverID);
			}

			if (unconditionalLienWaiverID > 0.5)
			{
				if (trackingVoidedLienWaivers)
				{
					_voidedLienWaivers[new Tuple<string, string>(vendor, invoice)].Add(unconditionalLienWaiverID);
				}
				_VoidLienWaiverAndSecondaries(jcmRepository, unconditionalLienWaiverID);
			}
		}
		private void _VoidLienWaiverAndSecondaries(Sage.CRE300.Accounting.IJCMasterRepository jcmRepository,
													double lienWaiverID)
		{
			CRE300.Accounting.Domain.ILienWaiverCompliance lien = jcmRepository.GetLienWaiver(lienWaiverID);
			if (lien != null)
			{
				if (!lien.Voided)
				{
					lien.Voided = true;
					jcmRepository.Update(lien);
				}

				// void any secondaries too
				System.Collections.Generic.IEnumerable<Sage.CRE300.Accounting.Domain.ILienWaiverCompliance>
					secondaryList = jcmRepository.GetSecondaryLienWaivers(lien.LienWaiverId, false);
				foreach (CRE300.Accounting.Domain.ILienWaiverCompliance secondary in secondaryList)
				{
					if (!secondary.Voided)
					{
						secondary.Voided = true;
						jcmRepository.Update(secondary);
					}
				}
			}
		}
		public void UpdateLienWaiversWithChangedInvAmtViaDists(string vendor, 
									string invoice,
									short apm_file_num, 
									short jcm_file_num, 
									double newInvAmt)
		{
			bool openedAPMRepStandalone = apm_file_num == 0;
			bool openedJCMRepStandalone = jcm_file_num == 0;

			CRE300.Accounting.JCMasterRepository jcmRepository = GetJCMRepository(ref jcm_file_num);
			CRE300.Accounting.APMasterRepository apmRepository = GetAPMRepository(ref apm_file_num);
			if ((jcmRepository != null) && (apmRepository != null))
			{
				foreach (CRE300.Accounting.Domain.IOpenDistribution dist in apmRepository.GetOpenDistributions(vendor, invoice))
				{
					UpdateLienWaiversWithChangedInvAmt(dist.PostCondLienWaiverId,
														dist.PostUncondLienWaiverId, jcm_file_num, newInvAmt);
					UpdateLienWaiversWithChangedInvAmt(dist.SelectCondLienWaiverId,
														dist.SelectUncondLienWaiverId, jcm_file_num, newInvAmt);
				}
				foreach (CRE300.Accounting.Domain.IPaidDistribution paidDist in apmRepository.GetPaidDistributions(vendor, invoice))
				{
					UpdateLienWaiversWithChangedInvAmt(paidDist.CondLienWaiverId, 
														paidDist.UncondLienWaiverId,
														jcm_file_num, 
														newInvAmt);
				}
			}

			if (openedAPMRepStandalone && apm_file_num != 0)
			{
				RemoveAPMRepositoryAndCloseFile(apm_file_num);
			}
			if (openedJCMRepStandalone && jcm_file_num != 0)
			{
				RemoveJCMRepositoryAndCloseFile(jcm_file_num);
			}
		}
		/// <summary>
		/// Update the invoice amount on the given conditional and unconditional lien waivers
		/// and their secondaries
		/// </summary>
		/// <param name="conditionalLienWaiverID"></param>
		/// <param name="unconditionalLienWaiverID"></param>
		/// <param name="jcm_file_num"></param>
		/// <param name="newInvAmt">Amount in pennies</param>
		public void UpdateLienWaiversWithChangedInvAmt(double conditionalLienWaiverID,
											double unconditionalLienWaiverID,
											short jcm_file_num, 
											double newInvAmt)
		{
			if (jcm_file_num == 0)
			{
				return;
			}

			CRE300.Accounting.JCMasterRepository jcmRepository = GetJCMRepository(ref jcm_file_num);
			if (jcmRepository == null) {
				// Nothing we can do here from a lien waiver perspective 
				return;
			}

			// Only update the Lien Waiver(s) if it has an ID
			if (conditionalLienWaiverID < 0.5 && unconditionalLienWaiverID < 0.5)
			{
				return;
			}

			if (conditionalLienWaiverID > 0.5)
			{
				_UpdateInvoiceAmtsAndSecondaries(jcmRepository, conditionalLienWaiverID, newInvAmt);
			}

			if (unconditionalLienWaiverID > 0.5)
			{
				_UpdateInvoiceAmtsAndSecondaries(jcmRepository, unconditionalLienWaiverID, newInvAmt);
			}
        }

        private void _UpdateInvoiceAmtsAndSecondaries(Sage.CRE300.Accounting.IJCMasterRepository jcmRepository,
                                                            double lienWaiverID, double newInvoiceAmount)
		{
			CRE300.Accounting.Domain.ILienWaiverCompliance lien = jcmRepository.GetLienWaiver(lienWaiverID);
			
			double invoiceAmountInDollars = newInvoiceAmount / 100.0;
			if (lien != null && !lien.Voided)
			{
				if (Math.Abs(lien.InvoiceAmount - invoiceAmountInDollars) > .005)
				{
					lien.InvoiceAmount = invoiceAmountInDollars;
					jcmRepository.Update(lien);
				}

				// do the same to the secondaries too
				System.Collections.Generic.IEnumerable<Sage.CRE300.Accounting.Domain.ILienWaiverCompliance>
					secondaryList = jcmRepository.GetSecondaryLienWaivers(lien.LienWaiverId, false);
				foreach (CRE300.Accounting.Domain.ILienWaiverCompliance secondary in secondaryList)
				{
                    if (Math.Abs(secondary.InvoiceAmount - invoiceAmountInDollars) > .005)
                    {
                        secondary.InvoiceAmount = invoiceAmountInDollars;
						jcmRepository.Update(secondary);
					}
				}
			}
		}

		#endregion

		#region  ----------  update lw with payment info  ---------------

		/// <summary>
		/// Update all the lien waiver records for a given conditional and unconditional
		/// lien waiver with payment information
		/// </summary>
		/// <param name="conditionalLienWaiverID"></param>
		/// <param name="unconditionalLienWaiverID"></param>
		/// <param name="jcm_file_num"></param>
		/// <param name="paymentType"></param>
		/// <param name="paymentID"></param>
		/// <param name="bank"></param>
		/// <param name="check"></param>
		/// <param name="referenceNum"></param>
		/// <param name="creditCardID"></param>
		[CLSCompliant(false)]
		public void UpdateLienWaiversWithPaymentInfo(double conditionalLienWaiverID,
											double unconditionalLienWaiverID,
											short jcm_file_num, short paymentType, double paymentID, string bank, 
											UInt32 check, string referenceNum, double creditCardID)
		{
			if (jcm_file_num == 0)
			{
				return;
			}

			// Only update the Lien Waiver(s) if it has an ID
			if (conditionalLienWaiverID < 0.5 && unconditionalLienWaiverID < 0.5)
			{
				return;
			}

			CRE300.Accounting.JCMasterRepository jcmRepository = GetJCMRepository(ref jcm_file_num);
			if (jcmRepository == null) {
				// Nothing we can do here from a lien waiver perspective 
				return;
			}

			if (conditionalLienWaiverID > 0.5)
			{
				_UpdatePaymentInfoAndSecondaries(jcmRepository, conditionalLienWaiverID, paymentType, paymentID, bank, check, referenceNum, creditCardID);
			}

			if (unconditionalLienWaiverID > 0.5)
            {
                _UpdatePaymentInfoAndSecondaries(jcmRepository, unconditionalLienWaiverID, paymentType, paymentID, bank, check, referenceNum, creditCardID);
            }
        }

        private void _UpdatePaymentInfoAndSecondaries(Sage.CRE300.Accounting.IJCMasterRepository jcmRepository, 
                                                            double lienWaiverID, short paymentType, double paymentID, string bank, UInt32 check, 
                                                            string referenceNum, double creditCardID)
		{
			// Check memory cache first
			foreach (LienWaiverGenerator.LWKey key in _lienWaiverBuckets.Keys)
			{
				if (Math.Abs(_lienWaiverBuckets[key].NewLienWaiverID - lienWaiverID) < .5)
				{
					_lienWaiverBuckets[key].PaymentID = paymentID;
					_lienWaiverBuckets[key].PaymentType = paymentType;
					if (paymentType == 2)
					{
						_lienWaiverBuckets[key].Check = check;
						_lienWaiverBuckets[key].BankAccount = bank;
					}
					else if (paymentType == 3)
					{
						_lienWaiverBuckets[key].EFTRefNum = referenceNum;
						_lienWaiverBuckets[key].BankAccount = bank;
					}
					else if (paymentType == 4)
					{
						_lienWaiverBuckets[key].CreditCardRefNum = referenceNum;
						_lienWaiverBuckets[key].CreditCardID = creditCardID;
					}

					// Try to find any secondary lien waivers for the same invoice and update them too
					foreach (LienWaiverGenerator.LWKey secondaryKey in _lienWaiverBuckets.Keys)
					{
						if ((secondaryKey.Vendor == key.Vendor) &&
							(secondaryKey.Invoice == key.Invoice) &&
							(secondaryKey.Job == key.Job) &&
							(secondaryKey.Commitment == key.Commitment) &&
							(secondaryKey.IsConditional == key.IsConditional) &&
							(secondaryKey.SecondaryVendor != key.SecondaryVendor))
						{
							_lienWaiverBuckets[secondaryKey].PaymentID = paymentID;
							_lienWaiverBuckets[secondaryKey].PaymentType = paymentType;
							if (paymentType == 2)
							{
								_lienWaiverBuckets[secondaryKey].Check = check;
								_lienWaiverBuckets[secondaryKey].BankAccount = bank;
							}
							else if (paymentType == 3)
							{
								_lienWaiverBuckets[secondaryKey].EFTRefNum = referenceNum;
								_lienWaiverBuckets[secondaryKey].BankAccount = bank;
							}
							else if (paymentType == 4)
							{
								_lienWaiverBuckets[secondaryKey].CreditCardRefNum = referenceNum;
								_lienWaiverBuckets[secondaryKey].CreditCardID = creditCardID;
							}
						}
					}
					return;
				}
			}

			// The lien waiver is not in the memory cache, so update the stored records.

			CRE300.Accounting.Domain.ILienWaiverCompliance lien = jcmRepository.GetLienWaiver(lienWaiverID);
			if (lien != null)
			{
				bool checkChanged = ((paymentType == 2) && (lien.Check != check));
				bool eftChanged = ((paymentType == 3) && (lien.EFTRefNum != referenceNum));
				bool ccChanged = ((paymentType == 4) && (lien.CreditCardRefNum != referenceNum));
				bool bankChanged = ((paymentType == 2 || paymentType == 3) &&
									(String.Compare(lien.BankAccount, bank, true) != 0));
				bool ccIDChanged = ((paymentType == 4) && (lien.CreditCardID != creditCardID));
				if (((Math.Abs(lien.PaymentID - paymentID) > 0.5) || (lien.PaymentType != paymentType)) ||
					checkChanged || eftChanged || ccChanged || bankChanged || ccIDChanged)
				{
					lien.PaymentID = paymentID;
					lien.PaymentType = paymentType;
					if (paymentType == 2)
					{
						lien.Check = check;
						lien.BankAccount = bank;
					}
					else if (paymentType == 3)
					{
						lien.EFTRefNum = referenceNum;
						lien.BankAccount = bank;
					}
					else if (paymentType == 4)
					{
						lien.CreditCardRefNum = referenceNum;
						lien.CreditCardID = creditCardID;
					}
					jcmRepository.Update(lien);
				}
				// Try to find any secondary lien waivers and update them too
				System.Collections.Generic.IEnumerable<Sage.CRE300.Accounting.Domain.ILienWaiverCompliance>
					secondaryList = jcmRepository.GetSecondaryLienWaivers(lien.LienWaiverId, false);
				foreach (CRE300.Accounting.Domain.ILienWaiverCompliance secondary in secondaryList)
				{
					checkChanged = ((paymentType == 2) && (secondary.Check != check));
					eftChanged = ((paymentType == 3) && (secondary.EFTRefNum != referenceNum));
					ccChanged = ((paymentType == 4) && (secondary.CreditCardRefNum != referenceNum));
					bankChanged = ((paymentType == 2 || paymentType == 3) &&
									(String.Compare(secondary.BankAccount, bank, true) != 0));
					ccIDChanged = ((paymentType == 4) && (secondary.CreditCardID != creditCardID));
					if (((Math.Abs(secondary.PaymentID - paymentID) > 0.5) || (secondary.PaymentType != paymentType)) ||
						checkChanged || eftChanged || ccChanged || bankChanged || ccIDChanged)
					{
						secondary.PaymentID = paymentID;
						secondary.PaymentType = paymentType;
						if (paymentType == 2)
						{
							secondary.Check = check;
							secondary.BankAccount = bank;
						}
						else if (paymentType == 3)
						{
							secondary.EFTRefNum = referenceNum;
							secondary.BankAccount = bank;
						}
						else if (paymentType == 4)
						{
							secondary.CreditCardRefNum = referenceNum;
							secondary.CreditCardID = creditCardID;
						}
						jcmRepository.Update(secondary);
					}
				}
			}
		}


        #endregion  ------------   update lw with payment info  ------------
    }
}
