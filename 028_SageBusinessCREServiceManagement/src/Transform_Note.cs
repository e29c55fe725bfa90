/*
 * Gives each moved note row a fresh NOTENBR that is free in both the source and destination
 * databases, and records the old-to-new number. The next number is the larger of two values:
 * OPTIONS.NEXTNOTENBR in the current database, and one past the highest NOTENBR in either
 * database. OPTIONS is then advanced one past the number used. The mapping lives in one static
 * dictionary shared by every activation; GetNewNoteID reads it and
 * ClearOriginalToNewNoteIDDictionary empties it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Sage.AOF;
using Sage.Data.AOF;

namespace Sage.Business.CRE.ServiceManagement.Archive
{
    public class Transform_Note : Agent
    {

        protected override void OnActivate()
        {

            // One try wraps every step, so a failure at any point leaves the row's NOTENBR
            // unchanged and records no mapping. Such a failure could be OPTIONS having no rows or
            // NOTENBR not converting to int. An OPTIONS write that already ran stays written.
            try
            {
                // get the data row
                DataRow dataRow = (DataRow)workingSet.GetValue("DataRow");

                // Hotfix: Check for NULL TEXT -> ""
                if(dataRow["TEXT"].Equals(DBNull.Value))
                    dataRow["TEXT"] = "";

                // get the move data for convenience
                ArchiveCriteria oMoveData = (ArchiveCriteria)workingSet.GetValue("IMoveData");

                // Retrieve the current needed number
                DataAccessor oAccessor = oMoveData.CurrentDataAccessor;
                string sQuery = "Select * from OPTIONS";
                DataTable dataTableOp = oAccessor.GetDataTable(sQuery);
                int nNextNoteNbr = (int)Convert.ChangeType(dataTableOp.Rows[0]["NEXTNOTENBR"], typeof(int));

                // Retrieve the current available number
                int nCurNextNoteNbr = _FetchNextNoteNbr(oMoveData);

                // Take the higher of the two.
                nCurNextNoteNbr = Math.Max(nCurNextNoteNbr, nNextNoteNbr);

                // Update the value in the options to the correct value
                dataTableOp.Rows[0]["NEXTNOTENBR"] = nCurNextNoteNbr + 1;
                // Example: highest NOTENBR 120 in source and 95 in destination gives 121; with
                // NEXTNOTENBR 110 the row gets 121 and OPTIONS becomes 122.
                oAccessor.UpdateFromDataTable(sQuery, dataTableOp);

                // save the info for the table note transform
                int nOriginalNoteID = (int)Convert.ChangeType(dataRow["NOTENBR"], typeof(int));
                // The indexer overwrites, so if two rows share an original number the later one's
                // new number wins.
                OriginalToNewNoteIDDictionary[nOriginalNoteID] = nCurNextNoteNbr;

                // set the ID to whatever the current open ID is on their system.
                dataRow["NOTENBR"] = nCurNextNoteNbr;
            }
            catch (Exception)
            {
                // best effort
            }
        }



        private static int _FetchNextNoteNbr(ArchiveCriteria criteria)
        {
            string sQuery = "Select TOP 1 * from NOTES order by NOTENBR desc";
            DataAccessor sourceDataAccessor = new DataAccessor(criteria.Source);
            DataAccessor destinationDataAccessor = new DataAccessor(criteria.Destination);

            DataTable sourceDataTable = sourceDataAccessor.GetDataTable(sQuery);
            DataTable destinationDataTable = destinationDataAccessor.GetDataTable(sQuery);

            int sourceID = (sourceDataTable.Rows.Count > 0) ? (int)Convert.ChangeType(sourceDataTable.Rows[0]["NOTENBR"], typeof(int)) : 0;
            int destinationID = (destinationDataTable.Rows.Count > 0) ? (int)Convert.ChangeType(destinationDataTable.Rows[0]["NOTENBR"], typeof(int)) : 0;

            // Each side contributes its highest NOTENBR plus one, or 1 when its NOTES table is
            // empty, so two empty tables yield 1.
            return Math.Max(sourceID + 1, destinationID + 1);
        }

        private static Dictionary<int, int> OriginalToNewNoteIDDictionary
        {
            get { return m_dictOriginalToNewNoteID; }
        }

        public static void ClearOriginalToNewNoteIDDictionary()
        {
            OriginalToNewNoteIDDictionary.Clear();
        }

        public static int GetNewNoteID(int nOriginalNoteID)
        {
            if(OriginalToNewNoteIDDictionary.ContainsKey(nOriginalNoteID))
            {
                return OriginalToNewNoteIDDictionary[nOriginalNoteID];
            }

            // -1 means this original number has not been remapped since the dictionary was last
            // cleared.
            return -1;
        }

        private static Dictionary<int, int> m_dictOriginalToNewNoteID = new Dictionary<int, int>();
    }
}
