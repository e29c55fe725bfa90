using System.Windows.Forms;
using Sage.AOF;

namespace Sage.Windows.Forms.CRE
{
    /// <summary>
    /// Makes a form check the entry being edited before it closes: a closing form whose active
    /// control refuses its entry stays open.
    /// </summary>
    public class ValidationControlAgent : Agent
    {
        private Form _targetForm;

        public Form TargetForm
        {
            get { return _targetForm; }
            set { _targetForm = value; }
        }

        protected override void OnActivate()
        {
            _targetForm.FormClosing += TargetForm_FormClosing;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _targetForm != null)
            {
                _targetForm.FormClosing -= TargetForm_FormClosing;
            }
            base.Dispose(disposing);
        }

        private void TargetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!e.Cancel && _targetForm.DialogResult != DialogResult.Cancel && !_targetForm.Validate())
            {
                e.Cancel = true;
            }
        }
    }
}
