using System;
using Sage.Business.AOF.Services;
using Sage.Windows.Forms.AOF;

namespace Sage.LS1.NotesAndAttachments
{
    /// <summary>
    /// The notes and attachments of the records of a data-bound grid: the working-set names under which the
    /// screen puts the notes service, the attachments service and the event raised before a dialog opens;
    /// on activation the agent takes them from the working set.
    /// </summary>
    public class GridNotesAndAttachmentsAgent : GridAgentBaseSyncfusion
    {
        private NotesService _notes;
        private EventHandler<NotesAndAttachmentsOnLaunchDialogEventArgs> _onLaunchDialog;

        public string NotesService { get; set; }

        public string AttachmentsService { get; set; }

        public string OnLaunchDlgEvent { get; set; }

        protected override void OnActivate()
        {
            _notes = NotesAndAttachmentsSettings.Get(workingSet, NotesService) as NotesService;
            _onLaunchDialog = NotesAndAttachmentsSettings.Get(workingSet, OnLaunchDlgEvent) as EventHandler<NotesAndAttachmentsOnLaunchDialogEventArgs>;
        }
    }

    /// <summary>The same for the records of a RadGridView.</summary>
    public class GridViewNotesAndAttachmentsAgent : GridAgentBase
    {
        private NotesService _notes;
        private EventHandler<NotesAndAttachmentsOnLaunchDialogEventArgs> _onLaunchDialog;

        public string NotesService { get; set; }

        public string AttachmentsService { get; set; }

        public string OnLaunchDlgEvent { get; set; }

        protected override void OnActivate()
        {
            _notes = NotesAndAttachmentsSettings.Get(workingSet, NotesService) as NotesService;
            _onLaunchDialog = NotesAndAttachmentsSettings.Get(workingSet, OnLaunchDlgEvent) as EventHandler<NotesAndAttachmentsOnLaunchDialogEventArgs>;
        }
    }

    internal static class NotesAndAttachmentsSettings
    {
        internal static object Get(Sage.AOF.WorkingSet workingSet, string name)
        {
            return string.IsNullOrEmpty(name) ? null : workingSet.GetValue(name);
        }
    }
}
