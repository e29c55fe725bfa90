namespace Sage.EstBusinessObjects.Pes {
    using System;

    /// <summary>
    /// Create a strong name to represent the table
    /// </summary>
    public partial class PesWBSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class WBSRow : global::System.Data.DataRow {

            public string Wbsu11 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(@"The value for column 'WBSU11Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU11Column] = value;
                }
            }

                            public string Wbsd12 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSD12Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSD12Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSD12Column] = value;
                    }
                }
                
                            public ushort Wbss12 {
                    get {
                        try {
                            return ((ushort)(this[this.tablePesWBSDataTable.WBSS12Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSS12Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSS12Column] = value;
                    }
                }
                
                            public string Wbst12 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBST12Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBST12Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBST12Column] = value;
                    }
                }
                
                            public string Wbsu12 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSU12Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSU12Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSU12Column] = value;
                    }
                }
                
                            public string Wbsd13 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSD13Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSD13Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSD13Column] = value;
                    }
                }
                
                            public ushort Wbss13 {
                    get {
                        try {
                            return ((ushort)(this[this.tablePesWBSDataTable.WBSS13Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSS13Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSS13Column] = value;
                    }
                }
                
                            public string Wbst13 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBST13Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBST13Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBST13Column] = value;
                    }
                }
                
                            public string Wbsu13 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSU13Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSU13Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSU13Column] = value;
                    }
                }
                
                            public string Wbsd14 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSD14Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSD14Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSD14Column] = value;
                    }
                }
                
                            public ushort Wbss14 {
                    get {
                        try {
                            return ((ushort)(this[this.tablePesWBSDataTable.WBSS14Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSS14Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSS14Column] = value;
                    }
                }
                
                            public string Wbst14 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBST14Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBST14Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBST14Column] = value;
                    }
                }
                
                            public string Wbsu14 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSU14Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSU14Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSU14Column] = value;
                    }
                }
                
                            public string Wbsd15 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSD15Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSD15Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSD15Column] = value;
                    }
                }
                
                            public ushort Wbss15 {
                    get {
                        try {
                            return ((ushort)(this[this.tablePesWBSDataTable.WBSS15Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSS15Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSS15Column] = value;
                    }
                }
                
                            public string Wbst15 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBST15Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBST15Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBST15Column] = value;
                    }
                }
                
                            public string Wbsu15 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSU15Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSU15Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSU15Column] = value;
                    }
                }
                
                            public string Wbsd16 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSD16Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSD16Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSD16Column] = value;
                    }
                }
                
                            public ushort Wbss16 {
                    get {
                        try {
                            return ((ushort)(this[this.tablePesWBSDataTable.WBSS16Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSS16Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSS16Column] = value;
                    }
                }
                
                            public string Wbst16 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBST16Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBST16Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBST16Column] = value;
                    }
                }
                
                            public string Wbsu16 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSU16Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSU16Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSU16Column] = value;
                    }
                }
                
                            public string Wbsd17 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSD17Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSD17Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSD17Column] = value;
                    }
                }
                
                            public ushort Wbss17 {
                    get {
                        try {
                            return ((ushort)(this[this.tablePesWBSDataTable.WBSS17Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSS17Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSS17Column] = value;
                    }
                }
                
                            public string Wbst17 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBST17Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBST17Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBST17Column] = value;
                    }
                }
                
                            public string Wbsu17 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSU17Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSU17Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSU17Column] = value;
                    }
                }
                
                            public string Wbsd18 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSD18Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSD18Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSD18Column] = value;
                    }
                }
                
                            public ushort Wbss18 {
                    get {
                        try {
                            return ((ushort)(this[this.tablePesWBSDataTable.WBSS18Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSS18Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSS18Column] = value;
                    }
                }
                
                            public string Wbst18 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBST18Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBST18Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBST18Column] = value;
                    }
                }
                
                            public string Wbsu18 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSU18Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSU18Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSU18Column] = value;
                    }
                }
                
                            public string Wbsd19 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSD19Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSD19Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSD19Column] = value;
                    }
                }
                
                            public ushort Wbss19 {
                    get {
                        try {
                            return ((ushort)(this[this.tablePesWBSDataTable.WBSS19Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSS19Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSS19Column] = value;
                    }
                }
                
                            public string Wbst19 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBST19Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBST19Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBST19Column] = value;
                    }
                }
                
                            public string Wbsu19 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSU19Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSU19Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSU19Column] = value;
                    }
                }
                
                            public string Wbsd20 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSD20Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSD20Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSD20Column] = value;
                    }
                }
                
                            public ushort Wbss20 {
                    get {
                        try {
                            return ((ushort)(this[this.tablePesWBSDataTable.WBSS20Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSS20Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSS20Column] = value;
                    }
                }
                
                            public string Wbst20 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBST20Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBST20Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBST20Column] = value;
                    }
                }
                
                            public string Wbsu20 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSU20Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSU20Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSU20Column] = value;
                    }
                }
                
                            public string Wbsd21 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSD21Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSD21Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSD21Column] = value;
                    }
                }
                
                            public ushort Wbss21 {
                    get {
                        try {
                            return ((ushort)(this[this.tablePesWBSDataTable.WBSS21Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSS21Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSS21Column] = value;
                    }
                }
                
                            public string Wbst21 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBST21Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBST21Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBST21Column] = value;
                    }
                }
                
                            public string Wbsu21 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSU21Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSU21Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSU21Column] = value;
                    }
                }
                
                            public string Wbsd22 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSD22Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSD22Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSD22Column] = value;
                    }
                }
                
                            public ushort Wbss22 {
                    get {
                        try {
                            return ((ushort)(this[this.tablePesWBSDataTable.WBSS22Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSS22Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSS22Column] = value;
                    }
                }
                
                            public string Wbst22 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBST22Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBST22Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBST22Column] = value;
                    }
                }
                
                            public string Wbsu22 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSU22Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSU22Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSU22Column] = value;
                    }
                }
                
                            public string Wbsd23 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSD23Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSD23Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSD23Column] = value;
                    }
                }
                
                            public ushort Wbss23 {
                    get {
                        try {
                            return ((ushort)(this[this.tablePesWBSDataTable.WBSS23Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSS23Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSS23Column] = value;
                    }
                }
                
                            public string Wbst23 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBST23Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBST23Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBST23Column] = value;
                    }
                }
                
                            public string Wbsu23 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSU23Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSU23Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSU23Column] = value;
                    }
                }
                
                            public string Wbsd24 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSD24Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSD24Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSD24Column] = value;
                    }
                }
                
                            public ushort Wbss24 {
                    get {
                        try {
                            return ((ushort)(this[this.tablePesWBSDataTable.WBSS24Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSS24Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSS24Column] = value;
                    }
                }
                
                            public string Wbst24 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBST24Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBST24Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBST24Column] = value;
                    }
                }
                
                            public string Wbsu24 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSU24Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSU24Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSU24Column] = value;
                    }
                }
                
                            public string Wbsd25 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSD25Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSD25Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSD25Column] = value;
                    }
                }
                
                            public ushort Wbss25 {
                    get {
                        try {
                            return ((ushort)(this[this.tablePesWBSDataTable.WBSS25Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSS25Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSS25Column] = value;
                    }
                }
                
                            public string Wbst25 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBST25Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBST25Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBST25Column] = value;
                    }
                }
                
                            public string Wbsu25 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSU25Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSU25Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSU25Column] = value;
                    }
                }
                
                            public string Wbsd26 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSD26Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSD26Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSD26Column] = value;
                    }
                }
                
                            public ushort Wbss26 {
                    get {
                        try {
                            return ((ushort)(this[this.tablePesWBSDataTable.WBSS26Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSS26Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSS26Column] = value;
                    }
                }
                
                            public string Wbst26 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBST26Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBST26Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBST26Column] = value;
                    }
                }
                
                            public string Wbsu26 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSU26Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSU26Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSU26Column] = value;
                    }
                }
                
                            public string Wbsd27 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSD27Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSD27Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSD27Column] = value;
                    }
                }
                
                            public ushort Wbss27 {
                    get {
                        try {
                            return ((ushort)(this[this.tablePesWBSDataTable.WBSS27Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSS27Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSS27Column] = value;
                    }
                }
                
                            public string Wbst27 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBST27Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBST27Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBST27Column] = value;
                    }
                }
                
                            public string Wbsu27 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSU27Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSU27Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSU27Column] = value;
                    }
                }
                
                            public string Wbsd28 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSD28Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSD28Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSD28Column] = value;
                    }
                }
                
                            public ushort Wbss28 {
                    get {
                        try {
                            return ((ushort)(this[this.tablePesWBSDataTable.WBSS28Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSS28Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSS28Column] = value;
                    }
                }
                
                            public string Wbst28 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBST28Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBST28Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBST28Column] = value;
                    }
                }
                
                            public string Wbsu28 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSU28Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSU28Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSU28Column] = value;
                    }
                }
                
                            public string Wbsd29 {
                    get {
                        try {
                            return ((string)(this[this.tablePesWBSDataTable.WBSD29Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSD29Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSD29Column] = value;
                    }
                }
                
                            public ushort Wbss29 {
                    get {
                        try {
                            return ((ushort)(this[this.tablePesWBSDataTable.WBSS29Column]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException(@"The value for column 'WBSS29Column' in table 'tablePesWBSDataTable' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tablePesWBSDataTable.WBSS29Column] = value;
                    }
                }
                
        }
    }
}
#pragma warning restore 1591
