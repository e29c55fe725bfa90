using Microsoft.Win32;

namespace Sage.Configuration
{
    /// <summary>
    /// Reads and writes the string values of one registry key.
    /// </summary>
    public class RegistryHelper
    {
        private readonly RegistryHive m_hive;
        private readonly string m_subKey;

        public RegistryHelper(RegistryHive hive, string subKey)
        {
            m_hive = hive;
            m_subKey = subKey;
        }

        /// <summary>
        /// The value as text, or null when the key or value is missing.
        /// </summary>
        public string GetKeyValue(string valueName)
        {
            using (RegistryKey root = RegistryKey.OpenBaseKey(m_hive, RegistryView.Default))
            using (RegistryKey key = root.OpenSubKey(m_subKey))
            {
                object value = key == null ? null : key.GetValue(valueName);
                return value == null ? null : value.ToString();
            }
        }

        /// <summary>
        /// Writes the value, creating the key when needed.
        /// </summary>
        public void SetKeyValue(string valueName, string value)
        {
            using (RegistryKey root = RegistryKey.OpenBaseKey(m_hive, RegistryView.Default))
            using (RegistryKey key = root.CreateSubKey(m_subKey))
            {
                key.SetValue(valueName, value ?? string.Empty);
            }
        }
    }
}
