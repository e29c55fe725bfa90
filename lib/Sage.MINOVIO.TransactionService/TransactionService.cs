namespace Sage.MINOVIO.TransactionService
{
    /// <summary>
    /// The keys under which the transaction service hands its add-ins what they work with, in the
    /// working set it passes them.
    /// </summary>
    public partial class TransactionService
    {
        /// <summary>The parameters of the entities (a Hashtable, e.g. "@JCTNewFile" → the new JCT file).</summary>
        public const string EntityParametersKey = "TransactionService.EntityParameters";

        /// <summary>After a transaction abbreviation ("JCT"): the add-in's files (a Hashtable of <see cref="TableSetResolverInfo"/>).</summary>
        public const string FileNameHashTableKey = "FileNameHashTable";

        /// <summary>The entity service of the company connection that runs commands (Sage.Business.AOF.EntityService).</summary>
        public const string OldEntityObjectKey = "TransactionService.OldEntityService";

        /// <summary>The security manager of the user (Interop.tsAuthInterfaces.ISecurity).</summary>
        public const string SecurityManagerObjectKey = "TransactionService.SecurityManager";

        /// <summary>The transaction service that runs the add-in.</summary>
        public const string TransactionServiceObjectKey = "TransactionService.TransactionService";

        /// <summary>The desktop's factory manager (Interop.tsFactoryManager.FactoryManager).</summary>
        public const string FactoryManagerKey = "TransactionService.FactoryManager";

        /// <summary>The message through which validation errors of a row are told (a RowColumnException).</summary>
        public const string ValidationMessageBoardKey = "Validator";
    }
}
