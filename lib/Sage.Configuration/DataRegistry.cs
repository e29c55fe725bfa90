/*
 * Each set is addressed by scope, location and name; the static methods check, open, create or
 * remove it, and Open and Create return a KeyedValues that stores only the hive and the set's key
 * path. Every read or write then opens the needed subkey again and closes it at once, so no
 * registry handle stays open between calls. Values are written as strings and read back as text.
 */
using System;
using Microsoft.Win32;

namespace Sage.Configuration
{
    /// <summary>
    /// Named sets of keyed values kept in the registry: a set is the key
    /// SOFTWARE\Sage\&lt;location&gt;\&lt;name&gt; of the machine (<see cref="DataScope.LocalMachine"/>) or
    /// of the user (<see cref="DataScope.Application"/>).
    /// </summary>
    public static class DataRegistry
    {
        private const string Root = @"SOFTWARE\Sage";

        public static bool ContainsKeyedValueSet(DataScope scope, string location, string name)
        {
            // The key is opened read-only and closed at once; only whether it exists matters.
            using (RegistryKey key = Hive(scope).OpenSubKey(SetKeyName(location, name)))
            {
                return key != null;
            }
        }

        /// <summary>
        /// The existing set; an ArgumentException when it is missing.
        /// </summary>
        public static IKeyedValues OpenKeyedValueSet(DataScope scope, string location, string name)
        {
            if (!ContainsKeyedValueSet(scope, location, name))
            {
                throw new ArgumentException(string.Format("The keyed value set {0}\\{1} does not exist.", location, name));
            }
            return new KeyedValues(Hive(scope), SetKeyName(location, name));
        }

        /// <summary>
        /// The set, made when it is missing.
        /// </summary>
        public static IKeyedValues CreateKeyedValueSet(DataScope scope, string location, string name)
        {
            // CreateSubKey also opens a key that already exists, so this works for an existing
            // set; the handle is closed because KeyedValues reopens by path.
            Hive(scope).CreateSubKey(SetKeyName(location, name)).Close();
            return new KeyedValues(Hive(scope), SetKeyName(location, name));
        }

        public static void RemoveKeyedValueSet(DataScope scope, string location, string name)
        {
            // With false, removing a missing set does nothing instead of throwing.
            Hive(scope).DeleteSubKeyTree(SetKeyName(location, name), false);
        }

        private static RegistryKey Hive(DataScope scope)
        {
            // Any scope other than LocalMachine, Application included, maps to the current user's
            // hive.
            return scope == DataScope.LocalMachine ? Registry.LocalMachine : Registry.CurrentUser;
        }

        private static string SetKeyName(string location, string name)
        {
            // For location "A" and name "B" this gives SOFTWARE\Sage\A\B.
            return Root + "\\" + location + "\\" + name;
        }

        private class KeyedValues : IKeyedValues
        {
            private readonly RegistryKey m_hive;
            private readonly string m_setKeyName;

            public KeyedValues(RegistryKey hive, string setKeyName)
            {
                m_hive = hive;
                m_setKeyName = setKeyName;
            }

            public bool Contains(string path, string key)
            {
                // Only null means missing, so an empty value, such as one made by CreateKey,
                // counts as present.
                return GetValue(path, key) != null;
            }

            public string GetValue(string path, string key)
            {
                using (RegistryKey pathKey = m_hive.OpenSubKey(m_setKeyName + "\\" + path))
                {
                    // A missing path key and a missing value both give null; a value that is not a
                    // string comes back through ToString.
                    object value = pathKey == null ? null : pathKey.GetValue(key);
                    return value == null ? null : value.ToString();
                }
            }

            public void SetValue(string path, string key, string value)
            {
                using (RegistryKey pathKey = m_hive.CreateSubKey(m_setKeyName + "\\" + path))
                {
                    // Null is stored as an empty string, so a later GetValue returns "" rather
                    // than null.
                    pathKey.SetValue(key, value ?? string.Empty);
                }
            }

            public void CreateKey(string path, string key)
            {
                // An existing value is left as it is; only a missing one is written, empty.
                if (!Contains(path, key))
                {
                    SetValue(path, key, string.Empty);
                }
            }
        }
    }
}
