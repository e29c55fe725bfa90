using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Windows.Forms.SyncfusionExtensions;

namespace Sage.Windows.Forms.CRE.Controls
{
    /// <summary>
    /// Fills the combo boxes of a screen from their list data providers when it is activated: each
    /// combo's provider is the one given to it, else the working-set value its provider name names (a
    /// combo whose provider is missing, as when its application is not installed, is left empty). The
    /// value member is the combo's own, else the provider's. A combo that restores only valid entries
    /// gets its former value back when the provider refuses what was typed, unless the user is
    /// leaving through one of the super-target controls (such as Cancel).
    /// </summary>
    public class ComboDropGridAgent : Agent
    {
        private readonly Hashtable _settings = new Hashtable();

        public ComboDropGridAgent()
        {
        }

        /// <summary>The controls whose focus does not trigger the check of an entry.</summary>
        public ICollection SuperTargetControls { get; set; }

        public void SetDataProvider(Control control, object provider)
        {
            Get(control).Provider = provider as IListDataProvider;
        }

        public void SetDataProviderName(Control control, string name)
        {
            Get(control).ProviderName = name;
        }

        public void SetValueMember(Control control, string valueMember)
        {
            Get(control).ValueMember = valueMember;
        }

        public void SetRestoreOnlyIfValid(Control control, object restore)
        {
            Get(control).RestoreOnlyIfValid = restore is bool && (bool)restore;
        }

        protected override void OnActivate()
        {
            foreach (DictionaryEntry entry in _settings)
            {
                ComboBoxExt1 combo = entry.Key as ComboBoxExt1;
                Settings settings = (Settings)entry.Value;
                IListDataProvider provider = settings.Provider
                    ?? (string.IsNullOrEmpty(settings.ProviderName) ? null : workingSet.GetValue(settings.ProviderName) as IListDataProvider);
                if (combo == null || provider == null)
                {
                    continue;
                }
                string valueMember = string.IsNullOrEmpty(settings.ValueMember) ? provider.ValueMember : settings.ValueMember;
                object value = combo.SelectedValue;
                combo.DisplayMember = string.IsNullOrEmpty(provider.DisplayMember) ? valueMember : provider.DisplayMember;
                combo.ValueMember = valueMember;
                // a view of its own, so that combos of one provider don't share the list's current row
                combo.DataSource = provider.GridDataSource == null ? null : new DataView(provider.GridDataSource);
                if (value != null)
                {
                    combo.SelectedValue = value;
                }
                if (settings.RestoreOnlyIfValid && !settings.Listening)
                {
                    settings.Listening = true;
                    combo.Enter += delegate { settings.LastValue = combo.SelectedValue; };
                    combo.Validating += delegate(object sender, CancelEventArgs e)
                    {
                        if (LeavingThroughSuperTarget())
                        {
                            return;
                        }
                        CancelEventArgs check = new CancelEventArgs();
                        provider.Validate(sender, check);
                        if (check.Cancel && settings.LastValue != null)
                        {
                            combo.SelectedValue = settings.LastValue;
                        }
                    };
                }
            }
        }

        private bool LeavingThroughSuperTarget()
        {
            if (SuperTargetControls != null)
            {
                foreach (object control in SuperTargetControls)
                {
                    if (control is Control && ((Control)control).Focused)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private Settings Get(Control control)
        {
            Settings settings = (Settings)_settings[control];
            if (settings == null)
            {
                settings = new Settings();
                _settings[control] = settings;
            }
            return settings;
        }

        private sealed class Settings
        {
            public IListDataProvider Provider;
            public string ProviderName;
            public string ValueMember;
            public bool RestoreOnlyIfValid;
            public bool Listening;
            public object LastValue;
        }
    }
}
