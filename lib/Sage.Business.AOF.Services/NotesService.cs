using Sage.AOF;

namespace Sage.Business.AOF.Services
{
    /// <summary>
    /// The notes of a kind of record: the name of the command that reads them. A screen puts it in its
    /// working set under the name that its grid's notes and attachments agent is given.
    /// </summary>
    public class NotesService : IService
    {
        private readonly string _getNotesCommand;

        public NotesService(string getNotesCommand)
        {
            _getNotesCommand = getNotesCommand;
        }

        /// <summary>The command that reads the notes.</summary>
        public string GetNotesCommand
        {
            get { return _getNotesCommand; }
        }
    }
}
