/*
 * Configures the item list for the base ListProvider. It loads the AllItems operation set of the
 * Item entity, uses ItemId as the value and for both displays, shows ItemId and ItemCode, and
 * requests the multi-column style. Unlike the vendor list, it adds no derived column, so the base
 * table is used as loaded.
 */
using Sage.Business.AOF;

namespace Sage.Business.CRE.AccountsPayable
{
    class ItemListProvider : ListProvider
    {
        protected override string EntityName
        {
            get { return "Item"; }
        }

        protected override string OperationSet
        {
            get { return "AllItems"; }
        }

        public override string ValueMember
        {
            get { return "ItemId"; }
        }

        public override string DisplayMember
        {
            get { return "ItemId"; }
        }

        public override string DisplayMemberVerbose
        {
            get { return "ItemId"; }
        }

        public override ListProviderStyle Style
        {
            get
            {
                return ListProviderStyle.MultiColumn;
            }
        }

        protected override string VisibleColumns
        {
            get 
            {
                return "ItemId, ItemCode";
            }
        }
        
        public override string MetaDataTableName
        {
            get { return "Item"; }
        }
    }
}
