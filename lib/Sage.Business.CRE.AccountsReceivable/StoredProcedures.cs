using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Sage.Data.CRE;

namespace Sage.Business.CRE.AccountsReceivable
{
    /// <summary>
    /// The procedures of the AR records that the AR services read and write, called through the
    /// company-data connection ("call tspath://shared/Sage.Business.CRE.AccountsReceivable.dll;...").
    /// </summary>
    public static class StoredProcedures
    {
        public const string Call = "call tspath://shared/Sage.Business.CRE.AccountsReceivable.dll;Sage.Business.CRE.AccountsReceivable.StoredProcedures;";

        private const string SettingsTable = "ARM_MASTER_AR_SETTINGS";
        private const string CustomerTable = "ARM_MASTER_CUSTOMER";

        [StoredProcedureCall(Call + "spARCustomers")]
        [StoredProcedureTableName(CustomerTable)]
        public static DataSet spARCustomers(IDataBridge dbconnection, out int recordsaffected)
        {
            StringCollection columns = new StringCollection();
            columns.Add("CUSTOMER");
            columns.Add("CNAME");
            DataSet result = new DataSet();
            result.Tables.Add(dbconnection.ExecuteScan(CustomerTable, string.Empty, new Hashtable(), new Hashtable(), columns, new Hashtable()));
            result.Tables[0].DefaultView.Sort = "CUSTOMER";
            recordsaffected = result.Tables[0].Rows.Count;
            return result;
        }

        [StoredProcedureCall(Call + "spARSettings")]
        [StoredProcedureTableName(SettingsTable)]
        public static DataSet spARSettings(IDataBridge dbconnection, out int recordsaffected)
        {
            DataSet result = new DataSet();
            result.Tables.Add(dbconnection.ExecuteScan(SettingsTable, string.Empty, new Hashtable(), new Hashtable(), new StringCollection(), new Hashtable()));
            recordsaffected = result.Tables[0].Rows.Count;
            return result;
        }

        [StoredProcedureCall(Call + "spARSettings_UPDATE [!Boolean:SFCS:Default:@SFCS], [!Boolean:STAXES:Default:@STAXES], [!Boolean:STAXRET:Default:@STAXRET], "
            + "[!String:SDEFPRE:Default:@SDEFPRE], [!String:STBACT:Default:@STBACT], [!String:SFCACT:Default:@SFCACT], [!String:SUPRACT:Default:@SUPRACT], "
            + "[!String:SUARACT:Default:@SUARACT], [!String:SRBACT:Default:@SRBACT], [!String:SARACT:Default:@SARACT], [!String:SRRACT:Default:@SRRACT], "
            + "[!String:SUPACT:Default:@SUPACT], [!String:SOBLACT:Default:@SOBLACT], [!String:SMRACT:Default:@SMRACT], [!String:SWOACT:Default:@SWOACT], "
            + "[!String:SBDACT:Default:@SBDACT], [!String:SUCRACT:Default:@SUCRACT], [!String:SUCHACT:Default:@SUCHACT], [!String:SREFACT:Default:@SREFACT], "
            + "[!String:SNSFACT:Default:@SNSFACT], [!String:SFWOACT:Default:@SFWOACT]")]
        [StoredProcedureTableName(SettingsTable)]
        public static DataTable spARSettings_UPDATE(object SFCS, object STAXES, object STAXRET, object SDEFPRE, object STBACT, object SFCACT,
            object SUPRACT, object SUARACT, object SRBACT, object SARACT, object SRRACT, object SUPACT, object SOBLACT, object SMRACT,
            object SWOACT, object SBDACT, object SUCRACT, object SUCHACT, object SREFACT, object SNSFACT, object SFWOACT,
            IDataBridge dbconnection, out int recordsaffected)
        {
            Hashtable values = new Hashtable();
            values["SFCS"] = SFCS;
            values["STAXES"] = STAXES;
            values["STAXRET"] = STAXRET;
            values["SDEFPRE"] = SDEFPRE;
            values["STBACT"] = STBACT;
            values["SFCACT"] = SFCACT;
            values["SUPRACT"] = SUPRACT;
            values["SUARACT"] = SUARACT;
            values["SRBACT"] = SRBACT;
            values["SARACT"] = SARACT;
            values["SRRACT"] = SRRACT;
            values["SUPACT"] = SUPACT;
            values["SOBLACT"] = SOBLACT;
            values["SMRACT"] = SMRACT;
            values["SWOACT"] = SWOACT;
            values["SBDACT"] = SBDACT;
            values["SUCRACT"] = SUCRACT;
            values["SUCHACT"] = SUCHACT;
            values["SREFACT"] = SREFACT;
            values["SNSFACT"] = SNSFACT;
            values["SFWOACT"] = SFWOACT;
            DataTable result = new DataTable();
            dbconnection.ExecuteNonQuery(SettingsTable, string.Empty, new Hashtable(), values, QueryType.Update, result, out recordsaffected);
            return result;
        }
    }
}
