using System;
using System.Collections;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.CRE.AccountsPayable;
using Sage.Business.CRE.SetupCentral;
using Sage.ELNETIA.GeneralLedger.Public;
using Sage.ELNETIA.JobCost.Public;
using Sage.CRE300.Accounting;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Formatting;
using Sage.Windows.Forms.CRE.Controls;

namespace Sage.Business.CRE.JobCost.Common
{
	//	Return various information onto Cost Code.
	public sealed class CostCodeInfo
	{
		//	Determine If Cost Codes Exist
		public static bool CostCodesExist(WorkingSet ws)
		{
			try
			{
				EntityService entitySvc = null;

				//	Retrieve EntityService From IWorkingSet
				if (ws.Contains("EntityService"))
					entitySvc = (EntityService)ws.GetValue("EntityService");
				//	Instantiate EntityService
				else
					entitySvc = new EntityService(CurrentConnectionInfo.GetAccountingInfo());

				if (entitySvc != null)
				{
					//	Look For CCMASTER Records
					string[] cParam = {JCServiceConstants.StdCostCodesCount};
					Hashtable	htResults = entitySvc.ExecuteAndReturn("JC_Entity_Commands:GetStdCostCodesCount",
																		cParam);

					bool bCcMasterExists = (int)htResults[JCServiceConstants.StdCostCodesCount] > 0;

					//	Look For JCMASTER	Records.
					cParam[0] = JCServiceConstants.CostCodesCount;
					htResults = entitySvc.ExecuteAndReturn("JC_Entity_Commands:GetCostCodesCount", cParam);

					bool  bJcMasterExists = (int)htResults[JCServiceConstants.CostCodesCount] > 0;

					return (bCcMasterExists || bJcMasterExists);
				}
			}
			catch (Exception)
			{
				throw;
			}

			return false;
		}

		//	Given a Cost Code, determine if it is a group header.
		//	If it is, the section number is returned in -sectionNumber-.
		public static bool IsGroupCostCode(WorkingSet ws, string ccID, out int sectionNumber)
		{
			sectionNumber = 0;

			if (ws != null && ws.Contains("FormattingService"))
			{
				FormattingService formattingService = (FormattingService)ws.GetValue("FormattingService");

				return IsGroupCostCode((IFormattingService)formattingService, ccID, out sectionNumber);
			}

			return false;
		}

		//	Given a Cost Code, determine if it is a group header.
		//	If it is, the section number is returned in -sectionNumber-.
		public static bool IsGroupCostCode(IFormattingService formattingService, string ccID, out int sectionNumber)
		{
			sectionNumber = 0;

			if (formattingService != null)
			{
				int totalSections = formattingService.GetSectionCount("JCM_MASTER_STANDARD_COST_CODE",
																		"SPHASE");

				//	If there are no sections, it can not be a group cost code, so return.
				if (totalSections == 0)
					return false;

				for (int i = totalSections + 1; i > 1; i--)
				{
					string sGroupCC = GetGroupCC(formattingService, ccID, i, totalSections);

					if (sGroupCC == ccID)
						sectionNumber = i;
				}

				if (sectionNumber > 0)
					return true;
			}

			return false;
		}

		//	Given the orginal Cost Code Identifier, a sectionnumber
		//	return the Group Cost Code for that Section.
		//	Returns "" for error.
		public static string GetGroupCC(WorkingSet ws, string costCodeID, int sectionNumber, int sectCount)
		{
			if (ws != null && ws.Contains("FormattingService"))
			{
				FormattingService formattingService = (FormattingService)ws.GetValue("FormattingService");

				return GetGroupCC((IFormattingService)formattingService, costCodeID, sectionNumber, sectCount);
			}

			return "";
		}

		//	Given the orginal Cost Code Identifier, a sectionnumber
		//	return the Group Cost Code for that Section.
		//	Returns "" for error.
		public static string GetGroupCC(IFormattingService formattingService, string costCodeID, int sectionNumber, int sectCount)
		{
			if (formattingService != null)
			{
				int totalSections = sectCount;

				if (totalSections == -1)
				{
					totalSections = formattingService.GetSectionCount("JCM_MASTER_STANDARD_COST_CODE",
																		"SPHASE");
				}

				string groupCC = "";
				char[] cc = costCodeID.ToCharArray();
				//	Need to start at the right position if
				//	the Cost Code is not the same length as the total possible length.
				int curPos = costCodeID.Length - 1;

				for (int i = totalSections + 1; i >= sectionNumber; i--)
				{
					int sectionLength = formattingService.GetSectionLength(18, i);

					int j = curPos;
					for (; j > curPos - sectionLength; j--)
					{
						cc[j] = '0';
					}

					curPos = j - 1;

					groupCC = "";

					foreach (char c in cc)
					{
						groupCC += c.ToString();
					}
				}
				
				return groupCC;
			}

			return "";
		}
	}
}
