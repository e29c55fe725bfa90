/*
 * The security store held in memory (044's cache, DataAccessor and DataReader): a typed DataSet of
 * the six security tables, with the columns of the security store's records
 * (QXM_MASTER_SECURITYACTIVITY, _SECURITYROLE, _SECURITYUSER, _SECURITYROLE_ACTIVITY,
 * _SECURITYROLE_SECURITYUSER, _USERAUTHENTICATION) and their keys.
 */
using System;
using System.Data;

namespace Sage.Security.Entities
{
    /// <summary>
    /// Each table is a nested DataTable subclass that builds its columns and primary key in its own
    /// constructor and pairs with a row class through GetRowType and NewRowFromBuilder. The
    /// constructor here adds one instance of each, and the properties find them again by table
    /// name. A new table therefore needs its class, an Add call and a property, and all three must
    /// use the same name.
    /// </summary>
    public class SecurityDataSet : DataSet
    {
        public SecurityDataSet()
        {
            // DataSetName is the root element name when the set is written or read as XML through
            // WriteXml or ReadXml.
            DataSetName = "SecurityDataSet";
            // Each table's constructor sets its TableName, which the properties below look up. The
            // six names differ; adding a second table with a name already present would throw
            // DuplicateNameException.
            Tables.Add(new SecurityActivityDataTable());
            Tables.Add(new SecurityRoleDataTable());
            Tables.Add(new SecurityUserDataTable());
            Tables.Add(new SecurityRole_SecurityActivityDataTable());
            Tables.Add(new SecurityRole_SecurityUserDataTable());
            Tables.Add(new SecurityUserAuthenticationDataTable());
        }

        public SecurityActivityDataTable SecurityActivity
        {
            // This name must equal the one passed to the table's base constructor. If they drift
            // apart, the indexer finds no table and the cast passes that null through instead of
            // throwing, so the failure only shows later as a NullReferenceException.
            get { return (SecurityActivityDataTable)Tables["SecurityActivity"]; }
        }

        public SecurityRoleDataTable SecurityRole
        {
            get { return (SecurityRoleDataTable)Tables["SecurityRole"]; }
        }

        public SecurityUserDataTable SecurityUser
        {
            get { return (SecurityUserDataTable)Tables["SecurityUser"]; }
        }

        public SecurityRole_SecurityActivityDataTable SecurityRole_SecurityActivity
        {
            get { return (SecurityRole_SecurityActivityDataTable)Tables["SecurityRole_SecurityActivity"]; }
        }

        public SecurityRole_SecurityUserDataTable SecurityRole_SecurityUser
        {
            get { return (SecurityRole_SecurityUserDataTable)Tables["SecurityRole_SecurityUser"]; }
        }

        public SecurityUserAuthenticationDataTable SecurityUserAuthentication
        {
            get { return (SecurityUserAuthenticationDataTable)Tables["SecurityUserAuthentication"]; }
        }

        /// <summary>
        /// Fourteen columns: SADSBL is bool, SADSTMP and SATSTMP are DateTime, and the other eleven
        /// are strings.
        /// </summary>
        public class SecurityActivityDataTable : DataTable
        {
            public SecurityActivityDataTable()
                : base("SecurityActivity")
            {
                Columns.Add("SAACTID", typeof(string));
                Columns.Add("SAACTNM", typeof(string));
                Columns.Add("SADPLNM", typeof(string));
                Columns.Add("SADESC", typeof(string));
                Columns.Add("SADSBL", typeof(bool));
                Columns.Add("SALV1DS", typeof(string));
                Columns.Add("SALV2DS", typeof(string));
                Columns.Add("SALV1DF", typeof(string));
                Columns.Add("SALV2DF", typeof(string));
                Columns.Add("SAALTAI", typeof(string));
                Columns.Add("SACMPID", typeof(string));
                Columns.Add("SAOSTMP", typeof(string));
                Columns.Add("SADSTMP", typeof(DateTime));
                Columns.Add("SATSTMP", typeof(DateTime));
                // Setting the key adds a unique constraint and makes SAACTID non-nullable, so
                // adding a row with no SAACTID or a repeated one throws. Comparisons follow the
                // table's CaseSensitive setting, false by default, under which "abc" and "ABC"
                // count as the same key.
                PrimaryKey = new DataColumn[] { Columns["SAACTID"] };
            }

            /// <summary>
            /// DataTable creates its row arrays, such as the result of Select, from this type, so
            /// it must name the same class that NewRowFromBuilder returns.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(SecurityActivityRow);
            }

            /// <summary>
            /// DataTable builds its rows through this override, so NewRow and rows loaded into the
            /// table come back as SecurityActivityRow and can be cast to it.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SecurityActivityRow(builder);
            }
        }

        public class SecurityActivityRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so code outside this assembly gets rows only from the
            /// table's NewRow and never constructs them directly.
            /// </summary>
            internal SecurityActivityRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string SAACTID
            {
                // The cast throws InvalidCastException while the column still holds DBNull, as on
                // a new row before SAACTID is assigned. Once the row is in the table, the key
                // constraint keeps DBNull out.
                get { return (string)this["SAACTID"]; }
                set { this["SAACTID"] = value; }
            }
        }

        /// <summary>
        /// Ten columns keyed on SRRLID: SRDSBL, SRSYSRL and SRDISPL are bool, SRDSTMP and SRTSTMP
        /// are DateTime, and the rest are strings.
        /// </summary>
        public class SecurityRoleDataTable : DataTable
        {
            public SecurityRoleDataTable()
                : base("SecurityRole")
            {
                Columns.Add("SRRLID", typeof(string));
                Columns.Add("SRRLNAM", typeof(string));
                Columns.Add("SRDESC", typeof(string));
                Columns.Add("SRDSBL", typeof(bool));
                Columns.Add("SRSYSRL", typeof(bool));
                Columns.Add("SRDISPL", typeof(bool));
                Columns.Add("SRRGUID", typeof(string));
                Columns.Add("SROSTMP", typeof(string));
                Columns.Add("SRDSTMP", typeof(DateTime));
                Columns.Add("SRTSTMP", typeof(DateTime));
                PrimaryKey = new DataColumn[] { Columns["SRRLID"] };
            }

            protected override Type GetRowType()
            {
                return typeof(SecurityRoleRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SecurityRoleRow(builder);
            }
        }

        public class SecurityRoleRow : DataRow
        {
            internal SecurityRoleRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string SRRLID
            {
                // The same rule holds as for the other typed getters: reading before SRRLID is set
                // throws, because DBNull does not cast to string.
                get { return (string)this["SRRLID"]; }
                set { this["SRRLID"] = value; }
            }
        }

        /// <summary>
        /// Fourteen columns keyed on SUUSRID. Unlike the activity and role tables, this one exposes
        /// every column as a DataColumn property, while its row class has no typed getters, so
        /// values are read as row[table.SUPWHSHColumn].
        /// </summary>
        public class SecurityUserDataTable : DataTable
        {
            public SecurityUserDataTable()
                : base("SecurityUser")
            {
                Columns.Add("SUUSRID", typeof(string));
                Columns.Add("SUUSRNM", typeof(string));
                Columns.Add("SUPWHSH", typeof(string));
                Columns.Add("SUDESC", typeof(string));
                Columns.Add("SUINIT", typeof(string));
                Columns.Add("SUDSBL", typeof(bool));
                Columns.Add("SULCKD", typeof(bool));
                Columns.Add("SUSYSUR", typeof(bool));
                Columns.Add("SULWUSR", typeof(string));
                Columns.Add("SULDUSR", typeof(string));
                Columns.Add("SUGUID", typeof(string));
                Columns.Add("SUOSTMP", typeof(string));
                Columns.Add("SUDSTMP", typeof(DateTime));
                Columns.Add("SUTSTMP", typeof(DateTime));
                PrimaryKey = new DataColumn[] { Columns["SUUSRID"] };
            }

            public DataColumn SUUSRIDColumn
            {
                // Each column property looks the name up on every call and returns null if no
                // column has it; indexing a row with that null throws ArgumentNullException.
                get { return Columns["SUUSRID"]; }
            }

            public DataColumn SUUSRNMColumn
            {
                get { return Columns["SUUSRNM"]; }
            }

            public DataColumn SUPWHSHColumn
            {
                get { return Columns["SUPWHSH"]; }
            }

            public DataColumn SUDESCColumn
            {
                get { return Columns["SUDESC"]; }
            }

            public DataColumn SUINITColumn
            {
                get { return Columns["SUINIT"]; }
            }

            public DataColumn SUDSBLColumn
            {
                get { return Columns["SUDSBL"]; }
            }

            public DataColumn SULCKDColumn
            {
                get { return Columns["SULCKD"]; }
            }

            public DataColumn SUSYSURColumn
            {
                get { return Columns["SUSYSUR"]; }
            }

            public DataColumn SULWUSRColumn
            {
                get { return Columns["SULWUSR"]; }
            }

            public DataColumn SULDUSRColumn
            {
                get { return Columns["SULDUSR"]; }
            }

            public DataColumn SUGUIDColumn
            {
                get { return Columns["SUGUID"]; }
            }

            public DataColumn SUOSTMPColumn
            {
                get { return Columns["SUOSTMP"]; }
            }

            public DataColumn SUDSTMPColumn
            {
                get { return Columns["SUDSTMP"]; }
            }

            public DataColumn SUTSTMPColumn
            {
                get { return Columns["SUTSTMP"]; }
            }

            /// <summary>
            /// The pairing is the same as in the other tables: row arrays and new rows both use
            /// SecurityUserRow.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(SecurityUserRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SecurityUserRow(builder);
            }
        }

        /// <summary>
        /// Rows of SecurityUserDataTable carry no typed members; all access goes through the
        /// indexer, using the table's column properties or the column names.
        /// </summary>
        public class SecurityUserRow : DataRow
        {
            internal SecurityUserRow(DataRowBuilder builder)
                : base(builder)
            {
            }
        }

        /// <summary>
        /// Seven columns keyed on the pair SRSARID, SRSAAID. A pair may occur once while either
        /// value alone may repeat: ("R1","A1") and ("R1","A2") both fit, and a second ("R1","A1")
        /// throws ConstraintException.
        /// </summary>
        public class SecurityRole_SecurityActivityDataTable : DataTable
        {
            public SecurityRole_SecurityActivityDataTable()
                : base("SecurityRole_SecurityActivity")
            {
                Columns.Add("SRSARID", typeof(string));
                Columns.Add("SRSAAID", typeof(string));
                Columns.Add("SRSALV1", typeof(string));
                Columns.Add("SRSALV2", typeof(string));
                Columns.Add("SRSAOST", typeof(string));
                Columns.Add("SRSADST", typeof(DateTime));
                Columns.Add("SRSATST", typeof(DateTime));
                // With a two-column key, Rows.Find takes an object array holding both values in
                // this order, SRSARID first.
                PrimaryKey = new DataColumn[] { Columns["SRSARID"], Columns["SRSAAID"] };
            }

            protected override Type GetRowType()
            {
                return typeof(SecurityRole_SecurityActivityRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SecurityRole_SecurityActivityRow(builder);
            }
        }

        public class SecurityRole_SecurityActivityRow : DataRow
        {
            internal SecurityRole_SecurityActivityRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            /// <summary>
            /// Only the first key column has a typed property here; SRSAAID and the other columns
            /// are read through the indexer.
            /// </summary>
            public string SRSARID
            {
                get { return (string)this["SRSARID"]; }
                set { this["SRSARID"] = value; }
            }
        }

        /// <summary>
        /// Five columns keyed on the pair SRSURID, SRSUUID, with the same once-per-pair rule as the
        /// role-activity table.
        /// </summary>
        public class SecurityRole_SecurityUserDataTable : DataTable
        {
            public SecurityRole_SecurityUserDataTable()
                : base("SecurityRole_SecurityUser")
            {
                Columns.Add("SRSURID", typeof(string));
                Columns.Add("SRSUUID", typeof(string));
                Columns.Add("SRSUOST", typeof(string));
                Columns.Add("SRSUDST", typeof(DateTime));
                Columns.Add("SRSUTST", typeof(DateTime));
                PrimaryKey = new DataColumn[] { Columns["SRSURID"], Columns["SRSUUID"] };
            }

            protected override Type GetRowType()
            {
                return typeof(SecurityRole_SecurityUserRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SecurityRole_SecurityUserRow(builder);
            }
        }

        public class SecurityRole_SecurityUserRow : DataRow
        {
            internal SecurityRole_SecurityUserRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            /// <summary>
            /// Only the second key column, SRSUUID, has a typed property; SRSURID is read through
            /// the indexer.
            /// </summary>
            public string SRSUUID
            {
                get { return (string)this["SRSUUID"]; }
                set { this["SRSUUID"] = value; }
            }
        }

        /// <summary>
        /// Eighteen columns keyed on UAUSRID, so the table holds at most one row per UAUSRID value.
        /// Twelve are DateTime, three are bool, UALFCT is double, and UAUSRID and UAOSTMP are
        /// strings.
        /// </summary>
        public class SecurityUserAuthenticationDataTable : DataTable
        {
            public SecurityUserAuthenticationDataTable()
                : base("SecurityUserAuthentication")
            {
                Columns.Add("UAUSRID", typeof(string));
                Columns.Add("UALFLD", typeof(DateTime));
                Columns.Add("UALFLT", typeof(DateTime));
                Columns.Add("UALSLD", typeof(DateTime));
                Columns.Add("UALSLT", typeof(DateTime));
                // UALFCT holds a double, so its boxed value unboxes only as double. Casting it
                // straight to int throws InvalidCastException, while Convert.ToInt32 rounds it.
                Columns.Add("UALFCT", typeof(double));
                Columns.Add("UALILD", typeof(DateTime));
                Columns.Add("UALILT", typeof(DateTime));
                Columns.Add("UALLOD", typeof(DateTime));
                Columns.Add("UALLOT", typeof(DateTime));
                Columns.Add("UAENBLD", typeof(DateTime));
                Columns.Add("UADBLD", typeof(DateTime));
                Columns.Add("UAFPWUD", typeof(bool));
                Columns.Add("UAEPWCG", typeof(bool));
                Columns.Add("UAPWNE", typeof(bool));
                Columns.Add("UAOSTMP", typeof(string));
                Columns.Add("UADSTMP", typeof(DateTime));
                Columns.Add("UATSTMP", typeof(DateTime));
                PrimaryKey = new DataColumn[] { Columns["UAUSRID"] };
            }

            public DataColumn UAUSRIDColumn
            {
                get { return Columns["UAUSRID"]; }
            }

            public DataColumn UALFLDColumn
            {
                get { return Columns["UALFLD"]; }
            }

            public DataColumn UALFLTColumn
            {
                get { return Columns["UALFLT"]; }
            }

            public DataColumn UALSLDColumn
            {
                get { return Columns["UALSLD"]; }
            }

            public DataColumn UALSLTColumn
            {
                get { return Columns["UALSLT"]; }
            }

            public DataColumn UALFCTColumn
            {
                get { return Columns["UALFCT"]; }
            }

            public DataColumn UALILDColumn
            {
                get { return Columns["UALILD"]; }
            }

            public DataColumn UALILTColumn
            {
                get { return Columns["UALILT"]; }
            }

            public DataColumn UALLODColumn
            {
                get { return Columns["UALLOD"]; }
            }

            public DataColumn UALLOTColumn
            {
                get { return Columns["UALLOT"]; }
            }

            public DataColumn UAENBLDColumn
            {
                get { return Columns["UAENBLD"]; }
            }

            public DataColumn UADBLDColumn
            {
                get { return Columns["UADBLD"]; }
            }

            public DataColumn UAFPWUDColumn
            {
                get { return Columns["UAFPWUD"]; }
            }

            public DataColumn UAEPWCGColumn
            {
                get { return Columns["UAEPWCG"]; }
            }

            public DataColumn UAPWNEColumn
            {
                get { return Columns["UAPWNE"]; }
            }

            public DataColumn UAOSTMPColumn
            {
                get { return Columns["UAOSTMP"]; }
            }

            public DataColumn UADSTMPColumn
            {
                get { return Columns["UADSTMP"]; }
            }

            public DataColumn UATSTMPColumn
            {
                get { return Columns["UATSTMP"]; }
            }

            public SecurityUserAuthenticationRow FindByUAUSRID(string uAUSRID)
            {
                // Find searches the single key column and returns null when no row matches, which
                // the cast passes through. Under the default case-insensitive comparison, "admin"
                // finds a row keyed "ADMIN".
                return (SecurityUserAuthenticationRow)Rows.Find(uAUSRID);
            }

            protected override Type GetRowType()
            {
                return typeof(SecurityUserAuthenticationRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SecurityUserAuthenticationRow(builder);
            }
        }

        /// <summary>
        /// This row class has no typed members; read values as row[table.UALFCTColumn] or by column
        /// name.
        /// </summary>
        public class SecurityUserAuthenticationRow : DataRow
        {
            internal SecurityUserAuthenticationRow(DataRowBuilder builder)
                : base(builder)
            {
            }
        }
    }
}
