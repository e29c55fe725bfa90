/*
 * Exposes a group box's radio buttons as one short value for data binding, using each child
 * RadioButton's Tag parsed as Int16 as that button's value. Setting Selected checks the button
 * with that tag. A button becoming checked stores its tag and raises SelectedChanged.
 */
namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    public class BindableRadioGroupBox : GroupBox
    {
        public event EventHandler SelectedChanged = (c, e) => { };

        private short _selected = 1;

        public short Selected
        {
            get { return _selected; }
            set
            {
                short setting = 1;
                // A value with no matching tagged button is ignored and Selected keeps its old
                // value. Checking a button that was unchecked runs the handler below, so
                // SelectedChanged also fires for assignments.
                var opt = this.Controls.OfType<RadioButton>()
                    .FirstOrDefault(radio => radio.Tag != null && Int16.TryParse(radio.Tag.ToString(), out setting) && setting == value);
                if (opt != null)
                {
                    opt.Checked = true;
                    _selected = setting;
                }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var btn = e.Control as RadioButton;
            if (btn != null)
            {
                btn.CheckedChanged += this.radioButton_CheckedChanged;
            }
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            var btn = (RadioButton)sender;
            short setting = 1;
            if (btn.Checked && (btn.Tag != null && Int16.TryParse(btn.Tag.ToString(), out setting)))
            {
                _selected = setting;
                this.SelectedChanged(this, new EventArgs());
            }
        }
    }
}
