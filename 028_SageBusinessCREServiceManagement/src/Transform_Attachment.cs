using System;
using System.Data;
using Sage.AOF;
using Sage.Data.AOF;

namespace Sage.Business.CRE.ServiceManagement.Archive
{
    public class Transform_Attachment : Agent
    {

        protected override void OnActivate()
        {

            try
            {
                // get the data row
                DataRow dataRow = (DataRow)workingSet.GetValue("DataRow");

                // get the move data for convenience
                ArchiveCriteria oMoveData = (ArchiveCriteria)workingSet.GetValue("IMoveData");

                // Retrieve the current needed number
                DataAccessor oAccessor = oMoveData.CurrentDataAccessor;
                DataTable dataTableOp = oAccessor.GetDataTable("Select * from OPTIONS");
                int nNextAttach = (int)Convert.ChangeType(dataTableOp.Rows[0]["NEXTATTACHNBR"], typeof(int));

                // Retrieve the current available number
                int nCurNextAttach = GetNextAttachmentID(oMoveData);

                // Take the higher of the two.
                nCurNextAttach = Math.Max(nCurNextAttach, nNextAttach);

                // Update the value in the options to the correct value
                dataTableOp.Rows[0]["NEXTATTACHNBR"] = nCurNextAttach + 1;
                oAccessor.UpdateFromDataTable("Select * from OPTIONS", dataTableOp);

                // set the ID to whatever the current open ID is on their system.
                dataRow["ATTACHNBR"] = nCurNextAttach;

                // Update the Table Note IDs in ATTACH
                string sQuery = TableNoteIDUpdater.GetRowQuery(dataRow);
                TableNoteIDUpdater.MovedItemQueries.Add(sQuery);
            }
            catch (Exception)
            {
                // best effort
            }
        }


        private static int GetNextAttachmentID(ArchiveCriteria criteria)
        {
            DataAccessor sourceDataAccessor = new DataAccessor(criteria.Source);
            DataAccessor destinationDataAccessor = new DataAccessor(criteria.Destination);

            string sQry = "Select TOP 1 * from ATTACH order by ATTACHNBR desc";
            DataTable sourceDataTable = sourceDataAccessor.GetDataTable(sQry);
            DataTable destinationDataTable = destinationDataAccessor.GetDataTable(sQry);

            int sourceID = (sourceDataTable.Rows.Count > 0) ? (int)Convert.ChangeType(sourceDataTable.Rows[0]["ATTACHNBR"], typeof(int)) : 0;
            int destinationID = (destinationDataTable.Rows.Count > 0) ? (int)Convert.ChangeType(destinationDataTable.Rows[0]["ATTACHNBR"], typeof(int)) : 0;

            return Math.Max(sourceID + 1, destinationID + 1);
        }


        public static AttachmentTableNoteIDUpdater TableNoteIDUpdater { get { return m_oAttachmentTableNoteIDUpdater; } }
        private static AttachmentTableNoteIDUpdater m_oAttachmentTableNoteIDUpdater = new AttachmentTableNoteIDUpdater();
    }


    public class AttachmentTableNoteIDUpdater : TableNoteIDUpdater
    {
        public override string AllRowsQuery
        {
            get { return "Select * from ATTACH";}
        }


        /// <summary>
        /// Returns the query to retrieve a particular note id data row
        /// </summary>
        public override string GetRowQuery(DataRow row)
        {
            int nAttachID = (int)Convert.ChangeType(row["ATTACHNBR"], typeof(int));

            return string.Format("ATTACHNBR = '{0}'", nAttachID);
        }
    }
}
