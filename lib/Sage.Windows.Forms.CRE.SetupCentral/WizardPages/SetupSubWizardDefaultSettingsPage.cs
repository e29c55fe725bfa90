using System.Text;
using System.Windows.Forms;
using System.Xml;
using Sage.AOF;

namespace Sage.Windows.Forms.CRE.SetupCentral.WizardPages
{
    /// <summary>
    /// Lists the settings that setup gives a module without asking: the "DefaultSettings" entries of
    /// the wizard's configuration file (of the wizard that the working set's
    /// "PredetrminedSettingsApplicationAbbr" names).
    /// </summary>
    public class SetupSubWizardDefaultSettingsPage : UIElementsBase
    {
        private readonly Label _settings = new Label();

        public SetupSubWizardDefaultSettingsPage(object workingSet)
            : base(workingSet)
        {
            _settings.Dock = DockStyle.Fill;
            Controls.Add(_settings);
        }

        public override bool OnOneTimePreActivate()
        {
            WorkingSet workingSet = WorkingSetReference();
            ConfigurationService configuration = workingSet.GetValue("ConfigurationService") as ConfigurationService ?? new ConfigurationService();
            XmlDocument document = new XmlDocument();
            document.Load(configuration.GetConfigFilePath((string)workingSet.GetValue("PredetrminedSettingsApplicationAbbr")));
            StringBuilder text = new StringBuilder();
            foreach (XmlNode setting in document.SelectNodes("//DefaultSettings/Setting"))
            {
                text.AppendLine("\u2022 " + setting.InnerText);
            }
            _settings.Text = text.ToString();
            return base.OnOneTimePreActivate();
        }
    }
}
