namespace Sage.AOF
{
    /// <summary>
    /// A data session: named objects (such as the connection of each connection type) and strings.
    /// </summary>
    public interface ISession
    {
        /// <summary>The object of the name, or null.</summary>
        object GetObject(string name);

        void SetObject(string name, object value);

        /// <summary>The string of the name, or null.</summary>
        string GetString(string name);

        void SetString(string name, string value);
    }

    /// <summary>
    /// Opens data sessions.
    /// </summary>
    public interface ISessionFactory
    {
        ISession GetSession();
    }
}
