using System;
using System.Data;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Messaging;
using Sage.MINOVIO.TransactionService;
using Sage.Business.CRE;
using Sage.ELNETIA.JobCost.Public;

namespace Sage.MINOVIO.TransactionServiceJCAddin
{
    [CLSCompliant(false)]
    public class JctCostCodeValidationAgent: JctBaseJcValidationAgent 
    {
        private int _sectionCount;
        private int[] _miscCostCodeLevel;

        public JctCostCodeValidationAgent(string transactionTypeColumnName, string jobColumnName, string extraColumnName, string costcodeColumnName) : base(transactionTypeColumnName)
        {
            keyColumns.Insert(jobNameIndex, jobColumnName);
            keyColumns.Insert(extraNameIndex, extraColumnName);
            keyColumns.Insert(costcodeNameIndex, costcodeColumnName);
            keyColumnIndex = costcodeNameIndex;

            rowQuery = "COSTCODE_ROW_QUERY";

            JctEntityName = "Cost Codes";
            JctEntityOperationName = "GetCostCodeForValidation";
            tableDescription = "[18I]";

            //We need to determine how many sections this cost code will contain
            _sectionCount = fs.GetSectionCount("JCM_MASTER_COST_CODE", "PHASE") + 1;
        }

        public override void PerformColumnSpecificValidation(object sender, DataColumnChangeEventArgs e, DataRow jcInfo)
        {
            Int16 transactionType = Convert.ToInt16(e.Row["TRANTYP"]);
            switch (transactionType)
            {
                case JctConstants.TransactionTypes.MiscWorksheet1:
                case JctConstants.TransactionTypes.MiscWorksheet2:
                case JctConstants.TransactionTypes.MiscWorksheet3:
                case JctConstants.TransactionTypes.MiscWorksheet4:
                case JctConstants.TransactionTypes.MiscWorksheet5:
                case JctConstants.TransactionTypes.MiscWorksheet6:
                    _MiscWorksheetCheck(e, transactionType);
                    break;
                case JctConstants.TransactionTypes.ScheduledValue:
                    _ScheduledValueCheck(e, jcInfo);
                    break;
                default:
                    break;
            }
        }

        private void _ScheduledValueCheck(DataColumnChangeEventArgs e, DataRow jcInfo)
        {
            // If the job is using Job Level Billing - output a warning and null the field
            string jobNumber = e.Row["TJOB"].ToString();

            int levelUsage = AgentHelpers.GetBillingLevelFromJob(workingSet, jobNumber, e.Row, e.Column.ColumnName);

            if (levelUsage == JCServiceConstants.JobBillingLevel_Job)
            {
                e.ProposedValue = "";
                e.Row[e.Column.ColumnName] = "";
                string warningMessage = fs.ReplaceDescriptions(string.Format(stringTable.DATA_NOT_ALLOWED_WARNING_FORMAT, tableDescription));
                workingSet.MessageBoard(WorkingSetScope.Application).PostMessage(new MessageTypeDescriptor("Warnings").Xml, warningMessage, null);
            }
            else
            {
                _CheckAndSetCostCodeLevel(e, _ConvertBillingLevelToCostCodeSection(levelUsage));
            }
        }


        private void _MiscWorksheetCheck(DataColumnChangeEventArgs e, int tranType)
        {
            if (_miscCostCodeLevel == null)
            {
                DataTable jcSettings = SettingsData;
                DataRow theRow = jcSettings.Rows[0];

                _miscCostCodeLevel = new int[6];
                _miscCostCodeLevel[0] = Convert.ToInt16(theRow["FPAMT1L"]);
                _miscCostCodeLevel[1] = Convert.ToInt16(theRow["FPAMT2L"]);
                _miscCostCodeLevel[2] = Convert.ToInt16(theRow["FPAMT3L"]);
                _miscCostCodeLevel[3] = Convert.ToInt16(theRow["FPAMT4L"]);
                _miscCostCodeLevel[4] = Convert.ToInt16(theRow["FPAMT5L"]);
                _miscCostCodeLevel[5] = Convert.ToInt16(theRow["FPAMT6L"]);
            }

            _CheckAndSetCostCodeLevel(e, _miscCostCodeLevel[tranType - JctConstants.TransactionTypes.MiscWorksheet1]);
        }

        private void _CheckAndSetCostCodeLevel(DataColumnChangeEventArgs e, int costCodeLevel)
        {
            //Using the phase cost code build a new one based on the usage.
            string modifiedCostCode = "";
            for (int i = 1; i <= _sectionCount; i++)
            {
                // Need to check and see if there is an empty section - then check to see if the value needs to be . 
                if (i <= costCodeLevel)
                {
                    // Get the section and add it to our modification
                    // If the value is not 0 - then use that - otherwise fill it with 0's
                    string subSection = fs.GetSection("JCM_MASTER_COST_CODE", "PHASE", i, e.ProposedValue.ToString());
                    modifiedCostCode = modifiedCostCode + subSection;
                    _CheckForAllZeros(e, subSection);
                }
                else
                {
                    string subSection = "";
                    // Get the number of digits in the cost code at this level
                    string phaseSubSection = fs.GetSection("JCM_MASTER_COST_CODE", "PHASE", i, e.ProposedValue.ToString());
                    for (int j = 0; j < phaseSubSection.Length; j++)
                    {
                        subSection = subSection + "0";
                    }
                    modifiedCostCode = modifiedCostCode + subSection;
                }
            }

            // This should make us conform to any sections on the master cost codes
            modifiedCostCode = fs.FormatText("JCM_MASTER_COST_CODE", "PHASE", modifiedCostCode, 0);

            //If the string is not the same - then give a warning
            if (e.ProposedValue.ToString() != modifiedCostCode)
            {
                e.ProposedValue = modifiedCostCode;
                e.Row["TPHASE"] = modifiedCostCode;
                string warningMessage = fs.ReplaceDescriptions(stringTable.COSTCODE_CHANGE_FOR_LEVEL);
                workingSet.MessageBoard(WorkingSetScope.Application).PostMessage(new MessageTypeDescriptor("Warnings").Xml, warningMessage, null);
            }
        }

        // The biling levels are 1 up on the cost code section - so this helps convert from one to the other
        private int _ConvertBillingLevelToCostCodeSection(int billingLevel)
        {
            if (JCServiceConstants.JobBillingLevel_Job == billingLevel)
            {
                return -1;
            }
            return billingLevel - 1;
        }

        private void _CheckForAllZeros(DataColumnChangeEventArgs e, string subSection)
        {
            bool allZeros = true;
            for (int i = 0; i < subSection.Length; i++)
            {
                if (subSection[i] != '0')
                {
                    allZeros = false;
                    break;
                }
            }
            if (allZeros)
            {
                // If we've got zeros in that section - then throw the exception
                string errorMessage = fs.ReplaceDescriptions(stringTable.COSTCODE_AT_WRONG_BILLING_LEVEL);
                RowColumnException rce = new RowColumnException(e.Row,
                        e.Column.ColumnName,
                        errorMessage,
                        DataRowAction.Nothing,
                        RowColumnException.MessageType.Error,
                        default(RowColumnException.MessageHint));
                workingSet.MessageBoard(WorkingSetScope.Application).SendMessage(new MessageTypeDescriptor(Sage.MINOVIO.TransactionService.TransactionService.ValidationMessageBoardKey).Xml, rce);
                throw rce;
            }
        }
    }
}
