using System;
using System.Collections.Generic;
using Sage.CRE300.Accounting.Domain;
using Sage.CRE300.AccountingCore;

namespace Sage.CRE300.Accounting
{
    /// <summary>
    /// The saves of the compliance records that the compliance management screens edit: each record is
    /// found by its ID field, and a save or removal is refused with
    /// <see cref="DataConflictWithObjectException"/> when the stored record's time stamp is not the one
    /// the record was read with (someone else saved it meanwhile) or the record is gone.
    /// </summary>
    public abstract class ComplianceRepository : Repository
    {
        internal List<T> ReadRecords<T>(string table, string where, params object[] values) where T : new()
        {
            return Read<T>(table, where, values);
        }

        internal void AddRecord(string table, ComplianceRecord record)
        {
            record.DateTimeStamp = NewStamp();
            Insert(table, record);
        }

        internal void UpdateRecord<T>(string table, T record, string idField, object id) where T : ComplianceRecord, new()
        {
            CheckStamp<T>(table, record, idField, id);
            DateTime stamp = record.DateTimeStamp;
            record.DateTimeStamp = NewStamp();
            try
            {
                Update(table, record, idField + " = __param0", id);
            }
            catch
            {
                record.DateTimeStamp = stamp;
                throw;
            }
        }

        internal void RemoveRecord<T>(string table, T record, string idField, object id) where T : ComplianceRecord, new()
        {
            CheckStamp<T>(table, record, idField, id);
            Delete(table, idField + " = __param0", id);
        }

        internal double NextId(string controlsTable, string field)
        {
            return NextNumber(controlsTable, field);
        }

        private void CheckStamp<T>(string table, T record, string idField, object id) where T : ComplianceRecord, new()
        {
            T stored = ReadOne<T>(table, idField + " = __param0", id);
            if (stored == null || stored.DateTimeStamp != record.DateTimeStamp)
            {
                throw new DataConflictWithObjectException(stored);
            }
        }

        // The store keeps times to the microsecond; a stamp of whole milliseconds reads back as written.
        private static DateTime NewStamp()
        {
            long ticks = DateTime.Now.Ticks;
            return new DateTime(ticks - ticks % TimeSpan.TicksPerMillisecond);
        }
    }
}
