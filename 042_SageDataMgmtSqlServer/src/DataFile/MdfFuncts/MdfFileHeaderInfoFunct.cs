/*
 * Reads a database file's header fields, namely name, version and collation id, from the rows
 * passed to ProcessRows. The base constructor receives function id 2 and the file path. Dump
 * prints the fields to the console, and until ProcessRows runs they keep their defaults of an
 * empty string and 0.
 */
using System;
using System.Data;

namespace Sage.DataMgmtSqlServer.DataFile.MdfFuncts
{
    public class MdfFileHeaderInfoFunct : BaseMdfFileFunct
    {
        private const Int32 m_functId = 2;
        
        private string m_databaseName = "";
        private Int32 m_databaseVersion = 0;
        private Int32 m_collationId = 0;
        
        internal static Int32 FunctId
        {
            get { return m_functId; }
        }

        public MdfFileHeaderInfoFunct(string fullPathToFile)
            : base(m_functId, fullPathToFile)
        {
        }

        public string DatabaseName
        {
            get { return m_databaseName; }
        }

        public Int32 DatabaseVersion
        {
            get { return m_databaseVersion; }
        }

        public Int32 CollationId
        {
            get { return m_collationId; }
        }

        /// <summary>
        /// Will contain 3 rows.
        /// Row 1: db_name
        /// Row 2: dbi_version
        /// Row 3: dbi_collation
        /// </summary>
        /// <param name="dataReader"></param>
        public override void ProcessRows(IDataReader dataReader)
        {
            // Rows are matched by position, not by any key. The first three set name, version and
            // collation in that order, further rows are skipped, and fewer rows leave the
            // remaining fields at their defaults.
            int i = 0;
            while (dataReader.Read())
            {
                switch (i)
                {
                    case 0:
                        // A direct cast, so the value column must hold a string in this row;
                        // anything else throws InvalidCastException.
                        m_databaseName = (string)dataReader["value"];
                        break;
                    case 1:
                        // Convert.ToInt32 accepts any numeric column type, unlike the direct cast
                        // used for the name.
                        m_databaseVersion = Convert.ToInt32(dataReader["value"]);
                        break;
                    case 2:
                        m_collationId = Convert.ToInt32(dataReader["value"]);
                        break;
                    default:
                        break;
                }
                ++i;
            }
        }

        public override void Dump()
        {
            Console.WriteLine("Dumping File Header Info.");

            Console.WriteLine("Database name: {0}", m_databaseName);
            Console.WriteLine("Database version: {0}", m_databaseVersion);
            Console.WriteLine("Collation Id: {0}", m_collationId);

            Console.WriteLine("");
        }
    }
}
