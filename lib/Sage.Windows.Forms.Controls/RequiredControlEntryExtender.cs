using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Sage.Windows.Forms.Controls
{
    /// <summary>
    /// Keeps the user in a required control of a form or page (the host) that is left empty: its
    /// validation is refused and the control marked, unless the focus goes to one of the super-target
    /// controls (such as Cancel). A control set invalid is marked the same way by its host's code.
    /// </summary>
    public class RequiredControlEntryExtender : Component
    {
        private readonly Hashtable _required = new Hashtable();
        private readonly ErrorProvider _marker = new ErrorProvider();
        private Control _host;

        /// <summary>The controls whose focus lets a required control be left empty.</summary>
        public ICollection SuperTargetControls { get; set; }

        public void SetHostControl(Control host)
        {
            _host = host;
        }

        public bool GetRequired(Control control)
        {
            return _required.ContainsKey(control) && (bool)_required[control];
        }

        public void SetRequired(Control control, bool required)
        {
            if (!_required.ContainsKey(control))
            {
                control.Validating += Control_Validating;
                control.Validated += delegate { _marker.SetError(control, string.Empty); };
            }
            _required[control] = required;
            if (!required)
            {
                _marker.SetError(control, string.Empty);
            }
        }

        /// <summary>Marks the control as holding an entry that is refused.</summary>
        public void SetInvalidControl(Control control)
        {
            _marker.SetError(control, "This entry is not valid.");
        }

        /// <summary>True when one of the super-target controls has the focus.</summary>
        public bool SuperTargetControlHasFocus()
        {
            if (SuperTargetControls != null)
            {
                foreach (object control in SuperTargetControls)
                {
                    if (control is Control && (((Control)control).Focused || ((Control)control).ContainsFocus))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void Control_Validating(object sender, CancelEventArgs e)
        {
            Control control = (Control)sender;
            if (GetRequired(control) && control.Enabled && control.Text.Trim().Length == 0 && !SuperTargetControlHasFocus())
            {
                _marker.SetError(control, "This is a required entry.");
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _marker.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
