using Microsoft.Win32;


namespace Sage.Logging.UI
{
    public class RegistrySettingTempChanger
    {
        private string _origValue, _regPath, _name;
        private RegistryKey _rkRoot;
        private RegistryKey _rkLocal;
        private RegistryValueKind _rvk;

        public RegistrySettingTempChanger(RegistryKey regKeyRoot,string regPath, string name)
        {
            _rkRoot = regKeyRoot;
            _regPath = regPath;
            _name = name;
        }
        public void SetValueTemporarily(string newValue)
        {
            _rkLocal = _rkRoot.OpenSubKey(_regPath, true);
            if (_rkLocal != null)
            {
                _rvk = _rkLocal.GetValueKind(_name);
                _origValue = (string)_rkLocal.GetValue(_name, string.Empty,RegistryValueOptions.DoNotExpandEnvironmentNames);
                _rkLocal.SetValue(_name, newValue,_rvk);
            }
        }
        public void RestoreValue()
        {
            if (_rkLocal != null)
                { _rkLocal.SetValue(_name, _origValue,_rvk); }
        }

    }
}
