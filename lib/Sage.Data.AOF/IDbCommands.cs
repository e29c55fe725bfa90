namespace Sage.Data.AOF
{
    /// <summary>
    /// A command provider: maps the short name of a data command to the command text that the
    /// data accessor runs.
    /// </summary>
    public interface IDbCommands
    {
        /// <summary>
        /// Returns the command text for the name.
        /// </summary>
        string Command(string name);
    }
}
