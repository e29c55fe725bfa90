using System;
using System.Collections;
using System.Data;
using Sage.AOF;
using Sage.ELNETIA.PropertyManagement.Public;
using Sage.Data.AOF;
using Sage.Data.CRE.PropertyManagement;

namespace Sage.Business.CRE.PropertyManagement.ArchiveLeases
{

public class Validate_LeasePrimaryTable : Sage.AOF.Agent
{

	#region Private members

	private DataAccessor _sourceDataAccessor = null;
	private CommandProvider _cm = null;
	private PMBusinessResources _pmStringResource = null;

	private enum _pmtFileType
	{
		NEW,
		CURRENT,
		HISTORY
	}

	private FileExistsAgent _fileExistsAgent = null;
	private Hashtable _fileExistsHashTable = null;

	#endregion


	#region Agent Specifics
	protected override void OnActivate() {

		bool allIsGood = true;
		string errorString = string.Empty;
		DataRow dr = null;

		// get the import data class if we have it - otherwise, I don't have enough information to validate
		pmArchiveLeaseMoveDataCriteria iMove = (pmArchiveLeaseMoveDataCriteria) workingSet.GetValue("IMoveData");
		dr = (DataRow) workingSet.GetValue("DataRow");

		if ((iMove != null) && (dr != null)) {

			if (_sourceDataAccessor == null) {
				_sourceDataAccessor = iMove.CompanyFolderDataAccessor;
			}

			if (_cm == null) {
				_cm = iMove.PMCommandProvider;
			}

			// workingset for subsequent agents
			WorkingSet wsParams = new WorkingSet();
			wsParams.AddValue("@leaseID", dr["ALEASE"].ToString());

			if (allIsGood && _sourceDataAccessor != null && _cm != null) {

				// IAI file -> no Issues that have been opened and not been closed
				if (_FileExists("issue", "iai")) {

					DataTable outIaiRequestsOpenNotClosedDataTable = _sourceDataAccessor.GetDataTable(_cm.Command("FindNonClosedIssuesForLease"), wsParams);

					if (outIaiRequestsOpenNotClosedDataTable != null && outIaiRequestsOpenNotClosedDataTable.Rows.Count > 0) {
						allIsGood = false;
						DataRow drIaiTocheck = outIaiRequestsOpenNotClosedDataTable.Rows[0];
						string leaseRev = PMConstants.FormatLeaseRev(drIaiTocheck["PMLEASE"].ToString(), drIaiTocheck["PMREV"].ToString());
						string leaseTag = PMConstants.LeaseRevTag(true);

						if (_pmStringResource == null) {
							_pmStringResource = new PMBusinessResources();
						}
						errorString = string.Format(_pmStringResource.GetPMString("PM_ArchiveLeases_ERROR_IAI_ISSUES_NOT_CLOSED"), drIaiTocheck["ISSUE"].ToString(), leaseTag, leaseRev);
					}
				}
			}


			// look for any PMT activity
			if (allIsGood && _sourceDataAccessor != null && _cm != null) {

				for (_pmtFileType enumFileType = _pmtFileType.NEW ; enumFileType < _pmtFileType.HISTORY && allIsGood ; enumFileType++) {

					// create the file name we need
					string fileNameEnum = string.Empty;

					switch (enumFileType) {
						case _pmtFileType.NEW:
							fileNameEnum = iMove.PMT_NewFileName;
							break;
						case _pmtFileType.CURRENT:
							fileNameEnum = iMove.PMT_CurrentFileName;
							break;
					}

					string upperCaseFileName = fileNameEnum.ToUpper();
					if (upperCaseFileName.EndsWith(".PMT")) {
						upperCaseFileName = upperCaseFileName.Remove(upperCaseFileName.Length - 4);
					}

					// check that the file exists - if it doesn't, then we don't have to worry about the contents of it
					if (_FileExists(upperCaseFileName, "pmt")) {

						// check the OPEN ITEM file
						allIsGood = _NoPMTOpenItemsExist(enumFileType, wsParams, upperCaseFileName, ref errorString);

						// check the TRANSACTION file
						if (allIsGood) {
							allIsGood = _NoPMTTransExist(enumFileType, wsParams, upperCaseFileName, ref errorString);
						}

						// check the Ledger Adjust TRANSACTION file
						if (allIsGood) {
							allIsGood = _NoPMTLedgerAdjustTransExist(enumFileType, wsParams, upperCaseFileName, ref errorString);
						}

						// check the ESCALATION TRANSACTION file
						if (allIsGood) {
							allIsGood = _NoPMTEscalationTransExist(enumFileType, wsParams, upperCaseFileName, ref errorString);
						}

						// check the FEE/PAYMENT TRANSACTION file
						if (allIsGood) {
							allIsGood = _NoPMTFeePaymentTransExist(enumFileType, wsParams, upperCaseFileName, ref errorString);
						}

						// check the SALES VOLUME TRANSACTION file
						if (allIsGood) {
							allIsGood = _NoPMTSalesVolTransExist(enumFileType, wsParams, upperCaseFileName, ref errorString);
						}
					}
				}
			}
		}

		if (!allIsGood) {
			workingSet.SetValue("ErrorMessage", errorString);
		}

		// set all is good - so far ;0
		workingSet.SetValue("Valid", allIsGood);
	}


	private bool _FileExists(string filename, string extension) {

		// nothing - cant' exist - if not found, just assume it doesn't exists
		if (filename.CompareTo("") == 0) {
			return false;
		}

		// check hash
		if (_fileExistsHashTable == null) {
			_fileExistsHashTable = new Hashtable();
		}
		if (_fileExistsHashTable.ContainsKey(filename + extension)) {
			return (bool) _fileExistsHashTable[filename + extension];
		}

		// ok - load file exists agent
		if (_fileExistsAgent == null) {
			_fileExistsAgent = new FileExistsAgent();
		}

		// workingset for subsequent agents
		WorkingSet wsSubParams = new WorkingSet();
		wsSubParams.SetValue("@filename", filename);
		wsSubParams.SetValue("@extension", extension);
		wsSubParams.SetValue("DefaultConnectionKey", "CREAccountingConnectionInfo");

		// activate the agent - synchronously
		_fileExistsAgent.Activate(wsSubParams);

		bool booFileExists = (bool) wsSubParams.GetValue("FileExists");

		// store the value in the hashtable, if called again, we don't have to check again on the file system...
		_fileExistsHashTable.Add(filename + extension, booFileExists);

		// dispose of the working set
		wsSubParams.Dispose();

		// return the result
		return booFileExists;
	}


	private string _SetPMTError(_pmtFileType enumPMTFileType, string leaseRev, string leaseTag) {

		if (_pmStringResource == null) {
			_pmStringResource = new PMBusinessResources();
		}
		switch (enumPMTFileType) {

			case _pmtFileType.NEW:
				return string.Format(_pmStringResource.GetPMString("PM_ArchiveLeases_ERROR_TRAN_ACTIVITY_EXISTS_FOR_NEW_PMT"), leaseTag, leaseRev);
			default:
				return string.Format(_pmStringResource.GetPMString("PM_ArchiveLeases_ERROR_TRAN_ACTIVITY_EXISTS_FOR_CURRENT_PMT"), leaseTag, leaseRev);
		}
	}


	private bool _NoPMTOpenItemsExist(_pmtFileType enumPMTFileType, WorkingSet wsParams, string upperCaseFileName, ref string errorString) {

		bool allIsGood = true;
		if (enumPMTFileType != _pmtFileType.NEW) {

			// OI
			string strRealTableName = string.Format("PMT_{0}_OPEN_ITEM", upperCaseFileName);
			wsParams.SetValue("@pmtTableName", strRealTableName);

			DataTable outOIForLeaseDataTable = _sourceDataAccessor.GetDataTable(_cm.Command("FindOIsForLease"), wsParams);

			// if there are any records - return the first item found ;0
			if (outOIForLeaseDataTable != null && outOIForLeaseDataTable.Rows.Count > 0) {
				allIsGood = false;
				DataRow drPMTeaseLease = outOIForLeaseDataTable.Rows[0];
				string leaseRev = PMConstants.FormatLeaseRev(drPMTeaseLease["OILEASE"].ToString(), drPMTeaseLease["OILSREV"].ToString());
				string leaseTag = PMConstants.LeaseRevTag(true);
				errorString = _SetPMTError(enumPMTFileType, leaseRev, leaseTag);
			}
		}

		return allIsGood;
	}


	private bool _NoPMTTransExist(_pmtFileType enumPMTFileType, WorkingSet wsParams, string upperCaseFileName, ref string errorString) {

		bool allIsGood = true;

		// TRAN
		string strRealTableName = string.Format("PMT_{0}_TRANSACTION", upperCaseFileName);
		wsParams.SetValue("@pmtTableName", strRealTableName);

		DataTable outTransForLeaseDataTable = _sourceDataAccessor.GetDataTable(_cm.Command("FindTransForLease"), wsParams);

		// if there are any records - return the first item found ;0
		if (outTransForLeaseDataTable != null && outTransForLeaseDataTable.Rows.Count > 0) {
			allIsGood = false;
			DataRow drPMTeaseLease = outTransForLeaseDataTable.Rows[0];
			string leaseRev = PMConstants.FormatLeaseRev(drPMTeaseLease["CFLEASE"].ToString(), drPMTeaseLease["CFLREV"].ToString());
			string leaseTag = PMConstants.LeaseRevTag(true);
			errorString = _SetPMTError(enumPMTFileType, leaseRev, leaseTag);
		}

		return allIsGood;
	}


	private bool _NoPMTLedgerAdjustTransExist(_pmtFileType enumPMTFileType, WorkingSet wsParams, string upperCaseFileName, ref string errorString) {

		bool allIsGood = true;

		// LEDGER ADJUST TRAN
		string strRealTableName = string.Format("PMT_{0}_LEDGER_ADJUST_TRANSACTION", upperCaseFileName);
		wsParams.SetValue("@pmtTableName", strRealTableName);

		DataTable outLAsForLeaseDataTable = _sourceDataAccessor.GetDataTable(_cm.Command("FindLAsForLease"), wsParams);

		// if there are any records - return the first item found ;0
		if (outLAsForLeaseDataTable != null && outLAsForLeaseDataTable.Rows.Count > 0) {
			allIsGood = false;
			DataRow drPMTeaseLease = outLAsForLeaseDataTable.Rows[0];
			string leaseRev = PMConstants.FormatLeaseRev(drPMTeaseLease["LALEASE"].ToString(), drPMTeaseLease["LALSREV"].ToString());
			string leaseTag = PMConstants.LeaseRevTag(true);
			errorString = _SetPMTError(enumPMTFileType, leaseRev, leaseTag);
		}

		return allIsGood;
	}


	private bool _NoPMTEscalationTransExist(_pmtFileType enumPMTFileType, WorkingSet wsParams, string upperCaseFileName, ref string errorString) {

		bool allIsGood = true;

		// escalation tran
		string strRealTableName = string.Format("PMT_{0}_ESCALATION_TRANSACTION", upperCaseFileName);
		wsParams.SetValue("@pmtTableName", strRealTableName);

		DataTable outEscTransForLeaseDataTable = _sourceDataAccessor.GetDataTable(_cm.Command("FindEscTransForLease"), wsParams);

		// if there are any records - return the first item found ;0
		if (outEscTransForLeaseDataTable != null && outEscTransForLeaseDataTable.Rows.Count > 0) {
			allIsGood = false;
			DataRow drPMTeaseLease = outEscTransForLeaseDataTable.Rows[0];
			string leaseRev = PMConstants.FormatLeaseRev(drPMTeaseLease["ETLEASE"].ToString(), drPMTeaseLease["ETREV"].ToString());
			string leaseTag = PMConstants.LeaseRevTag(true);
			errorString = _SetPMTError(enumPMTFileType, leaseRev, leaseTag);
		}

		return allIsGood;
	}

	private bool _NoPMTFeePaymentTransExist(_pmtFileType enumPMTFileType, WorkingSet wsParams, string upperCaseFileName, ref string errorString) {

		bool allIsGood = true;

		// fee/payment tran
		string strRealTableName = string.Format("PMT_{0}_FEE_PAYMENT_TRANSACTION", upperCaseFileName);
		wsParams.SetValue("@pmtTableName", strRealTableName);

		DataTable outFPsForLeaseDataTable = _sourceDataAccessor.GetDataTable(_cm.Command("FindFPsForLease"), wsParams);

		// if there are any records - return the first item found ;0
		if (outFPsForLeaseDataTable != null && outFPsForLeaseDataTable.Rows.Count > 0) {
			allIsGood = false;
			DataRow drPMTeaseLease = outFPsForLeaseDataTable.Rows[0];
			string leaseRev = PMConstants.FormatLeaseRev(drPMTeaseLease["FPLEASE"].ToString(), drPMTeaseLease["FPREV"].ToString());
			string leaseTag = PMConstants.LeaseRevTag(true);
			errorString = _SetPMTError(enumPMTFileType, leaseRev, leaseTag);
		}

		return allIsGood;
	}


	private bool _NoPMTSalesVolTransExist(_pmtFileType enumPMTFileType, WorkingSet wsParams, string upperCaseFileName, ref string errorString) {

		bool allIsGood = true;

		// SVTRAN
		string strRealTableName = string.Format("PMT_{0}_SALES_VOLUME_TRANSACTION", upperCaseFileName);
		wsParams.SetValue("@pmtTableName", strRealTableName);

		DataTable outSVsForLeaseDataTable = _sourceDataAccessor.GetDataTable(_cm.Command("FindSVsForLease"), wsParams);

		// if there are any records - return the first item found ;0
		if (outSVsForLeaseDataTable != null && outSVsForLeaseDataTable.Rows.Count > 0) {
			allIsGood = false;
			DataRow drPMTeaseLease = outSVsForLeaseDataTable.Rows[0];
			string leaseRev = PMConstants.FormatLeaseRev(drPMTeaseLease["SVLEASE"].ToString(), drPMTeaseLease["SVREV"].ToString());
			string leaseTag = PMConstants.LeaseRevTag(true);
			errorString = _SetPMTError(enumPMTFileType, leaseRev, leaseTag);
		}

		return allIsGood;
	}

	#endregion
}
}
