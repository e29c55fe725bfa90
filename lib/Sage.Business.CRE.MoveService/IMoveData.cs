using System.Data;
using System.Xml;
using Sage.Data.AOF;

namespace Sage.Business.CRE.MoveService
{
    /// <summary>
    /// What a move is made of, as an archive utility's criteria give it to the <see cref="MoveEngine"/>:
    /// the records to move (the rows that <see cref="Command"/> reads from the source, or
    /// <see cref="PrimaryTable"/> when the command is empty), the table of the move definition they
    /// belong to (<see cref="TableID"/>), the two databases, the move definition itself and which of its
    /// commands serve each side.
    /// </summary>
    public interface IMoveData
    {
        /// <summary>The read of the records to move in the source; empty when <see cref="PrimaryTable"/> holds them.</summary>
        string Command { get; }

        /// <summary>The records to move, when <see cref="Command"/> is empty.</summary>
        DataTable PrimaryTable { get; }

        IConnectionInfo Source { get; }

        IConnectionInfo Destination { get; }

        /// <summary>The move definition (see <see cref="MoveEngine"/>).</summary>
        XmlDocument DatabaseInformation { get; }

        /// <summary>The Type of the definition's commands that serve the source ("Both" serves either side).</summary>
        string SourceCommandType { get; }

        /// <summary>The Type of the definition's commands that serve the destination.</summary>
        string DestinationCommandType { get; }

        /// <summary>The ID of the definition's table of the records to move.</summary>
        string TableID { get; }

        /// <summary>
        /// True: a record whose writing fails (such as one the destination already holds) is left
        /// where it is and the move goes on; false: the move stops there.
        /// </summary>
        bool RejectDuplicateAndContinue { get; }
    }
}
