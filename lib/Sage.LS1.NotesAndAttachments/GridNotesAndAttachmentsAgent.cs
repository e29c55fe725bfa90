using Sage.Windows.Forms.AOF;

namespace Sage.LS1.NotesAndAttachments
{
    /// <summary>
    /// The notes and attachments of the records of a data-bound grid: the working-set names under which the
    /// screen puts the notes service, the attachments service and the event raised before a dialog opens.
    /// Nothing here opens a notes or attachments dialog yet, so the agent only keeps the names.
    /// </summary>
    public class GridNotesAndAttachmentsAgent : GridAgentBaseSyncfusion
    {
        public string NotesService { get; set; }

        public string AttachmentsService { get; set; }

        public string OnLaunchDlgEvent { get; set; }
    }

    /// <summary>The same for the records of a RadGridView.</summary>
    public class GridViewNotesAndAttachmentsAgent : GridAgentBase
    {
        public string NotesService { get; set; }

        public string AttachmentsService { get; set; }

        public string OnLaunchDlgEvent { get; set; }
    }
}
