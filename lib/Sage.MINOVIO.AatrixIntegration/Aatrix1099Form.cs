using System;
using System.Windows.Forms;

namespace Sage.MINOVIO.AatrixIntegration
{
    /// <summary>
    /// The base of the year-end forms wizards of the modules: the country of the forms, the payer's
    /// federal ID check and the generate button's tooltip.
    /// </summary>
    public class Aatrix1099Form : Form
    {
        /// <summary>The message of <see cref="ValidateFEIN"/> for a foreign payer on forms of the US.</summary>
        public const string ForeignPayerMessage = "App message : Foreign Payer";

        private readonly AatrixCountryCode _country;
        private readonly ToolTip _toolTip = new ToolTip();

        /// <summary>For the designer.</summary>
        public Aatrix1099Form()
            : this(AatrixCountryCode.US)
        {
        }

        public Aatrix1099Form(AatrixCountryCode country)
        {
            _country = country;
        }

        public AatrixCountryCode Country
        {
            get { return _country; }
        }

        /// <summary>The wizard's loading: its title is the task's.</summary>
        protected void base_Load(object sender, EventArgs e)
        {
            Text = Setup.TaskTitle;
        }

        protected void SetGenerateButtonToolTip(Button button, string text)
        {
            _toolTip.SetToolTip(button, text);
        }

        /// <summary>
        /// Checks the payer's federal ID: it may be empty only where allowed; on forms of the US a foreign
        /// payer is refused (message <see cref="ForeignPayerMessage"/>) and the ID must have 9 digits
        /// (12-3456789).
        /// </summary>
        protected bool ValidateFEIN(string federalId, bool allowEmpty, bool foreignEntity, ref string errorMessage)
        {
            string digits = Setup.RemoveBadChars(federalId, foreignEntity);
            if (digits.Length == 0)
            {
                errorMessage = allowEmpty ? string.Empty : "Enter the payer's federal ID.";
                return allowEmpty;
            }
            if (_country != AatrixCountryCode.Canada && foreignEntity)
            {
                errorMessage = ForeignPayerMessage;
                return false;
            }
            if (!foreignEntity && digits.Length != 9)
            {
                errorMessage = string.Format("The federal ID {0} is not valid: it must have 9 digits.", federalId);
                return false;
            }
            errorMessage = string.Empty;
            return true;
        }
    }
}
