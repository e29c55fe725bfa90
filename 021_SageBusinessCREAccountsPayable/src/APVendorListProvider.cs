/*
 * Describes the vendor drop-down list for accounts payable. It names the entity and operation set
 * that the base ListProvider loads, the value and short display column, the visible and matched
 * columns, and the metadata table. UnfilteredDataTable extends the loaded table with a NameAndID
 * column, so the verbose display shows the vendor name followed by its id in parentheses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Sage.Business.AOF;



namespace Sage.Business.CRE.AccountsPayable
{
    class APVendorListProvider : Sage.Business.AOF.ListProvider
    {
        private string nameAndIdCol = "NameAndID";

        protected override string EntityName
        {
            get { return "PayableVendors"; }
        }

        protected override string OperationSet
        {
            get { return "PayableVendorsList"; }
        }

        public override string ValueMember
        {
            get { return "VENDOR"; }
        }

        public override string DisplayMember
        {
            get { return "VENDOR"; }
        }

        public override string DisplayMemberVerbose
        {
            get { return nameAndIdCol; }
        }

        protected override string VisibleColumns
        {
            get { return "VNAME, VENDOR"; }
        }

        protected override string AdditionalMatchColumnsString
        {
            get { return "VENDOR, VNAME"; }
        }

        /// <summary>
        /// Overridden UnfilteredDataTable to add an additional column 
        /// Since we need to replicate behaviour of verbose display of Vendor List in the dropdown list. 
        /// The addional column is named "NameAndID" and displays VNAME (VENDOR)
        /// </summary>
        public override DataTable UnfilteredDataTable
        {
            get
            {
                DataTable dt = base.UnfilteredDataTable;

                // If the table already has the column it is reused, so repeated reads never add it
                // twice. The loop still rewrites every row on each read.
                if (dt.Columns[nameAndIdCol] == null)
                {
                    dt.Columns.Add(nameAndIdCol, typeof(string));
                }

                foreach (DataRow r in dt.Rows)
                {
                    // Example: VNAME "North Yard" and VENDOR "NY01" give "North Yard (NY01)". The
                    // string casts throw if either field holds DBNull.
                    r[nameAndIdCol] = String.Format("{0} ({1})",(string)r["VNAME"], (string)r["VENDOR"]);
                }

                return dt;
            }
        }

        public override string MetaDataTableName
        {
            get { return "APM_MASTER_VENDOR"; }
        }
    }
}
