/*
 * Adds a system-generated note to the insert data set, recording that a work order, invoice or
 * purchase order was archived, restored or moved. Each of the three agents only passes its
 * TranTypes value to _NoteHelper.CreateNote. CreateNote picks the description and transaction
 * number column for that type and makes sure the insert data set has a NOTES table. It then
 * reserves the next note number by the same rule as the note transform and fills a new NOTES row.
 * The note row is only added to the in-memory data set, while the advanced OPTIONS counter is
 * written back through the data accessor straight away.
 */
using System;
using System.Data;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Diagnostics;
using Sage.Formatting;

namespace Sage.Business.CRE.ServiceManagement.Archive
{
    public class Transform_WorkOrder_CreateNote : Agent
    {
        protected override void OnActivate()
        {
            _NoteHelper.CreateNote(workingSet, TranTypes.WORKORDER);
        }
    }

    public class Transform_Invoice_CreateNote : Agent
    {
        protected override void OnActivate()
        {
            _NoteHelper.CreateNote(workingSet, TranTypes.INVOICE);
        }
    }


    /// <summary>
    /// Transform for PO
    /// </summary>
    public class Transform_PurchaseOrder_CreateNote : Agent
    {
        protected override void OnActivate()
        {
            _NoteHelper.CreateNote(workingSet, TranTypes.PURCHORDER);
        }
    }

    class _NoteHelper
    {
        /// <summary>
        /// DataRow, InsertDataSet and IMoveData must be in the working set with these types; the
        /// casts run outside the try, so a wrong or missing entry throws to the caller.
        /// </summary>
        public static void CreateNote(WorkingSet workingSet, TranTypes idTT)
        {
            PerfTimer timer = new PerfTimer();
            timer.Start();

            // get the data row
            DataRow dataRow = (DataRow)workingSet.GetValue("DataRow");

            // get the insert dataset  for convenience
            DataSet insertDataSet = (DataSet)workingSet.GetValue("InsertDataSet");

            // get the move data for convenience
            ArchiveCriteria oMoveData = (ArchiveCriteria)workingSet.GetValue("IMoveData");

            // get the data accessor
            DataAccessor oDataAccessor = oMoveData.CurrentDataAccessor;

            // get whether archiving or restoring
            string sVerb = (oMoveData.ArchivingData()) ? "Archived" : (oMoveData.RestoringData()) ? "Restored" : "Moved";

            IFormattingService oFormattingService = new FormattingService();
            string sTransactionType = string.Empty;
            string sTransactionNumberColumnName = string.Empty;

            // Each case pairs a description token, expanded by ReplaceDescriptions, with the
            // column that holds the transaction number. A value outside the three cases leaves the
            // column name empty, so the TRANSNBR lookup below throws inside the try and no note is
            // added.
            switch (idTT)
            {
                case TranTypes.WORKORDER:
                    sTransactionType = oFormattingService.ReplaceDescriptions("[706I]");
                    sTransactionNumberColumnName = "WRKORDNBR";
                    break;
                case TranTypes.INVOICE:
                    sTransactionType = oFormattingService.ReplaceDescriptions("[707I]");
                    sTransactionNumberColumnName = "INVOICENBR";
                    break;
                case TranTypes.PURCHORDER:
                    sTransactionType = oFormattingService.ReplaceDescriptions("[750I]");
                    sTransactionNumberColumnName = "PONBR";
                    break;
            }

            // confirm that NOTES is part of the insert
            if (!insertDataSet.Tables.Contains("NOTES"))
            {
                // The NOTENBR = -1 query supplies a table with the NOTES columns. The Copy is what
                // gets added, so the data set holds its own table rather than the accessor's. This
                // step sits outside the try, so its failures reach the caller.
                DataTable dataTableNote = oDataAccessor.GetDataTable("Select * from NOTES where NOTENBR = -1");
                dataTableNote.TableName = "NOTES";
                insertDataSet.Tables.Add(dataTableNote.Copy());
            }

            // this is best efforts, no need for errors
            try
            {
                // next need to update the ID from source and destination crm
                string sQuery = "Select * from OPTIONS";
                // Uses the same numbering rule as the note transform: take the larger of
                // NEXTNOTENBR and one past the highest NOTENBR in source or destination, then
                // advance OPTIONS one past it. Example: NEXTNOTENBR 300 with highest numbers 310
                // and 280 gives note 311 and OPTIONS 312.
                DataTable dataTableOp = oDataAccessor.GetDataTable(sQuery);

                // Retrieve the current needed number
                int nNextNoteNbr = (int)Convert.ChangeType(dataTableOp.Rows[0]["NEXTNOTENBR"], typeof(int));

                // Retrieve the current available number
                int nCurNextNoteNbr = _FetchNextNoteNbr(oMoveData);

                // Take the higher of the two.
                nCurNextNoteNbr = Math.Max(nCurNextNoteNbr, nNextNoteNbr);

                // Update the value in the options to the correct value
                dataTableOp.Rows[0]["NEXTNOTENBR"] = nCurNextNoteNbr + 1;
                oDataAccessor.UpdateFromDataTable(sQuery, dataTableOp);

                DataTable dataTableNotes = insertDataSet.Tables["NOTES"];
                DataRow rowNote = dataTableNotes.NewRow();

                // TYPE takes the enum's numeric code: 3, 8 or 32.
                rowNote["TYPE"] = idTT;
                rowNote["TRANSNBR"] = dataRow[sTransactionNumberColumnName];
                rowNote["NOTENBR"] = nCurNextNoteNbr;
                // The subject uses the verb as capitalised ("Archived", "Restored" or "Moved"),
                // while the text below uses it in lower case.
                rowNote["SUBJECTLINE"] = oFormattingService.ReplaceDescriptions(string.Format("{0} {1}", sTransactionType, sVerb));
                // DATE and DATEENTER both get today's date with no time part; the time of day
                // appears only in TEXT.
                rowNote["DATE"] = DateTime.Today;
                rowNote["DATEENTER"] = DateTime.Today;
                rowNote["QCUSTVIEW"] = "N";
                rowNote["QSYSGEN"] = "Y";
                // The text joins the description, the lower-case verb and the operator ID. It then
                // adds today's date and the current time in the current culture's short date and
                // short time patterns.
                rowNote["TEXT"] = oFormattingService.ReplaceDescriptions(string.Format("{0} {1} {2}on {3} at {4}.", sTransactionType, sVerb.ToLower(), oMoveData.OperatorID(), DateTime.Today.ToString("d"), DateTime.Now.ToString("t")));
                dataTableNotes.Rows.Add(rowNote);
            }
            catch (Exception)
            {
                // best effort
            }

            // The timer spans the whole method, including the NOTES schema fetch and any attempt
            // that failed inside the try.
            timer.Total("Creating note took {0} seconds.");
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

            // Each database contributes 1 for an empty NOTES table, otherwise its highest NOTENBR
            // plus one, and the larger of the two is returned.
            return Math.Max(sourceID + 1, destinationID + 1);
        }
    }
}
