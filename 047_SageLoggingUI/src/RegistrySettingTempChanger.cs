/*
 * Holds one splitter distance setting, which starts at 100 until a caller assigns another value.
 */
using Microsoft.Win32;


namespace Sage.Logging.UI
{
    public class RegistrySettingTempChanger
    {
        private string _origValue, _regPath, _name;
        private RegistryKey _rkRoot;
        private RegistryKey _rkLocal;
        private RegistryValueKind _rvk;
        private object _origData;

        public RegistrySettingTempChanger(RegistryKey regKeyRoot,string regPath, string name)
        {
            _rkRoot = regKeyRoot;
            _regPath = regPath;
            _name = name;
        }
        public void SetValueTemporarily(string newValue)
        {
            if (_rkLocal != null)
                _rkLocal.Close();
            _rkLocal = _rkRoot.OpenSubKey(_regPath, true);
            // If the subkey is missing, nothing is changed, and RestoreValue then does nothing.
            if (_rkLocal != null)
            {
                _rvk = _rkLocal.GetValueKind(_name);
                // Environment names are kept unexpanded, so the restore writes back the exact
                // stored text.
                _origData = _rkLocal.GetValue(_name, string.Empty,RegistryValueOptions.DoNotExpandEnvironmentNames);
                _origValue = _origData as string;
                _rkLocal.SetValue(_name, newValue,_rvk);
            }
        }
        public void RestoreValue()
        {
            if (_rkLocal != null)
                { _rkLocal.SetValue(_name, _origData,_rvk); _rkLocal.Close(); _rkLocal = null; }
        }

    }
}
