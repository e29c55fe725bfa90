namespace Sage.Business.CRE.AccountsPayable
{
    // The AP entities of the entity service that the invoice builders read besides the payable
    // invoice: the AP controls (the factory's "APControls" table of APM_MASTER_AP_CONTROLS, read by
    // the operation set of spGetAllAPControls) and the parameters that name the AP invoice files.

    /// <summary>The AP controls entity.</summary>
    public static class APControls
    {
        public const string Name = "APControls";

        public static class EntityOperations
        {
            public const string GetAllControls = "GetAllAPControls";
        }

        public static class Fields
        {
            /// <summary>Whether the history file is kept (verified) for invoices.</summary>
            public const string VerifyHistory = "VRFYHST";
        }
    }

    /// <summary>The AP data files that the entity service's parameters name.</summary>
    public static class APFileDetails
    {
        /// <summary>The AP invoice files (API): the parameters of their names.</summary>
        public static class API
        {
            public const string ParamNewFile = "@APINewFile";
            public const string ParamHistoryFile = "@APIHistoryFile";
        }
    }

    /// <summary>
    /// What can be done with an invoice; Pending is the state of a pending invoice in the New file
    /// (the builder's StateType.PendingFull).
    /// </summary>
    public enum CntrlActions : short
    {
        Pending = Sage.Business.CRE.Entities.PayableInvoices.InvoiceTable.StateType.PendingFull
    }
}
