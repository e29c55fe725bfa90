namespace Sage.EstBusinessObjects.Pes {
    using System;


    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public partial class PesWBSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class WBSRow : global::System.Data.DataRow {
            public void SetWbss10Null() {
                this[this.tablePesWBSDataTable.WBSS10Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst10Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST10Column);
            }

            public void SetWbst10Null() {
                this[this.tablePesWBSDataTable.WBST10Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu10Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU10Column);
            }

            public void SetWbsu10Null() {
                this[this.tablePesWBSDataTable.WBSU10Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd11Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD11Column);
            }

            public void SetWbsd11Null() {
                this[this.tablePesWBSDataTable.WBSD11Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss11Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS11Column);
            }

            public void SetWbss11Null() {
                this[this.tablePesWBSDataTable.WBSS11Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst11Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST11Column);
            }

            public void SetWbst11Null() {
                this[this.tablePesWBSDataTable.WBST11Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu11Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU11Column);
            }

            public void SetWbsu11Null() {
                this[this.tablePesWBSDataTable.WBSU11Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd12Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD12Column);
            }

            public void SetWbsd12Null() {
                this[this.tablePesWBSDataTable.WBSD12Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss12Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS12Column);
            }

            public void SetWbss12Null() {
                this[this.tablePesWBSDataTable.WBSS12Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst12Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST12Column);
            }

            public void SetWbst12Null() {
                this[this.tablePesWBSDataTable.WBST12Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu12Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU12Column);
            }

            public void SetWbsu12Null() {
                this[this.tablePesWBSDataTable.WBSU12Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd13Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD13Column);
            }

            public void SetWbsd13Null() {
                this[this.tablePesWBSDataTable.WBSD13Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss13Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS13Column);
            }

            public void SetWbss13Null() {
                this[this.tablePesWBSDataTable.WBSS13Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst13Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST13Column);
            }

            public void SetWbst13Null() {
                this[this.tablePesWBSDataTable.WBST13Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu13Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU13Column);
            }

            public void SetWbsu13Null() {
                this[this.tablePesWBSDataTable.WBSU13Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd14Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD14Column);
            }

            public void SetWbsd14Null() {
                this[this.tablePesWBSDataTable.WBSD14Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss14Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS14Column);
            }

            public void SetWbss14Null() {
                this[this.tablePesWBSDataTable.WBSS14Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst14Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST14Column);
            }

            public void SetWbst14Null() {
                this[this.tablePesWBSDataTable.WBST14Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu14Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU14Column);
            }

            public void SetWbsu14Null() {
                this[this.tablePesWBSDataTable.WBSU14Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd15Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD15Column);
            }

            public void SetWbsd15Null() {
                this[this.tablePesWBSDataTable.WBSD15Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss15Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS15Column);
            }

            public void SetWbss15Null() {
                this[this.tablePesWBSDataTable.WBSS15Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst15Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST15Column);
            }

            public void SetWbst15Null() {
                this[this.tablePesWBSDataTable.WBST15Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu15Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU15Column);
            }

            public void SetWbsu15Null() {
                this[this.tablePesWBSDataTable.WBSU15Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd16Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD16Column);
            }

            public void SetWbsd16Null() {
                this[this.tablePesWBSDataTable.WBSD16Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss16Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS16Column);
            }

            public void SetWbss16Null() {
                this[this.tablePesWBSDataTable.WBSS16Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst16Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST16Column);
            }

            public void SetWbst16Null() {
                this[this.tablePesWBSDataTable.WBST16Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu16Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU16Column);
            }

            public void SetWbsu16Null() {
                this[this.tablePesWBSDataTable.WBSU16Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd17Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD17Column);
            }

            public void SetWbsd17Null() {
                this[this.tablePesWBSDataTable.WBSD17Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss17Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS17Column);
            }

            public void SetWbss17Null() {
                this[this.tablePesWBSDataTable.WBSS17Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst17Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST17Column);
            }

            public void SetWbst17Null() {
                this[this.tablePesWBSDataTable.WBST17Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu17Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU17Column);
            }

            public void SetWbsu17Null() {
                this[this.tablePesWBSDataTable.WBSU17Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd18Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD18Column);
            }

            public void SetWbsd18Null() {
                this[this.tablePesWBSDataTable.WBSD18Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss18Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS18Column);
            }

            public void SetWbss18Null() {
                this[this.tablePesWBSDataTable.WBSS18Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst18Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST18Column);
            }

            public void SetWbst18Null() {
                this[this.tablePesWBSDataTable.WBST18Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu18Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU18Column);
            }

            public void SetWbsu18Null() {
                this[this.tablePesWBSDataTable.WBSU18Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd19Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD19Column);
            }

            public void SetWbsd19Null() {
                this[this.tablePesWBSDataTable.WBSD19Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss19Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS19Column);
            }

            public void SetWbss19Null() {
                this[this.tablePesWBSDataTable.WBSS19Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst19Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST19Column);
            }

            public void SetWbst19Null() {
                this[this.tablePesWBSDataTable.WBST19Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu19Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU19Column);
            }

            public void SetWbsu19Null() {
                this[this.tablePesWBSDataTable.WBSU19Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd20Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD20Column);
            }

            public void SetWbsd20Null() {
                this[this.tablePesWBSDataTable.WBSD20Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss20Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS20Column);
            }

            public void SetWbss20Null() {
                this[this.tablePesWBSDataTable.WBSS20Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst20Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST20Column);
            }

            public void SetWbst20Null() {
                this[this.tablePesWBSDataTable.WBST20Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu20Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU20Column);
            }

            public void SetWbsu20Null() {
                this[this.tablePesWBSDataTable.WBSU20Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd21Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD21Column);
            }

            public void SetWbsd21Null() {
                this[this.tablePesWBSDataTable.WBSD21Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss21Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS21Column);
            }

            public void SetWbss21Null() {
                this[this.tablePesWBSDataTable.WBSS21Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst21Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST21Column);
            }

            public void SetWbst21Null() {
                this[this.tablePesWBSDataTable.WBST21Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu21Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU21Column);
            }

            public void SetWbsu21Null() {
                this[this.tablePesWBSDataTable.WBSU21Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd22Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD22Column);
            }

            public void SetWbsd22Null() {
                this[this.tablePesWBSDataTable.WBSD22Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss22Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS22Column);
            }

            public void SetWbss22Null() {
                this[this.tablePesWBSDataTable.WBSS22Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst22Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST22Column);
            }

            public void SetWbst22Null() {
                this[this.tablePesWBSDataTable.WBST22Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu22Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU22Column);
            }

            public void SetWbsu22Null() {
                this[this.tablePesWBSDataTable.WBSU22Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd23Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD23Column);
            }

            public void SetWbsd23Null() {
                this[this.tablePesWBSDataTable.WBSD23Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss23Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS23Column);
            }

            public void SetWbss23Null() {
                this[this.tablePesWBSDataTable.WBSS23Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst23Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST23Column);
            }

            public void SetWbst23Null() {
                this[this.tablePesWBSDataTable.WBST23Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu23Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU23Column);
            }

            public void SetWbsu23Null() {
                this[this.tablePesWBSDataTable.WBSU23Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd24Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD24Column);
            }

            public void SetWbsd24Null() {
                this[this.tablePesWBSDataTable.WBSD24Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss24Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS24Column);
            }

            public void SetWbss24Null() {
                this[this.tablePesWBSDataTable.WBSS24Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst24Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST24Column);
            }

            public void SetWbst24Null() {
                this[this.tablePesWBSDataTable.WBST24Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu24Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU24Column);
            }

            public void SetWbsu24Null() {
                this[this.tablePesWBSDataTable.WBSU24Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd25Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD25Column);
            }

            public void SetWbsd25Null() {
                this[this.tablePesWBSDataTable.WBSD25Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss25Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS25Column);
            }

            public void SetWbss25Null() {
                this[this.tablePesWBSDataTable.WBSS25Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst25Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST25Column);
            }

            public void SetWbst25Null() {
                this[this.tablePesWBSDataTable.WBST25Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu25Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU25Column);
            }

            public void SetWbsu25Null() {
                this[this.tablePesWBSDataTable.WBSU25Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd26Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD26Column);
            }

            public void SetWbsd26Null() {
                this[this.tablePesWBSDataTable.WBSD26Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss26Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS26Column);
            }

            public void SetWbss26Null() {
                this[this.tablePesWBSDataTable.WBSS26Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst26Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST26Column);
            }

            public void SetWbst26Null() {
                this[this.tablePesWBSDataTable.WBST26Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu26Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU26Column);
            }

            public void SetWbsu26Null() {
                this[this.tablePesWBSDataTable.WBSU26Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd27Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD27Column);
            }

            public void SetWbsd27Null() {
                this[this.tablePesWBSDataTable.WBSD27Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss27Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS27Column);
            }

            public void SetWbss27Null() {
                this[this.tablePesWBSDataTable.WBSS27Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst27Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST27Column);
            }

            public void SetWbst27Null() {
                this[this.tablePesWBSDataTable.WBST27Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu27Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU27Column);
            }

            public void SetWbsu27Null() {
                this[this.tablePesWBSDataTable.WBSU27Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd28Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD28Column);
            }

            public void SetWbsd28Null() {
                this[this.tablePesWBSDataTable.WBSD28Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss28Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS28Column);
            }

            public void SetWbss28Null() {
                this[this.tablePesWBSDataTable.WBSS28Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst28Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST28Column);
            }

            public void SetWbst28Null() {
                this[this.tablePesWBSDataTable.WBST28Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu28Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU28Column);
            }

            public void SetWbsu28Null() {
                this[this.tablePesWBSDataTable.WBSU28Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd29Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD29Column);
            }

            public void SetWbsd29Null() {
                this[this.tablePesWBSDataTable.WBSD29Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss29Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS29Column);
            }

            public void SetWbss29Null() {
                this[this.tablePesWBSDataTable.WBSS29Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst29Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST29Column);
            }

            public void SetWbst29Null() {
                this[this.tablePesWBSDataTable.WBST29Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu29Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU29Column);
            }

            public void SetWbsu29Null() {
                this[this.tablePesWBSDataTable.WBSU29Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd30Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD30Column);
            }

            public void SetWbsd30Null() {
                this[this.tablePesWBSDataTable.WBSD30Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss30Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS30Column);
            }

            public void SetWbss30Null() {
                this[this.tablePesWBSDataTable.WBSS30Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst30Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST30Column);
            }

            public void SetWbst30Null() {
                this[this.tablePesWBSDataTable.WBST30Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu30Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU30Column);
            }

            public void SetWbsu30Null() {
                this[this.tablePesWBSDataTable.WBSU30Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd31Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD31Column);
            }

            public void SetWbsd31Null() {
                this[this.tablePesWBSDataTable.WBSD31Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss31Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS31Column);
            }

            public void SetWbss31Null() {
                this[this.tablePesWBSDataTable.WBSS31Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst31Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST31Column);
            }

            public void SetWbst31Null() {
                this[this.tablePesWBSDataTable.WBST31Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu31Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU31Column);
            }

            public void SetWbsu31Null() {
                this[this.tablePesWBSDataTable.WBSU31Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd32Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD32Column);
            }

            public void SetWbsd32Null() {
                this[this.tablePesWBSDataTable.WBSD32Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss32Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS32Column);
            }

            public void SetWbss32Null() {
                this[this.tablePesWBSDataTable.WBSS32Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst32Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST32Column);
            }

            public void SetWbst32Null() {
                this[this.tablePesWBSDataTable.WBST32Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu32Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU32Column);
            }

            public void SetWbsu32Null() {
                this[this.tablePesWBSDataTable.WBSU32Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd33Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD33Column);
            }

            public void SetWbsd33Null() {
                this[this.tablePesWBSDataTable.WBSD33Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss33Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS33Column);
            }

            public void SetWbss33Null() {
                this[this.tablePesWBSDataTable.WBSS33Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst33Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST33Column);
            }

            public void SetWbst33Null() {
                this[this.tablePesWBSDataTable.WBST33Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu33Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU33Column);
            }

            public void SetWbsu33Null() {
                this[this.tablePesWBSDataTable.WBSU33Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd34Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD34Column);
            }

            public void SetWbsd34Null() {
                this[this.tablePesWBSDataTable.WBSD34Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss34Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS34Column);
            }

            public void SetWbss34Null() {
                this[this.tablePesWBSDataTable.WBSS34Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst34Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST34Column);
            }

            public void SetWbst34Null() {
                this[this.tablePesWBSDataTable.WBST34Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu34Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU34Column);
            }

            public void SetWbsu34Null() {
                this[this.tablePesWBSDataTable.WBSU34Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd35Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD35Column);
            }

            public void SetWbsd35Null() {
                this[this.tablePesWBSDataTable.WBSD35Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss35Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS35Column);
            }

            public void SetWbss35Null() {
                this[this.tablePesWBSDataTable.WBSS35Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst35Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST35Column);
            }

            public void SetWbst35Null() {
                this[this.tablePesWBSDataTable.WBST35Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu35Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU35Column);
            }

            public void SetWbsu35Null() {
                this[this.tablePesWBSDataTable.WBSU35Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd36Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD36Column);
            }

            public void SetWbsd36Null() {
                this[this.tablePesWBSDataTable.WBSD36Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss36Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS36Column);
            }

            public void SetWbss36Null() {
                this[this.tablePesWBSDataTable.WBSS36Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst36Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST36Column);
            }

            public void SetWbst36Null() {
                this[this.tablePesWBSDataTable.WBST36Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu36Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU36Column);
            }

            public void SetWbsu36Null() {
                this[this.tablePesWBSDataTable.WBSU36Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd37Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD37Column);
            }

            public void SetWbsd37Null() {
                this[this.tablePesWBSDataTable.WBSD37Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss37Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS37Column);
            }

            public void SetWbss37Null() {
                this[this.tablePesWBSDataTable.WBSS37Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst37Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST37Column);
            }

            public void SetWbst37Null() {
                this[this.tablePesWBSDataTable.WBST37Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu37Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU37Column);
            }

            public void SetWbsu37Null() {
                this[this.tablePesWBSDataTable.WBSU37Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd38Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD38Column);
            }

            public void SetWbsd38Null() {
                this[this.tablePesWBSDataTable.WBSD38Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss38Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS38Column);
            }

            public void SetWbss38Null() {
                this[this.tablePesWBSDataTable.WBSS38Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst38Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST38Column);
            }

            public void SetWbst38Null() {
                this[this.tablePesWBSDataTable.WBST38Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu38Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU38Column);
            }

            public void SetWbsu38Null() {
                this[this.tablePesWBSDataTable.WBSU38Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd39Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD39Column);
            }

            public void SetWbsd39Null() {
                this[this.tablePesWBSDataTable.WBSD39Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss39Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS39Column);
            }

            public void SetWbss39Null() {
                this[this.tablePesWBSDataTable.WBSS39Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst39Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST39Column);
            }

            public void SetWbst39Null() {
                this[this.tablePesWBSDataTable.WBST39Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu39Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU39Column);
            }

            public void SetWbsu39Null() {
                this[this.tablePesWBSDataTable.WBSU39Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsd40Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD40Column);
            }

            public void SetWbsd40Null() {
                this[this.tablePesWBSDataTable.WBSD40Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss40Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS40Column);
            }

            public void SetWbss40Null() {
                this[this.tablePesWBSDataTable.WBSS40Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst40Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST40Column);
            }

            public void SetWbst40Null() {
                this[this.tablePesWBSDataTable.WBST40Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu40Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU40Column);
            }

            public void SetWbsu40Null() {
                this[this.tablePesWBSDataTable.WBSU40Column] = global::System.Convert.DBNull;
            }

            public bool IsSeqNull() {
                return this.IsNull(this.tablePesWBSDataTable.SEQColumn);
            }

            public void SetSeqNull() {
                this[this.tablePesWBSDataTable.SEQColumn] = global::System.Convert.DBNull;
            }

            public bool IsSqname1Null() {
                return this.IsNull(this.tablePesWBSDataTable.SQNAME1Column);
            }

            public void SetSqname1Null() {
                this[this.tablePesWBSDataTable.SQNAME1Column] = global::System.Convert.DBNull;
            }

            public bool IsSqname2Null() {
                return this.IsNull(this.tablePesWBSDataTable.SQNAME2Column);
            }

            public void SetSqname2Null() {
                this[this.tablePesWBSDataTable.SQNAME2Column] = global::System.Convert.DBNull;
            }

            public bool IsSqname3Null() {
                return this.IsNull(this.tablePesWBSDataTable.SQNAME3Column);
            }

            public void SetSqname3Null() {
                this[this.tablePesWBSDataTable.SQNAME3Column] = global::System.Convert.DBNull;
            }

            public bool IsSqname4Null() {
                return this.IsNull(this.tablePesWBSDataTable.SQNAME4Column);
            }

            public void SetSqname4Null() {
                this[this.tablePesWBSDataTable.SQNAME4Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class WBSRowChangeEvent : global::System.EventArgs {
            private PesWBSDataTable.WBSRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public WBSRowChangeEvent(PesWBSDataTable.WBSRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public PesWBSDataTable.WBSRow Row {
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

        /// <summary>
        ///Row event handler delegate
        ///</summary>
        public delegate void WBSRowChangeEventHandler(object sender, WBSRowChangeEvent e);
    }
}
