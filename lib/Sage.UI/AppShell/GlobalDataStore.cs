using System.Collections;

namespace Sage.UI.AppShell
{
    /// <summary>
    /// The values that the app shell shares with the windows and task policies it hosts, by key.
    /// </summary>
    public class GlobalDataStore
    {
        private readonly Hashtable _data = Hashtable.Synchronized(new Hashtable());

        public bool Contains(string key)
        {
            return _data.ContainsKey(key);
        }

        /// <summary>The value of the key, or null.</summary>
        public object GetData(string key)
        {
            return _data[key];
        }

        public void SetData(string key, object value)
        {
            _data[key] = value;
        }
    }
}
