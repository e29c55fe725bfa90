/*
 * Records whether a file is an MDF from the IsMDF column of the first row passed to ProcessRows.
 * The base constructor gets function id 0 and the path, and Dump prints the result.
 */
using System;
using System.Data;

namespace Sage.DataMgmtSqlServer.DataFile.MdfFuncts
{
    public class MdfFileValidatorFunct : BaseMdfFileFunct
    {
        private const Int32 m_functId = 0;
        private bool m_isMdfFile = false;

        internal static Int32 FunctId
        {
            get { return m_functId; }
        }

        /// <summary>
        /// Passes the literal 0, the same value as m_functId.
        /// </summary>
        public MdfFileValidatorFunct(string fullPathToFile) : base(0, fullPathToFile)
        {
        }

        public bool GetIsMdfFile()
        {
            return m_isMdfFile;
        }

        /// <summary>
        /// Will contain 1 row.
        /// Row 1: IsMDF
        /// </summary>
        /// <param name="dataReader"></param>
        public override void ProcessRows(IDataReader dataReader)
        {
            // Only the first row is read; with no rows m_isMdfFile stays false.
            while (dataReader.Read() == true)
            {
                m_isMdfFile = Convert.ToBoolean(dataReader["IsMDF"]);
                return;
            }
        }

        public override void Dump()
        {
            Console.WriteLine("Dumping MDF File Validator Info.");
            Console.WriteLine("Is MDF File: {0}", m_isMdfFile);
            Console.WriteLine("");
        }
    }
}
