using System;
using Sage.MINOVIO.AatrixIntegration;
using Sage.MINOVIO.AatrixIntegration.Assemblers;
using Sage.Business.CRE.Entities.GeneralLedger;
using Sage.Business.CRE;
using Sage.ELNETIA.GeneralLedger.Public;
using System.Data;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// Inherited from AatrixFileGenerator as both AP and AR use Sage.MINOVIO.AatrixIntegration
    /// but their business objects and queries are different
    internal class APAatrixFileGenerator : AatrixFileGenerator
    {
        public APAatrixFileGenerator( string dataPath, string outputPath, string startDate, string endDate, int year, int quarter, int month, string key )
            : base( dataPath, outputPath, startDate, endDate, year, quarter, month, key )
        {
        }
        public bool CreateAUF(APAatrix1099Form form, APQueryManager qm)
        {
            AatrixUniversalFile aufFile = new AatrixUniversalFile(this.m_outputPath, this.m_key);

            // create header
            aufFile.WriteAufHeader(VER, DAT);

            // create the Payer record
            aufFile.WriteAufRecord(Assembler.GenerateRecordFile(Assembler.eRecordType.PYR, CreatePYRRecord(form, qm)));

            // create the Recipient records
            DataTable dtVendors = form.Vendors;
            foreach (DataRow row in dtVendors.Rows)
            {
                if (row.Field<bool>("SELECT"))
                {
                    double amount = row.Field<double>("Amount");

                    aufFile.WriteAufRecord(Assembler.GenerateRecordFile(Assembler.eRecordType.RCP, CreateRCPRecord(form, row)));

                    if (form.FormType == Form1099Type.NEC || form.FormType == Form1099Type.MISC)
                    {
                        Form1099TypeFromAPM APType = (Form1099TypeFromAPM)row.Field<Int16>("V1099");
                        if (APType == Form1099TypeFromAPM.MISC_NE_COMP)
                        {
                            aufFile.WriteAufRecord(Assembler.GenerateRecordFile(Assembler.eRecordType.RNG, CreateRNGRecord_NonEmpComp(amount)));
                        }
                        else if (APType == Form1099TypeFromAPM.MISC_RENT)
                        {
                            // Vendor is attorney and should use the gross proceeds box instead of rent
                            if (row.Field<bool>("VPRATTY"))
                            {
                                aufFile.WriteAufRecord(Assembler.GenerateRecordFile(Assembler.eRecordType.RMG, CreateRMGRecord_GrossToAttorney(amount)));
                            }
                            else
                            {
                                aufFile.WriteAufRecord(Assembler.GenerateRecordFile(Assembler.eRecordType.RMG, CreateRMGRecord_Rent(amount)));
                            }
                        }
                    }
                    else if (form.FormType == Form1099Type.INTEREST)
                    {
                        aufFile.WriteAufRecord(Assembler.GenerateRecordFile(Assembler.eRecordType.RIG, CreateRIGRecord(amount)));
                    }
                    else if (form.FormType == Form1099Type.CANADA_T5018_RECIPIENT || form.FormType == Form1099Type.CANADA_T5018_SUMMARY)
                    {
                        aufFile.WriteAufRecord(Assembler.GenerateRecordFile(Assembler.eRecordType.T50, CreateT50Record(amount)));
                    }
                    else
                    {
                        aufFile.WriteAufRecord(Assembler.GenerateRecordFile(Assembler.eRecordType.RDG, CreateRDGRecord(amount)));
                    }
                }
            }

            aufFile.CloseAufFile();
            return dtVendors.Rows.Count > 0;
        }

        ///=================
        /// <summary>
        /// Return an AssemblerMap object representing the RMG1 record to box 12
        /// Parameters:
        /// 		double amount  -  1099 amount
        /// Returns:
        /// 		AssemblerMap object
        /// </summary>
        private static RMGMap CreateRMGRecord_GrossToAttorney(double amount)
        {
            RMGMap map = new RMGMap();
            map.SetData(eRMG.Field12, amount.ToString(System.Globalization.CultureInfo.InvariantCulture));

            return map;
        }

        ///=================
        /// <summary>
        /// Returns an AssemblerMap object representing the RMG record to rent box 1
        /// Parameters:
        /// 		double amount  -  1099 amount
        /// Returns:
        /// 		assembler.AssemblerMap object
        /// </summary>
        private static RMGMap CreateRMGRecord_Rent(double amount)
        {
            RMGMap map = new RMGMap();
            map.SetData(eRMG.Field1, amount.ToString(System.Globalization.CultureInfo.InvariantCulture));

            return map;
        }

        ///=================
        /// <summary>
        /// Returns an AssemblerMap object representing the RNG record for non-employee compensation amounts
        /// Parameters:
        /// 		double amount  -  1099 amount
        /// Returns:
        /// 		assembler.AssemblerMap object
        /// </summary>
        private static RNGMap CreateRNGRecord_NonEmpComp(double amount)
        {
            RNGMap map = new RNGMap();
            map.SetData(eRNG.Field1, amount.ToString(System.Globalization.CultureInfo.InvariantCulture));

            return map;
        }

        ///=================
        /// <summary>
        /// Returns an AssemblerMap object representing the RIG record for intererest amounts
        /// Parameters:
        /// 		double amount  -  1099 amount
        /// Returns:
        /// 		assembler.AssemblerMap object
        /// </summary>
        private static RIGMap CreateRIGRecord(double amount)
        {
            RIGMap map = new RIGMap();
            map.SetData(eRIG.Field1, amount.ToString(System.Globalization.CultureInfo.InvariantCulture));

            return map;
        }

        ///=================
        /// <summary>
        /// Returns an AssemblerMap object representing the T50 record
        /// Parameters:
        /// 		double amount  -  1099 amount
        /// Returns:
        /// 		assembler.AssemblerMap object
        /// </summary>
        private static T50Map CreateT50Record(double amount)
        {
            T50Map map = new T50Map();
            map.SetData(eT50.Field1, amount.ToString(System.Globalization.CultureInfo.InvariantCulture));

            return map;
        }

        ///=================
        /// <summary>
        /// Returns an AssemblerMap object representing the RDG record
        /// Parameters:
        /// 		double amount  -  1099 amount
        /// Returns:
        /// 		assembler.AssemblerMap object
        /// </summary>
        private static RDGMap CreateRDGRecord(double amount)
        {
            RDGMap rdgMap = new RDGMap();
            rdgMap.SetData(eRDG.Field1, amount.ToString(System.Globalization.CultureInfo.InvariantCulture));

            return rdgMap;
        }

        private enum PrefixLevel { NoPrefix = 1, PrefixA, PrefixAB, PrefixABC };

        ///=================
        /// <summary>
        /// Return the prefix level of the given prefix (PrefixA, PrefixAB or PrefixABC)
        /// Parameters:
        /// 	string	prefix	the account prefix
        ////Returns:
        /// 	int PrefixLevel   
        /// </summary>
        /// <param name="prefix"></param>
        /// <returns></returns>
        private static PrefixLevel GetPrefixLevel(string prefix)
        {
            FormattingService formatter = new FormattingService();
            // check if the prefix is an empty string
            if (prefix.Length == 0)
            {
                return PrefixLevel.NoPrefix;
            }

            // get the unformatted string
            string prefixUnformatted = formatter.UnformatText(GLServiceConstants.AccountCustomFieldCode, AccountTable.AccountConstants.FullPrefix, prefix);
            // get the length of the prefix
            int length = prefixUnformatted.Length;
            // get the length of PrefixA section
            int lengthPrefixA = formatter.GetSectionLength( GLServiceConstants.AccountCustomFieldCode, AccountTable.AccountConstants.PrefixA);
            // get the length of PrefixAB section
            int lengthPrefixAB = formatter.GetSectionLength(GLServiceConstants.AccountCustomFieldCode, AccountTable.AccountConstants.PrefixAB);
            // check the length of the prefix to return the right prefix level
            if (length <= lengthPrefixA)
            {
                return PrefixLevel.PrefixA;
            }
            else if (length <= lengthPrefixAB)
            {
                return PrefixLevel.PrefixAB;
            }
            else
            {
                return PrefixLevel.PrefixABC;
            }
        }

        ///=================
        /// <summary>
        /// Returns an AssemblerMap object representing the PYR1 record
        /// in an AUF file.
        /// </summary>
        private static PYRMap CreatePYRRecord(APAatrix1099Form wizardForm, APQueryManager qm)
        {
            // the address should come from a Prefix
            string fiscalEntity = wizardForm.FiscalEntity;
            // the payer is a foreign entity
            bool foreignEntity = wizardForm.IsForeignEntity;
            // the payer TIN should be in the format of "12-3456789"
            string payerEIN = wizardForm.PayerEIN;
            // if the form is for Canada
            bool canadaForm = (wizardForm.FormType == Form1099Type.CANADA_T5018_RECIPIENT) || (wizardForm.FormType == Form1099Type.CANADA_T5018_SUMMARY);

            PYRMap pyrMap = new PYRMap();

            bool useCompanyAddress = false;
            // the address should come from the company info
            if (String.IsNullOrEmpty(fiscalEntity))
            {
                useCompanyAddress = true;
            }

            if (useCompanyAddress)
            {
                // get the communication info
                DataTable communicationTable = qm.GetCompanyInformation();
                pyrMap.SetData(ePYR.Field2, communicationTable.Rows[0].Field<string>("CMPNAME"));
                pyrMap.SetData(ePYR.Field8, communicationTable.Rows[0].Field<string>("ADDR1"));
                pyrMap.SetData(ePYR.Field9, communicationTable.Rows[0].Field<string>("ADDR2"));
                pyrMap.SetData(ePYR.Field10, communicationTable.Rows[0].Field<string>("CMPCITY"));
                pyrMap.SetData(ePYR.Field13, communicationTable.Rows[0].Field<string>("CMPPHN"));
                pyrMap.SetData(ePYR.Field18, communicationTable.Rows[0].Field<string>("CMPFAX"));
                pyrMap.SetData(ePYR.Field17, communicationTable.Rows[0].Field<string>("CMPEML"));

                // put the state and zip in the right order
                if ((foreignEntity && !canadaForm) || (!foreignEntity && canadaForm))
                {
                    pyrMap.SetData(ePYR.Field19, communicationTable.Rows[0].Field<string>("CMPSTAT"));
                    pyrMap.SetData(ePYR.Field20, communicationTable.Rows[0].Field<string>("CMPZIP"));
                }
                else
                {
                    pyrMap.SetData(ePYR.Field11, communicationTable.Rows[0].Field<string>("CMPSTAT"));
                    pyrMap.SetData(ePYR.Field12, communicationTable.Rows[0].Field<string>("CMPZIP"));
                }
            }
            else
            {
                // find the prefix level
                int prefixeLevel = 0;

                if (canadaForm)
                {
                    prefixeLevel = Get_FLEVEL_FromPrefix_Canadian(fiscalEntity, qm.GetT5018FiscalEntityTable());
                }
                else
                {
                    prefixeLevel = (int)GetPrefixLevel(fiscalEntity);
                }

                // get the prefix info
                DataRow prefixRow;
                string prefix;
                qm.GetAccountPrefixTableAndID(fiscalEntity, prefixeLevel, out prefixRow, out prefix);
                if (prefixRow != null)
                {
                    pyrMap.SetData(ePYR.Field2, prefixRow.Field<string>(prefix + "DESC"));
                    pyrMap.SetData(ePYR.Field8, prefixRow.Field<string>(prefix + "ADDR1"));
                    pyrMap.SetData(ePYR.Field9, prefixRow.Field<string>(prefix + "ADDR2"));
                    pyrMap.SetData(ePYR.Field10, prefixRow.Field<string>(prefix + "CITY"));

                    // put the state and zip in the right order
                    if ((foreignEntity && !canadaForm) || (!foreignEntity && canadaForm))
                    {
                        pyrMap.SetData(ePYR.Field19, prefixRow.Field<string>(prefix + "STATE"));
                        pyrMap.SetData(ePYR.Field20, prefixRow.Field<string>(prefix + "ZIP"));
                    }
                    else
                    {
                        pyrMap.SetData(ePYR.Field11, prefixRow.Field<string>(prefix + "STATE"));
                        pyrMap.SetData(ePYR.Field12, prefixRow.Field<string>(prefix + "ZIP"));
                    }

                    pyrMap.SetData(ePYR.Field13, prefixRow.Field<string>(prefix + "PHONE"));
                }
                else
                {

                    System.Windows.Forms.MessageBox.Show(string.Format(Resources.Resource.IDS_MISSING_GL_ENTRY, fiscalEntity), Setup.TaskTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }

            // flag for CA only format for T5018
            if (canadaForm && !foreignEntity)
            {
                pyrMap.SetData(ePYR.Field21, "CA");
            }

            // put the FedID in the right location
            if (!string.IsNullOrEmpty(payerEIN))
            {
                pyrMap.SetData(ePYR.Field1, payerEIN);
                if (canadaForm)
                {
                    pyrMap.SetData(ePYR.Field22, payerEIN);
                }
            }

            return pyrMap;
        }

        ///=================
        /// <summary>
        /// create the RCP record
        /// </summary>
        /// <param name="form"></param>
        /// <param name="vendor"></param>
        private static RCPMap CreateRCPRecord(APAatrix1099Form form, DataRow vendor)
        {
            RCPMap rcpMap = new RCPMap();

            // put the tin and tin type
            string tin = vendor.Field<string>("VFEDID");
            string tinType = DetermineTIN_Type( tin, "1" );

            rcpMap.SetData( eRCP.Field2,  tinType);

            // other Vendor info
            rcpMap.SetData(eRCP.Field9, vendor.Field<string>("VADDR1"));
            rcpMap.SetData(eRCP.Field10, vendor.Field<string>("VADDR2"));
            rcpMap.SetData(eRCP.Field11, vendor.Field<string>("VCITY"));
            rcpMap.SetData(eRCP.Field12, vendor.Field<string>("VSTATE"));
            rcpMap.SetData(eRCP.Field13, vendor.Field<string>("VZIP"));
            rcpMap.SetData(eRCP.Field15, vendor.Field<string>("VENDOR"));

            if (form.FormType == Form1099Type.CANADA_T5018_RECIPIENT || form.FormType == Form1099Type.CANADA_T5018_SUMMARY)
            {
                /*call RCPMap.SetData() and include parameters to populate optional field Recipient's/Payer's Province Code Code
                    if recipient is not a Canadian Resident, make province code 'US'*/
                rcpMap.SetData(eRCP.Field18, vendor.Field<string>("VSTATE"));
                rcpMap.SetData(eRCP.Field19, vendor.Field<string>("VZIP"));

                if (VendorStateIsCanadianProvince(vendor.Field<string>("VSTATE")) || (vendor.Field<string>("VSTATE") == string.Empty))
                {
                    rcpMap.SetData(eRCP.Field20, "CA");
                }
                else
                {
                    rcpMap.SetData(eRCP.Field20, "US");
                }

                // keeping this field blank for now.
                rcpMap.SetData(eRCP.Field23, "");

                /* get the correct recipient type for the tax slip, If the recipient is an individual, use the numbers. 
                 * Else, use text: 1 for Sole proprietor, 2 for Partnership, 3 for Trust, 4 for Estate. */
                Int16 vanCanRCT = vendor.Field<Int16>("VCANRCT");

                if (vanCanRCT == 1)
                    rcpMap.SetData(eRCP.Field21, "3");
                else if (vanCanRCT == 2)
                    rcpMap.SetData(eRCP.Field21, "4");
                else if (vanCanRCT == 3)
                    rcpMap.SetData(eRCP.Field21, "1");

                if (vanCanRCT == 1 || vanCanRCT == 2 || vanCanRCT == 3)
                {
                    // account number
                    rcpMap.SetData(eRCP.Field22, vendor.Field<uint>("VCANSIN").ToString("D9"));

                    // the Recipient's account number to be placed in box 24
                    rcpMap.SetData(eRCP.Field24, vendor.Field<string>("VCANRAN"));
                }

                // if the recipient is a company or is self-doing business with a DBA name
                if ((vanCanRCT == 1) || (vanCanRCT == 2))
                {
                    //call RCPMap.Setdata() and include the parameters to populate optional field Recipient's Corporate account number field
                    rcpMap.SetData(eRCP.Field1, vendor.Field<string>("VCANRAN"));

                    // the Recipient's primary legal name
                    rcpMap.SetData(eRCP.Field3, vendor.Field<string>("VCANBN1"));

                    // the Recipient's DBA name if exists
                    rcpMap.SetData(eRCP.Field7, vendor.Field<string>("VCANBN2"));
                }
                //call RCPMap.SetData() and include parameters to populate optional fields:
                //  Recipients first name, second name( as John plus an 'A', this would appear as JohnA in .AUF), and the single field for both names.
                else if (vanCanRCT == 3)
                {
                    string recipientFName = vendor.Field<string>("VCANFIR");
                    string recipientSName = vendor.Field<string>("VCANMI");
                    string recipientAName = vendor.Field<string>("VCANLST");
                    rcpMap.SetData(eRCP.Field4, recipientFName);
                    rcpMap.SetData(eRCP.Field5, recipientSName);
                    rcpMap.SetData(eRCP.Field6, recipientAName);
                    rcpMap.SetData(eRCP.Field7, recipientFName + " " + recipientSName + " " + recipientAName);
                }

            }
            // to a 1099 vendor
            else
            {
                // put the vendor name in different fields based on the TIN type
                string tidNam = vendor.Field<string>("VTIDNAM");
                string name = vendor.Field<string>("VNAME");

                // for TIN == SSN
                if (tinType == "2" && !String.IsNullOrEmpty(tidNam))
                {
                    // the name may be AAA BB CC, convert it to count for the first name and last name for the NEC1 form
                    string fName;
                    string lName;
                    Setup.ParseFirstAndLastNames(tidNam, out fName, out lName);

                    rcpMap.SetData(eRCP.Field4, fName);
                    rcpMap.SetData(eRCP.Field6, lName);
                }

                // edit the name before put it onto the AUF file
                tidNam = Setup.XeEditName(tidNam, Setup.XeEditNameOption.Zero); ;
                name = Setup.XeEditName(name, Setup.XeEditNameOption.Zero); ;

                // add the prefix 'DBA ' to the larger name if it does not start with DBA already
                if (!String.IsNullOrEmpty(tidNam) && !name.ToUpper().StartsWith("DBA"))
                {
                    name = "DBA " + name;
                }

                // if it is an entity and the user entered a name in the Recipient TIN Name field, use the Recipient Tin Name AND Vendor Name as listed for the payee information
                if (!String.IsNullOrEmpty(tidNam))
                {
                    rcpMap.SetData(eRCP.Field3, tidNam);
                    rcpMap.SetData(eRCP.Field7, name);
                }
                //drop Recipient TIN Name and add Vendor Name
                else
                {
                    rcpMap.SetData(eRCP.Field3, name);
                    if (tinType == "2")
                    {
                        rcpMap.SetData(eRCP.Field7, name);
                    }
                }

                // put the FedID
                rcpMap.SetData(eRCP.Field1, vendor.Field<string>("VFEDID"));
            }

            // put the special fatca filing flag
            if (vendor.Field<bool>("VSCNTIN"))
            {
                rcpMap.SetData(eRCP.Field16, "X");
            }

            // e-delivery for mutiple companies
            if (vendor.Field<bool>("V1099EL"))
            {
                rcpMap.SetData(eRCP.Field25, "X");
                rcpMap.SetData(eRCP.Field26, vendor.Field<string>("V1099EM"));
            }

            return rcpMap;
        }

        private static bool VendorStateIsCanadianProvince(string strState)
        {
            strState = strState.ToUpper();
            if (strState == "AB" || strState == "BC" || strState == "MB" || strState == "NB" ||
                strState == "NL" || strState == "NT" || strState == "NS" || strState == "NU" ||
                strState == "ON" || strState == "PE" || strState == "QC" || strState == "SK" || strState == "YT")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private static Int16 Get_FLEVEL_FromPrefix_Canadian(string prefix, DataTable prefixTable)
        {
            // read Prefix from T5018_FiscalEntity table for Canadian fiscal prefixes
            // then return FLEVEL

            DataRow foundRow = prefixTable.Rows.Find(prefix);
            if (foundRow != null)
            {
                return foundRow.Field<Int16>("FLEVEL");
            }
            else
            {
                // return regular Prefix Level if can't find in the T5018 Fiscal Entity table
                return (Int16)GetPrefixLevel(prefix);
            }
        }
    }

}
