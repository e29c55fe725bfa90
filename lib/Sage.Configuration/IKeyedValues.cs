using System.Runtime.InteropServices;

namespace Sage.Configuration
{
    /// <summary>
    /// One keyed value set of the <see cref="DataRegistry"/>: text values found by a path (a key
    /// below the set) and a key name.
    /// </summary>
    [ComVisible(true)]
    public interface IKeyedValues
    {
        /// <summary>True when the value exists.</summary>
        bool Contains(string path, string key);

        /// <summary>The value as text, or null when it is missing.</summary>
        string GetValue(string path, string key);

        /// <summary>Writes the value, creating the path when needed.</summary>
        void SetValue(string path, string key, string value);

        /// <summary>Creates the value, empty, when it is missing.</summary>
        void CreateKey(string path, string key);
    }
}
