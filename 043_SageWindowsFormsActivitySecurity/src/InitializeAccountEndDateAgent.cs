using System.Data;
using System;
using Sage.Business.AOF;
using Sage.Business.Security;

namespace Sage.Windows.Forms.ActivitySecurity
{
    /// <summary>
    /// Make the EndDate nullable if the account never expires.
    /// </summary>
    internal class InitializeAccountEndDateAgent : EntityRulesAgent
    {

        #region Private Consts
        private const string ACCOUNT_END_DATE_COLUMN = "Account End Date";
        #endregion


        protected override void OnActivate()
        {
            foreach (DataRow row in dataTable.Rows)
            {
                DateTime expirationDateTime = Convert.ToDateTime(row[ACCOUNT_END_DATE_COLUMN]);
                if (expirationDateTime.Date == System.DateTime.MaxValue.Date)
                {
                    //MaxValue cannot be set to a SQL Date, we need to set this field 
                    //to a valid SQL Date value.
                    row[ACCOUNT_END_DATE_COLUMN] = DBNull.Value;
                }
            }
        }

    }
}
