using Sage.AOF;

namespace Sage.Business.AOF.Services
{
    /// <summary>
    /// The notes of a kind of record, made with the name of the command that reads them. A screen puts it
    /// in its working set under the name that its grid's notes and attachments agent is given; nothing
    /// reads the notes through it yet.
    /// </summary>
    public class NotesService : IService
    {
        public NotesService(string getNotesCommand)
        {
        }
    }
}
