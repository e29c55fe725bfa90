/*
 * Gives one item row of the item table typed access to its columns. Getters cast the cell for a
 * fixed column to string, double or bool, and setters write a value back through the DataRow
 * indexer. Each Is...Null method tests one column for DBNull, and each Set...Null method stores
 * DBNull in it; these methods are how nulls are put into columns whose property type cannot hold
 * one. Every member reaches its column through the column objects held by tablePeeItemDataTable,
 * so all of them depend on that field. Reading a typed property of a null cell throws
 * StrongTypingException, so a caller that may meet nulls tests the matching Is...Null method
 * first.
 */
namespace Sage.EstBusinessObjects.Pee
{
    using System;
    using System.Data;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public partial class PeeItemDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {        
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ItemRow : DataRow {
            /// <summary>
            /// Mceqpcv exposes the MCEQPCV cell as a string. A cell holding DBNull, or any object
            /// that is not a string, cannot pass the cast, so the getter never hands DBNull.Value
            /// to the caller.
            /// </summary>
            public string Mceqpcv {
                get {
                    try {
                        // The indexer with a DataColumn argument reads the Default row version and
                        // skips a lookup by name. On a row already removed with Delete, that read
                        // throws DeletedRowInaccessibleException, which this catch does not
                        // handle.
                        return ((string)(this[this.tablePeeItemDataTable.MCEQPCVColumn]));
                    }
                    catch (InvalidCastException e) {
                        // The InvalidCastException is kept as the inner exception.
                        // StrongTypingException derives from DataException, so a caller catching
                        // DataException also catches this one.
                        throw new StrongTypingException("The value for column \'MCEQPCVColumn\' in table \'tablePeeItemDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    // Writing through the indexer checks the value against the column type and
                    // raises the table's ColumnChanging and ColumnChanged events. Outside
                    // BeginEdit, it commits the change to the row's current version at once.
                    this[this.tablePeeItemDataTable.MCEQPCVColumn] = value;
                }
            }

            /// <summary>
            /// Mceqppr returns the MCEQPPR cell as a double. A null cell ends in
            /// StrongTypingException rather than 0, so a caller that wants zero for null must test
            /// the column first.
            /// </summary>
            public double Mceqppr {
                get {
                    try {
                        // This is an unboxing cast, which succeeds only when the stored object is
                        // a boxed double. A stored 12.5 returns 12.5, while DBNull.Value raises
                        // the InvalidCastException caught below.
                        return ((double)(this[this.tablePeeItemDataTable.MCEQPPRColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MCEQPPRColumn\' in table \'tablePeeItemDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    // The double is boxed and handed to the indexer, which converts it to the
                    // column's DataType when they differ. If the conversion fails, the indexer
                    // throws and the cell keeps its old value.
                    this[this.tablePeeItemDataTable.MCEQPPRColumn] = value;
                }
            }

            /// <summary>
            /// Mceqpam works like Mceqppr but on its own column. Nothing in this row links the two,
            /// so writing one never updates the other.
            /// </summary>
            public double Mceqpam {
                get {
                    try {
                        return ((double)(this[this.tablePeeItemDataTable.MCEQPAMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MCEQPAMColumn\' in table \'tablePeeItemDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    // The parameter is a non-nullable double, so this setter cannot store DBNull.
                    // A null can reach MCEQPAM only through the untyped indexer.
                    this[this.tablePeeItemDataTable.MCEQPAMColumn] = value;
                }
            }

            /// <summary>
            /// Mcepri reads the MCEPRI cell as a bool. A null cell is not treated as false; it
            /// throws StrongTypingException.
            /// </summary>
            public bool Mcepri {
                get {
                    try {
                        return ((bool)(this[this.tablePeeItemDataTable.MCEPRIColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MCEPRIColumn\' in table \'tablePeeItemDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    // Storing false writes a real value that IsNull reports as present, so false
                    // and DBNull remain two distinct states of this column.
                    this[this.tablePeeItemDataTable.MCEPRIColumn] = value;
                }
            }

            /// <summary>
            /// Mcothcr and Mcothcv below are two separate string columns with the same read rule as
            /// Mceqpcv: only a stored string passes the cast.
            /// </summary>
            public string Mcothcr {
                get {
                    try {
                        return ((string)(this[this.tablePeeItemDataTable.MCOTHCRColumn]));
                    }
                    catch (InvalidCastException e) {
                        // The message is split into two literals that join into one fixed string.
                        // It names the column by literal text, so renaming the column object
                        // leaves this text unchanged.
                        throw new StrongTypingException("The value for column \'MCOTHCRColumn\' in table \'tablePeeItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.MCOTHCRColumn] = value;
                }
            }

            public string Mcothcv {
                get {
                    try {
                        return ((string)(this[this.tablePeeItemDataTable.MCOTHCVColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MCOTHCVColumn\' in table \'tablePeeItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    // This setter runs the same type check and change events as the other setters,
                    // so handlers attached to the table see MCOTHCV before and after the write.
                    this[this.tablePeeItemDataTable.MCOTHCVColumn] = value;
                }
            }

            /// <summary>
            /// Mcothpr and Mcotham repeat the Mceqppr and Mceqpam pattern for a second pair of
            /// double columns, and a null cell raises the same exception.
            /// </summary>
            public double Mcothpr {
                get {
                    try {
                        // Unboxing to double needs an exact boxed double. This holds when the
                        // column's DataType is Double, because the row converts each assigned
                        // value to that type.
                        return ((double)(this[this.tablePeeItemDataTable.MCOTHPRColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MCOTHPRColumn\' in table \'tablePeeItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.MCOTHPRColumn] = value;
                }
            }

            public double Mcotham {
                get {
                    try {
                        return ((double)(this[this.tablePeeItemDataTable.MCOTHAMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MCOTHAMColumn\' in table \'tablePeeItemDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.MCOTHAMColumn] = value;
                }
            }

            /// <summary>
            /// Mcocpri reads a second boolean column under the same rule as Mcepri. The two flags
            /// are stored apart, and neither setter changes the other.
            /// </summary>
            public bool Mcocpri {
                get {
                    try {
                        return ((bool)(this[this.tablePeeItemDataTable.MCOCPRIColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MCOCPRIColumn\' in table \'tablePeeItemDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeItemDataTable.MCOCPRIColumn] = value;
                }
            }

            /// <summary>
            /// IsOtdescNull calls DataRow.IsNull on the OTDESC column object. It returns true only
            /// for DBNull and false for any stored value, including zero or false, which makes it
            /// the check to run before a typed read.
            /// </summary>
            public bool IsOtdescNull() {
                return this.IsNull(this.tablePeeItemDataTable.OTDESCColumn);
            }
            
            public void SetOtdescNull() {
                // Convert.DBNull is the same object as DBNull.Value. If the column's AllowDBNull
                // is false, the row throws NoNullAllowedException, either at once or, inside
                // BeginEdit, at EndEdit.
                this[this.tablePeeItemDataTable.OTDESCColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// After SetToqtyNull, IsToqtyNull returns true until some value is written back into
            /// TOQTY through the indexer.
            /// </summary>
            public bool IsToqtyNull() {
                return this.IsNull(this.tablePeeItemDataTable.TOQTYColumn);
            }
            
            public void SetToqtyNull() {
                // Clearing TOQTY leaves QTYTYP, QTYORG and QINCL as they are; each of those
                // columns has its own pair of methods below.
                this[this.tablePeeItemDataTable.TOQTYColumn] = Convert.DBNull;
            }
            
            public bool IsQtytypNull() {
                return this.IsNull(this.tablePeeItemDataTable.QTYTYPColumn);
            }
            
            /// <summary>
            /// Storing DBNull still passes through the indexer, so the table's ColumnChanging and
            /// ColumnChanged events fire for QTYTYP just as they do for a typed write.
            /// </summary>
            public void SetQtytypNull() {
                this[this.tablePeeItemDataTable.QTYTYPColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// On a row already removed with Delete, IsQtyorgNull throws
            /// DeletedRowInaccessibleException instead of answering, because IsNull reads the row's
            /// default version.
            /// </summary>
            public bool IsQtyorgNull() {
                return this.IsNull(this.tablePeeItemDataTable.QTYORGColumn);
            }
            
            public void SetQtyorgNull() {
                // If the row is Unchanged, clearing QTYORG outside BeginEdit marks it Modified.
                // The change then shows up in GetChanges and in a later adapter update.
                this[this.tablePeeItemDataTable.QTYORGColumn] = Convert.DBNull;
            }
            
            public bool IsQinclNull() {
                return this.IsNull(this.tablePeeItemDataTable.QINCLColumn);
            }
            
            /// <summary>
            /// Inside a BeginEdit block, clearing QINCL sets only the proposed version. CancelEdit
            /// restores the earlier value, and EndEdit keeps the DBNull.
            /// </summary>
            public void SetQinclNull() {
                this[this.tablePeeItemDataTable.QINCLColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// IsTountNull looks at TOUNT alone, so a caller that needs both TOQTY and TOUNT
            /// present must test each one.
            /// </summary>
            public bool IsTountNull() {
                return this.IsNull(this.tablePeeItemDataTable.TOUNTColumn);
            }
            
            public void SetTountNull() {
                this[this.tablePeeItemDataTable.TOUNTColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// IsFormulaNull reports only whether FORMULA holds DBNull. Nothing in this row
            /// evaluates or parses the stored value.
            /// </summary>
            public bool IsFormulaNull() {
                return this.IsNull(this.tablePeeItemDataTable.FORMULAColumn);
            }
            
            public void SetFormulaNull() {
                // Clearing FORMULA changes no other column; values set elsewhere on the row keep
                // their last stored contents.
                this[this.tablePeeItemDataTable.FORMULAColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// WASTE and the later LWASTE and MWASTE are three distinct columns, and testing or
            /// clearing one says nothing about the other two.
            /// </summary>
            public bool IsWasteNull() {
                return this.IsNull(this.tablePeeItemDataTable.WASTEColumn);
            }
            
            public void SetWasteNull() {
                this[this.tablePeeItemDataTable.WASTEColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// Unlike the typed getters, IsCatsNull never throws for a null cell. It throws only
            /// when the row itself cannot be read, such as after Delete.
            /// </summary>
            public bool IsCatsNull() {
                return this.IsNull(this.tablePeeItemDataTable.CATSColumn);
            }
            
            public void SetCatsNull() {
                this[this.tablePeeItemDataTable.CATSColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// BOMCLS, BOMPOS and BOMDESC are tested and cleared one at a time, and clearing one
            /// leaves the other two unchanged.
            /// </summary>
            public bool IsBomclsNull() {
                return this.IsNull(this.tablePeeItemDataTable.BOMCLSColumn);
            }
            
            public void SetBomclsNull() {
                this[this.tablePeeItemDataTable.BOMCLSColumn] = Convert.DBNull;
            }
            
            public bool IsBomposNull() {
                return this.IsNull(this.tablePeeItemDataTable.BOMPOSColumn);
            }
            
            public void SetBomposNull() {
                this[this.tablePeeItemDataTable.BOMPOSColumn] = Convert.DBNull;
            }
            
            public bool IsBomdescNull() {
                return this.IsNull(this.tablePeeItemDataTable.BOMDESCColumn);
            }
            
            public void SetBomdescNull() {
                this[this.tablePeeItemDataTable.BOMDESCColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// IsPucNull and SetPucNull touch only PUC; no other column on this row is changed when
            /// it is cleared.
            /// </summary>
            public bool IsPucNull() {
                return this.IsNull(this.tablePeeItemDataTable.PUCColumn);
            }
            
            public void SetPucNull() {
                this[this.tablePeeItemDataTable.PUCColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// While the row is inside BeginEdit, IsLocNull reads the proposed value of LOC;
            /// otherwise it reads the current value, because IsNull uses the default version.
            /// </summary>
            public bool IsLocNull() {
                return this.IsNull(this.tablePeeItemDataTable.LOCColumn);
            }
            
            public void SetLocNull() {
                this[this.tablePeeItemDataTable.LOCColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// ADATE and ATIME are separate columns, so one can be DBNull while the other holds a
            /// value. Code that treats them together must test and clear both.
            /// </summary>
            public bool IsAdateNull() {
                return this.IsNull(this.tablePeeItemDataTable.ADATEColumn);
            }
            
            public void SetAdateNull() {
                this[this.tablePeeItemDataTable.ADATEColumn] = Convert.DBNull;
            }
            
            public bool IsAtimeNull() {
                return this.IsNull(this.tablePeeItemDataTable.ATIMEColumn);
            }
            
            public void SetAtimeNull() {
                this[this.tablePeeItemDataTable.ATIMEColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// LABMHRS, LABCNT, EQPMHRS and EQPCNT each have their own pair of methods, and
            /// clearing one of them does not clear any of the other three.
            /// </summary>
            public bool IsLabmhrsNull() {
                return this.IsNull(this.tablePeeItemDataTable.LABMHRSColumn);
            }
            
            public void SetLabmhrsNull() {
                // After SetLabmhrsNull, any typed read of LABMHRS needs IsLabmhrsNull as a guard,
                // because a cast from DBNull.Value to a number throws.
                this[this.tablePeeItemDataTable.LABMHRSColumn] = Convert.DBNull;
            }
            
            public bool IsLabcntNull() {
                return this.IsNull(this.tablePeeItemDataTable.LABCNTColumn);
            }
            
            public void SetLabcntNull() {
                this[this.tablePeeItemDataTable.LABCNTColumn] = Convert.DBNull;
            }
            
            public bool IsEqpmhrsNull() {
                return this.IsNull(this.tablePeeItemDataTable.EQPMHRSColumn);
            }
            
            public void SetEqpmhrsNull() {
                this[this.tablePeeItemDataTable.EQPMHRSColumn] = Convert.DBNull;
            }
            
            public bool IsEqpcntNull() {
                return this.IsNull(this.tablePeeItemDataTable.EQPCNTColumn);
            }
            
            public void SetEqpcntNull() {
                this[this.tablePeeItemDataTable.EQPCNTColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// ASBHEAD and ASBDTL are independent; clearing ASBHEAD leaves ASBDTL as stored.
            /// </summary>
            public bool IsAsbheadNull() {
                return this.IsNull(this.tablePeeItemDataTable.ASBHEADColumn);
            }
            
            public void SetAsbheadNull() {
                this[this.tablePeeItemDataTable.ASBHEADColumn] = Convert.DBNull;
            }
            
            public bool IsAsbdtlNull() {
                return this.IsNull(this.tablePeeItemDataTable.ASBDTLColumn);
            }
            
            public void SetAsbdtlNull() {
                this[this.tablePeeItemDataTable.ASBDTLColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// CFTYP and CFORG, like TTYP, TPORG and TAORG below, are plain columns, each with its
            /// own null check. None of these methods compares one column with another or copies
            /// between them.
            /// </summary>
            public bool IsCftypNull() {
                return this.IsNull(this.tablePeeItemDataTable.CFTYPColumn);
            }
            
            public void SetCftypNull() {
                this[this.tablePeeItemDataTable.CFTYPColumn] = Convert.DBNull;
            }
            
            public bool IsCforgNull() {
                return this.IsNull(this.tablePeeItemDataTable.CFORGColumn);
            }
            
            public void SetCforgNull() {
                this[this.tablePeeItemDataTable.CFORGColumn] = Convert.DBNull;
            }
            
            public bool IsTtypNull() {
                return this.IsNull(this.tablePeeItemDataTable.TTYPColumn);
            }
            
            public void SetTtypNull() {
                this[this.tablePeeItemDataTable.TTYPColumn] = Convert.DBNull;
            }
            
            public bool IsTporgNull() {
                // Clearing TPORG leaves TAORG and TTYP untouched, and the write raises the column
                // events for TPORG alone.
                return this.IsNull(this.tablePeeItemDataTable.TPORGColumn);
            }
            
            public void SetTporgNull() {
                this[this.tablePeeItemDataTable.TPORGColumn] = Convert.DBNull;
            }
            
            public bool IsTaorgNull() {
                return this.IsNull(this.tablePeeItemDataTable.TAORGColumn);
            }
            
            public void SetTaorgNull() {
                this[this.tablePeeItemDataTable.TAORGColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// SUBID, SUBNUM and SUBDESC each have their own pair of methods. Clearing SUBID does
            /// not clear SUBNUM or SUBDESC, so all three must be cleared in turn when they have to
            /// agree.
            /// </summary>
            public bool IsSubidNull() {
                return this.IsNull(this.tablePeeItemDataTable.SUBIDColumn);
            }
            
            public void SetSubidNull() {
                this[this.tablePeeItemDataTable.SUBIDColumn] = Convert.DBNull;
            }
            
            public bool IsSubnumNull() {
                return this.IsNull(this.tablePeeItemDataTable.SUBNUMColumn);
            }
            
            public void SetSubnumNull() {
                this[this.tablePeeItemDataTable.SUBNUMColumn] = Convert.DBNull;
            }
            
            public bool IsSubdescNull() {
                return this.IsNull(this.tablePeeItemDataTable.SUBDESCColumn);
            }
            
            public void SetSubdescNull() {
                this[this.tablePeeItemDataTable.SUBDESCColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// VNDID, VNDNUM and VNDDESC follow the same rule as the SUB columns: each is tested
            /// and cleared on its own.
            /// </summary>
            public bool IsVndidNull() {
                return this.IsNull(this.tablePeeItemDataTable.VNDIDColumn);
            }
            
            public void SetVndidNull() {
                this[this.tablePeeItemDataTable.VNDIDColumn] = Convert.DBNull;
            }
            
            public bool IsVndnumNull() {
                return this.IsNull(this.tablePeeItemDataTable.VNDNUMColumn);
            }
            
            public void SetVndnumNull() {
                this[this.tablePeeItemDataTable.VNDNUMColumn] = Convert.DBNull;
            }
            
            public bool IsVnddescNull() {
                return this.IsNull(this.tablePeeItemDataTable.VNDDESCColumn);
            }
            
            public void SetVnddescNull() {
                this[this.tablePeeItemDataTable.VNDDESCColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// WBS01 to WBS40 are forty distinct columns, each reached through its own named column
            /// property. There is no indexed form, so clearing all forty takes forty calls, from
            /// SetWbs01Null to SetWbs40Null.
            /// </summary>
            public bool IsWbs01Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS01Column);
            }
            
            public void SetWbs01Null() {
                // SetWbs01Null writes DBNull into WBS01 only, and the other thirty-nine WBS
                // columns keep their values.
                this[this.tablePeeItemDataTable.WBS01Column] = Convert.DBNull;
            }
            
            public bool IsWbs02Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS02Column);
            }
            
            public void SetWbs02Null() {
                this[this.tablePeeItemDataTable.WBS02Column] = Convert.DBNull;
            }
            
            public bool IsWbs03Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS03Column);
            }
            
            public void SetWbs03Null() {
                this[this.tablePeeItemDataTable.WBS03Column] = Convert.DBNull;
            }
            
            public bool IsWbs04Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS04Column);
            }
            
            public void SetWbs04Null() {
                this[this.tablePeeItemDataTable.WBS04Column] = Convert.DBNull;
            }
            
            public bool IsWbs05Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS05Column);
            }
            
            public void SetWbs05Null() {
                this[this.tablePeeItemDataTable.WBS05Column] = Convert.DBNull;
            }
            
            public bool IsWbs06Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS06Column);
            }
            
            public void SetWbs06Null() {
                this[this.tablePeeItemDataTable.WBS06Column] = Convert.DBNull;
            }
            
            public bool IsWbs07Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS07Column);
            }
            
            public void SetWbs07Null() {
                this[this.tablePeeItemDataTable.WBS07Column] = Convert.DBNull;
            }
            
            /// <summary>
            /// Each WBS pair differs from its neighbours only in the column object it uses. A pair
            /// copied from another must have both its Is and Set bodies changed to the new column,
            /// or it will test one column and clear another.
            /// </summary>
            public bool IsWbs08Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS08Column);
            }
            
            public void SetWbs08Null() {
                this[this.tablePeeItemDataTable.WBS08Column] = Convert.DBNull;
            }
            
            public bool IsWbs09Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS09Column);
            }
            
            public void SetWbs09Null() {
                this[this.tablePeeItemDataTable.WBS09Column] = Convert.DBNull;
            }
            
            public bool IsWbs10Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS10Column);
            }
            
            public void SetWbs10Null() {
                this[this.tablePeeItemDataTable.WBS10Column] = Convert.DBNull;
            }
            
            public bool IsWbs11Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS11Column);
            }
            
            public void SetWbs11Null() {
                this[this.tablePeeItemDataTable.WBS11Column] = Convert.DBNull;
            }
            
            public bool IsWbs12Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS12Column);
            }
            
            public void SetWbs12Null() {
                this[this.tablePeeItemDataTable.WBS12Column] = Convert.DBNull;
            }
            
            public bool IsWbs13Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS13Column);
            }
            
            public void SetWbs13Null() {
                this[this.tablePeeItemDataTable.WBS13Column] = Convert.DBNull;
            }
            
            public bool IsWbs14Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS14Column);
            }
            
            public void SetWbs14Null() {
                this[this.tablePeeItemDataTable.WBS14Column] = Convert.DBNull;
            }
            
            public bool IsWbs15Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS15Column);
            }
            
            public void SetWbs15Null() {
                this[this.tablePeeItemDataTable.WBS15Column] = Convert.DBNull;
            }
            
            public bool IsWbs16Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS16Column);
            }
            
            public void SetWbs16Null() {
                this[this.tablePeeItemDataTable.WBS16Column] = Convert.DBNull;
            }
            
            public bool IsWbs17Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS17Column);
            }
            
            public void SetWbs17Null() {
                this[this.tablePeeItemDataTable.WBS17Column] = Convert.DBNull;
            }
            
            public bool IsWbs18Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS18Column);
            }
            
            public void SetWbs18Null() {
                this[this.tablePeeItemDataTable.WBS18Column] = Convert.DBNull;
            }
            
            public bool IsWbs19Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS19Column);
            }
            
            public void SetWbs19Null() {
                this[this.tablePeeItemDataTable.WBS19Column] = Convert.DBNull;
            }
            
            public bool IsWbs20Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS20Column);
            }
            
            public void SetWbs20Null() {
                this[this.tablePeeItemDataTable.WBS20Column] = Convert.DBNull;
            }
            
            /// <summary>
            /// IsWbs21Null, like every WBS check, returns false for any stored value and true only
            /// for DBNull.
            /// </summary>
            public bool IsWbs21Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS21Column);
            }
            
            public void SetWbs21Null() {
                this[this.tablePeeItemDataTable.WBS21Column] = Convert.DBNull;
            }
            
            public bool IsWbs22Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS22Column);
            }
            
            public void SetWbs22Null() {
                this[this.tablePeeItemDataTable.WBS22Column] = Convert.DBNull;
            }
            
            public bool IsWbs23Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS23Column);
            }
            
            public void SetWbs23Null() {
                this[this.tablePeeItemDataTable.WBS23Column] = Convert.DBNull;
            }
            
            public bool IsWbs24Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS24Column);
            }
            
            public void SetWbs24Null() {
                this[this.tablePeeItemDataTable.WBS24Column] = Convert.DBNull;
            }
            
            public bool IsWbs25Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS25Column);
            }
            
            public void SetWbs25Null() {
                this[this.tablePeeItemDataTable.WBS25Column] = Convert.DBNull;
            }
            
            public bool IsWbs26Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS26Column);
            }
            
            public void SetWbs26Null() {
                this[this.tablePeeItemDataTable.WBS26Column] = Convert.DBNull;
            }
            
            public bool IsWbs27Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS27Column);
            }
            
            public void SetWbs27Null() {
                this[this.tablePeeItemDataTable.WBS27Column] = Convert.DBNull;
            }
            
            public bool IsWbs28Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS28Column);
            }
            
            public void SetWbs28Null() {
                this[this.tablePeeItemDataTable.WBS28Column] = Convert.DBNull;
            }
            
            public bool IsWbs29Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS29Column);
            }
            
            public void SetWbs29Null() {
                this[this.tablePeeItemDataTable.WBS29Column] = Convert.DBNull;
            }
            
            public bool IsWbs30Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS30Column);
            }
            
            public void SetWbs30Null() {
                this[this.tablePeeItemDataTable.WBS30Column] = Convert.DBNull;
            }
            
            public bool IsWbs31Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS31Column);
            }
            
            public void SetWbs31Null() {
                this[this.tablePeeItemDataTable.WBS31Column] = Convert.DBNull;
            }
            
            public bool IsWbs32Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS32Column);
            }
            
            public void SetWbs32Null() {
                this[this.tablePeeItemDataTable.WBS32Column] = Convert.DBNull;
            }
            
            public bool IsWbs33Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS33Column);
            }
            
            public void SetWbs33Null() {
                this[this.tablePeeItemDataTable.WBS33Column] = Convert.DBNull;
            }
            
            public bool IsWbs34Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS34Column);
            }
            
            public void SetWbs34Null() {
                this[this.tablePeeItemDataTable.WBS34Column] = Convert.DBNull;
            }
            
            public bool IsWbs35Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS35Column);
            }
            
            public void SetWbs35Null() {
                this[this.tablePeeItemDataTable.WBS35Column] = Convert.DBNull;
            }
            
            public bool IsWbs36Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS36Column);
            }
            
            public void SetWbs36Null() {
                this[this.tablePeeItemDataTable.WBS36Column] = Convert.DBNull;
            }
            
            public bool IsWbs37Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS37Column);
            }
            
            public void SetWbs37Null() {
                this[this.tablePeeItemDataTable.WBS37Column] = Convert.DBNull;
            }
            
            public bool IsWbs38Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS38Column);
            }
            
            public void SetWbs38Null() {
                this[this.tablePeeItemDataTable.WBS38Column] = Convert.DBNull;
            }
            
            public bool IsWbs39Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS39Column);
            }
            
            public void SetWbs39Null() {
                this[this.tablePeeItemDataTable.WBS39Column] = Convert.DBNull;
            }
            
            public bool IsWbs40Null() {
                return this.IsNull(this.tablePeeItemDataTable.WBS40Column);
            }
            
            public void SetWbs40Null() {
                this[this.tablePeeItemDataTable.WBS40Column] = Convert.DBNull;
            }
            
            /// <summary>
            /// IsItmnoteNull is true only after DBNull is stored; any stored string, however short,
            /// counts as a value.
            /// </summary>
            public bool IsItmnoteNull() {
                return this.IsNull(this.tablePeeItemDataTable.ITMNOTEColumn);
            }
            
            public void SetItmnoteNull() {
                this[this.tablePeeItemDataTable.ITMNOTEColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// LINKL, LINKM and LINKE are separate columns. Clearing one leaves the others, and
            /// these methods do not read or check the stored contents.
            /// </summary>
            public bool IsLinklNull() {
                return this.IsNull(this.tablePeeItemDataTable.LINKLColumn);
            }
            
            public void SetLinklNull() {
                this[this.tablePeeItemDataTable.LINKLColumn] = Convert.DBNull;
            }
            
            public bool IsLinkmNull() {
                return this.IsNull(this.tablePeeItemDataTable.LINKMColumn);
            }
            
            public void SetLinkmNull() {
                this[this.tablePeeItemDataTable.LINKMColumn] = Convert.DBNull;
            }
            
            public bool IsLinkeNull() {
                return this.IsNull(this.tablePeeItemDataTable.LINKEColumn);
            }
            
            public void SetLinkeNull() {
                this[this.tablePeeItemDataTable.LINKEColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// GRPHASE and LVL1PHS to LVL3PHS are four separate columns. Clearing GRPHASE does not
            /// clear the LVL columns, and clearing LVL1PHS does not clear LVL2PHS or LVL3PHS.
            /// </summary>
            public bool IsGrphaseNull() {
                return this.IsNull(this.tablePeeItemDataTable.GRPHASEColumn);
            }
            
            public void SetGrphaseNull() {
                this[this.tablePeeItemDataTable.GRPHASEColumn] = Convert.DBNull;
            }
            
            public bool IsLvl1phsNull() {
                return this.IsNull(this.tablePeeItemDataTable.LVL1PHSColumn);
            }
            
            public void SetLvl1phsNull() {
                this[this.tablePeeItemDataTable.LVL1PHSColumn] = Convert.DBNull;
            }
            
            public bool IsLvl2phsNull() {
                return this.IsNull(this.tablePeeItemDataTable.LVL2PHSColumn);
            }
            
            public void SetLvl2phsNull() {
                this[this.tablePeeItemDataTable.LVL2PHSColumn] = Convert.DBNull;
            }
            
            public bool IsLvl3phsNull() {
                return this.IsNull(this.tablePeeItemDataTable.LVL3PHSColumn);
            }
            
            public void SetLvl3phsNull() {
                this[this.tablePeeItemDataTable.LVL3PHSColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// IsJccombNull tests JCCOMB alone, whatever LJCPHS and LJCCAT hold.
            /// </summary>
            public bool IsJccombNull() {
                return this.IsNull(this.tablePeeItemDataTable.JCCOMBColumn);
            }
            
            public void SetJccombNull() {
                this[this.tablePeeItemDataTable.JCCOMBColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// SetItbnameNull clears only ITBNAME, and it fails with NoNullAllowedException when
            /// that column does not allow nulls.
            /// </summary>
            public bool IsItbnameNull() {
                return this.IsNull(this.tablePeeItemDataTable.ITBNAMEColumn);
            }
            
            public void SetItbnameNull() {
                this[this.tablePeeItemDataTable.ITBNAMEColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// The L-prefixed pairs from LWASTE to LCCI and the M-prefixed pairs from MWASTE onward
            /// share suffixes, such as LWASTE and MWASTE or LPRICE and MPRICE. Even so, each pair
            /// touches only its own column.
            /// </summary>
            public bool IsLwasteNull() {
                return this.IsNull(this.tablePeeItemDataTable.LWASTEColumn);
            }
            
            public void SetLwasteNull() {
                this[this.tablePeeItemDataTable.LWASTEColumn] = Convert.DBNull;
            }
            
            public bool IsLcfNull() {
                return this.IsNull(this.tablePeeItemDataTable.LCFColumn);
            }
            
            public void SetLcfNull() {
                this[this.tablePeeItemDataTable.LCFColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// LCF and LCFMD are separate, and clearing LCF leaves LCFMD as stored.
            /// </summary>
            public bool IsLcfmdNull() {
                return this.IsNull(this.tablePeeItemDataTable.LCFMDColumn);
            }
            
            public void SetLcfmdNull() {
                this[this.tablePeeItemDataTable.LCFMDColumn] = Convert.DBNull;
            }
            
            public bool IsLunitNull() {
                return this.IsNull(this.tablePeeItemDataTable.LUNITColumn);
            }
            
            public void SetLunitNull() {
                this[this.tablePeeItemDataTable.LUNITColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// LRNDIR and LRNUNT are tested and cleared one by one, separately from LUNIT.
            /// </summary>
            public bool IsLrndirNull() {
                return this.IsNull(this.tablePeeItemDataTable.LRNDIRColumn);
            }
            
            public void SetLrndirNull() {
                this[this.tablePeeItemDataTable.LRNDIRColumn] = Convert.DBNull;
            }
            
            public bool IsLrnuntNull() {
                return this.IsNull(this.tablePeeItemDataTable.LRNUNTColumn);
            }
            
            public void SetLrnuntNull() {
                this[this.tablePeeItemDataTable.LRNUNTColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// LPRICE and LAMT each have their own pair of methods, and SetLpriceNull does not
            /// write to LAMT.
            /// </summary>
            public bool IsLpriceNull() {
                return this.IsNull(this.tablePeeItemDataTable.LPRICEColumn);
            }
            
            public void SetLpriceNull() {
                this[this.tablePeeItemDataTable.LPRICEColumn] = Convert.DBNull;
            }
            
            public bool IsLamtNull() {
                return this.IsNull(this.tablePeeItemDataTable.LAMTColumn);
            }
            
            public void SetLamtNull() {
                this[this.tablePeeItemDataTable.LAMTColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// LINCL, LLUMP, LSC and LTAX each answer only for their own cell, so a caller that
            /// needs all four filled must test all four.
            /// </summary>
            public bool IsLinclNull() {
                return this.IsNull(this.tablePeeItemDataTable.LINCLColumn);
            }
            
            public void SetLinclNull() {
                this[this.tablePeeItemDataTable.LINCLColumn] = Convert.DBNull;
            }
            
            public bool IsLlumpNull() {
                return this.IsNull(this.tablePeeItemDataTable.LLUMPColumn);
            }
            
            public void SetLlumpNull() {
                this[this.tablePeeItemDataTable.LLUMPColumn] = Convert.DBNull;
            }
            
            public bool IsLscNull() {
                return this.IsNull(this.tablePeeItemDataTable.LSCColumn);
            }
            
            public void SetLscNull() {
                this[this.tablePeeItemDataTable.LSCColumn] = Convert.DBNull;
            }
            
            public bool IsLtaxNull() {
                return this.IsNull(this.tablePeeItemDataTable.LTAXColumn);
            }
            
            public void SetLtaxNull() {
                this[this.tablePeeItemDataTable.LTAXColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// LJCPHS, LJCCAT and LUTJC are three columns, cleared one at a time.
            /// </summary>
            public bool IsLjcphsNull() {
                return this.IsNull(this.tablePeeItemDataTable.LJCPHSColumn);
            }
            
            public void SetLjcphsNull() {
                this[this.tablePeeItemDataTable.LJCPHSColumn] = Convert.DBNull;
            }
            
            public bool IsLjccatNull() {
                return this.IsNull(this.tablePeeItemDataTable.LJCCATColumn);
            }
            
            public void SetLjccatNull() {
                this[this.tablePeeItemDataTable.LJCCATColumn] = Convert.DBNull;
            }
            
            public bool IsLutjcNull() {
                return this.IsNull(this.tablePeeItemDataTable.LUTJCColumn);
            }
            
            public void SetLutjcNull() {
                this[this.tablePeeItemDataTable.LUTJCColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// LTYP, LPORG, LAORG and LPDORG are separate, as are TTYP, TPORG and TAORG above; no
            /// method here copies values between the two groups.
            /// </summary>
            public bool IsLtypNull() {
                return this.IsNull(this.tablePeeItemDataTable.LTYPColumn);
            }
            
            public void SetLtypNull() {
                this[this.tablePeeItemDataTable.LTYPColumn] = Convert.DBNull;
            }
            
            public bool IsLporgNull() {
                return this.IsNull(this.tablePeeItemDataTable.LPORGColumn);
            }
            
            public void SetLporgNull() {
                this[this.tablePeeItemDataTable.LPORGColumn] = Convert.DBNull;
            }
            
            public bool IsLaorgNull() {
                return this.IsNull(this.tablePeeItemDataTable.LAORGColumn);
            }
            
            public void SetLaorgNull() {
                this[this.tablePeeItemDataTable.LAORGColumn] = Convert.DBNull;
            }
            
            public bool IsLpdorgNull() {
                return this.IsNull(this.tablePeeItemDataTable.LPDORGColumn);
            }
            
            public void SetLpdorgNull() {
                this[this.tablePeeItemDataTable.LPDORGColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// LNORNDP and LCCI each have their own check and clear, and neither method reads the
            /// other column.
            /// </summary>
            public bool IsLnorndpNull() {
                return this.IsNull(this.tablePeeItemDataTable.LNORNDPColumn);
            }
            
            public void SetLnorndpNull() {
                this[this.tablePeeItemDataTable.LNORNDPColumn] = Convert.DBNull;
            }
            
            public bool IsLcciNull() {
                return this.IsNull(this.tablePeeItemDataTable.LCCIColumn);
            }
            
            public void SetLcciNull() {
                this[this.tablePeeItemDataTable.LCCIColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// MWASTE starts the M-prefixed set. Its pairs line up with the L-prefixed ones by
            /// suffix but read and write only their own columns.
            /// </summary>
            public bool IsMwasteNull() {
                return this.IsNull(this.tablePeeItemDataTable.MWASTEColumn);
            }
            
            public void SetMwasteNull() {
                this[this.tablePeeItemDataTable.MWASTEColumn] = Convert.DBNull;
            }
            
            public bool IsMcfNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCFColumn);
            }
            
            public void SetMcfNull() {
                this[this.tablePeeItemDataTable.MCFColumn] = Convert.DBNull;
            }
            
            public bool IsMcfmdNull() {
                return this.IsNull(this.tablePeeItemDataTable.MCFMDColumn);
            }
            
            public void SetMcfmdNull() {
                this[this.tablePeeItemDataTable.MCFMDColumn] = Convert.DBNull;
            }
            
            public bool IsMunitNull() {
                return this.IsNull(this.tablePeeItemDataTable.MUNITColumn);
            }
            
            public void SetMunitNull() {
                this[this.tablePeeItemDataTable.MUNITColumn] = Convert.DBNull;
            }
            
            public bool IsMrndirNull() {
                return this.IsNull(this.tablePeeItemDataTable.MRNDIRColumn);
            }
            
            public void SetMrndirNull() {
                this[this.tablePeeItemDataTable.MRNDIRColumn] = Convert.DBNull;
            }
            
            public bool IsMrnuntNull() {
                return this.IsNull(this.tablePeeItemDataTable.MRNUNTColumn);
            }
            
            public void SetMrnuntNull() {
                this[this.tablePeeItemDataTable.MRNUNTColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// MPRICE and MAMT are cleared separately. SetMpriceNull leaves MAMT, LPRICE and LAMT
            /// as stored.
            /// </summary>
            public bool IsMpriceNull() {
                return this.IsNull(this.tablePeeItemDataTable.MPRICEColumn);
            }
            
            public void SetMpriceNull() {
                this[this.tablePeeItemDataTable.MPRICEColumn] = Convert.DBNull;
            }
            
            public bool IsMamtNull() {
                return this.IsNull(this.tablePeeItemDataTable.MAMTColumn);
            }
            
            public void SetMamtNull() {
                this[this.tablePeeItemDataTable.MAMTColumn] = Convert.DBNull;
            }
            
            public bool IsMinclNull() {
                return this.IsNull(this.tablePeeItemDataTable.MINCLColumn);
            }
            
            public void SetMinclNull() {
                this[this.tablePeeItemDataTable.MINCLColumn] = Convert.DBNull;
            }
            
            /// <summary>
            /// IsMlumpNull returns true only when MLUMP holds DBNull, and like every check here it
            /// never throws for a null cell.
            /// </summary>
            public bool IsMlumpNull() {
                return this.IsNull(this.tablePeeItemDataTable.MLUMPColumn);
            }
        }
    }
}
