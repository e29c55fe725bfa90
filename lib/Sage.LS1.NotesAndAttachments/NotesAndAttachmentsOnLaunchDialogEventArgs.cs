using System;

namespace Sage.LS1.NotesAndAttachments
{
    /// <summary>Which dialog a record's notes and attachments agent opens.</summary>
    public enum NotesOrAttachments
    {
        Notes,
        Attachments
    }

    /// <summary>
    /// Raised to the screen (through the event that it put in its working set) before a notes or attachments
    /// dialog opens: the screen may give the dialog its title.
    /// </summary>
    public class NotesAndAttachmentsOnLaunchDialogEventArgs : EventArgs
    {
        private readonly NotesOrAttachments _notesOrAttachments;

        public NotesAndAttachmentsOnLaunchDialogEventArgs(NotesOrAttachments notesOrAttachments)
        {
            _notesOrAttachments = notesOrAttachments;
        }

        public NotesOrAttachments NotesOrAttachments
        {
            get { return _notesOrAttachments; }
        }

        public string DialogTitle { get; set; }
    }
}
