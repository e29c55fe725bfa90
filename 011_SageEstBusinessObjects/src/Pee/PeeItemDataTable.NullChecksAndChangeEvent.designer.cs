namespace Sage.EstBusinessObjects.Pee {
    
    
    public partial class PeeItemDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        public partial class ItemRow : global::System.Data.DataRow {
            
            
            public bool IsMceqpprNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCEQPPRColumn);
            }
            
            public void SetMceqpprNull() {
                this[this.tablePeeItemDataTable.MCEQPPRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMceqpamNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCEQPAMColumn);
            }
            
            public void SetMceqpamNull() {
                this[this.tablePeeItemDataTable.MCEQPAMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMcepriNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCEPRIColumn);
            }
            
            public void SetMcepriNull() {
                this[this.tablePeeItemDataTable.MCEPRIColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMcothcrNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCOTHCRColumn);
            }
            
            public void SetMcothcrNull() {
                this[this.tablePeeItemDataTable.MCOTHCRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMcothcvNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCOTHCVColumn);
            }
            
            public void SetMcothcvNull() {
                this[this.tablePeeItemDataTable.MCOTHCVColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMcothprNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCOTHPRColumn);
            }
            
            public void SetMcothprNull() {
                this[this.tablePeeItemDataTable.MCOTHPRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMcothamNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCOTHAMColumn);
            }
            
            public void SetMcothamNull() {
                this[this.tablePeeItemDataTable.MCOTHAMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMcocpriNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCOCPRIColumn);
            }
            
            public void SetMcocpriNull() {
                this[this.tablePeeItemDataTable.MCOCPRIColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ItemRowChangeEvent : global::System.EventArgs {
            
            private ItemRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            public ItemRowChangeEvent(ItemRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ItemRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public delegate void ItemRowChangeEventHandler(object sender, ItemRowChangeEvent e);
    }
}

#pragma warning restore 1591
