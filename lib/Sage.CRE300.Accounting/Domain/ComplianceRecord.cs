using System;
using System.Collections;
using System.Reflection;

namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>
    /// What the compliance records that the compliance management screens edit share: their notes and
    /// file links, kept together in the record's ATTACHMENTS field in the form that
    /// <see cref="AttachmentsHelper.FormatAttachments"/> writes, and the time of their last save
    /// (DATETIMESTAMP), which is <see cref="DateTime.MinValue"/> on a record not yet saved.
    /// </summary>
    public abstract class ComplianceRecord
    {
        public string Attachments { get; set; }

        public DateTime DateTimeStamp { get; set; }

        public string Notes
        {
            get { return AttachmentsHelper.GetNotes(Attachments); }
        }

        public ArrayList Links
        {
            get { return AttachmentsHelper.GetLinks(Attachments); }
        }

        /// <summary>Takes every field of another record of the same kind.</summary>
        public void CopyData(ComplianceRecord other)
        {
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    property.SetValue(this, property.GetValue(other, null), null);
                }
            }
        }
    }

    /// <summary>
    /// A save that found the stored record changed (or gone) since it was read; <see cref="Data"/> is the
    /// stored record, or null when it is gone.
    /// </summary>
    public class DataConflictWithObjectException : Exception
    {
        public DataConflictWithObjectException(object data)
            : base("The record was changed or removed by another user.")
        {
            Data = data;
        }

        public new object Data { get; private set; }
    }
}
