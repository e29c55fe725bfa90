/*
 * Meets the entity updater contract for AP invoices with an UpdateEntity that has an empty body.
 * Any update routed here leaves both the passed DataSet and the stored data unchanged.
 */
using System.Collections;
using System.Data;
using System.Resources;
using AOF = Sage.Business.AOF;
using Sage.Data.CRE;
using CIE = Sage.Business.CRE.Entities.PayableInvoices;


namespace Sage.Business.CRE.AccountsPayable
{
    public class APInvoiceUpdater : Sage.Business.AOF.IEntityUpdater
    {
        #region Constructor

        public APInvoiceUpdater()
        {
        }

        #endregion

      
        #region IEntityUpdater Members

        public void UpdateEntity(AOF.IEntityService entityService, DataSet entity, Hashtable parameters)
        {
        }


        #endregion
    }
}
