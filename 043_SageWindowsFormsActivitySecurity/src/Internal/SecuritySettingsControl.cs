/*
 * The security settings of the store: the controls that extensions add (on top) and the password
 * strength, over one password policy loaded from the session's store. The settings are read only
 * to a user without the password-policy activity. Saving hands the changes of each added control
 * to it, applies the chosen strength, saves the policy and tells the extender's listeners.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Windows.Forms.AOF;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
    internal class SecuritySettingsControl : UserControl
    {
        private readonly List<ControlFactory> _factories = new List<ControlFactory>();
        private readonly List<IExtendSecuritySettings> _extensions = new List<IExtendSecuritySettings>();
        private readonly FlowLayoutPanel _layout = new FlowLayoutPanel();
        private readonly PasswordStrengthControl _passwordStrengthControl = new PasswordStrengthControl();
        private readonly AgentControlExtender _controlExtender = new AgentControlExtender();
        private readonly FormValidationManagerAgentSyncfusion _validationAgent = new FormValidationManagerAgentSyncfusion();
        private ISession _session;
        private ExtendSecurityAdmin _extender;
        private PasswordAuthenticationPolicyAttributes _passwordPolicy;
        private PasswordAuthenticationPolicyAttributes _originalPolicy;
        private bool _readOnly;
        private int _heightAdjustment;

        public SecuritySettingsControl()
        {
            _layout.Dock = DockStyle.Fill;
            _layout.FlowDirection = FlowDirection.TopDown;
            _layout.WrapContents = false;
            _layout.AutoScroll = true;
            Controls.Add(_layout);
            _passwordStrengthControl.SizeChanged += PasswordStrengthControl_SizeChanged;
        }

        /// <summary>Raised when the settings need another height; the change is HeightAdjustmentForAlert.</summary>
        public event EventHandler HeightChanged;

        /// <summary>The height the settings need.</summary>
        public int ControlHeight
        {
            get
            {
                int height = Padding.Vertical + _layout.Padding.Vertical;
                foreach (Control control in _layout.Controls)
                {
                    height += control.Height + control.Margin.Vertical;
                }
                return height;
            }
        }

        /// <summary>The last change of the height the settings need.</summary>
        public int HeightAdjustmentForAlert
        {
            get { return _heightAdjustment; }
        }

        /// <summary>Adds a control, made by the factory, above the password settings.</summary>
        public void AddControl(ControlFactory controlFactory)
        {
            _factories.Add(controlFactory);
        }

        public void Initialize(ISession session, ExtendSecurityAdmin extender)
        {
            _session = session;
            _extender = extender;
            _passwordPolicy = new PasswordAuthenticationPolicyAttributes();
            _passwordPolicy.Load(session);
            _originalPolicy = new PasswordAuthenticationPolicyAttributes();
            _originalPolicy.Load(session);
            _readOnly = !SecurityServices.AccessAllowed(PasswordAuthenticationPolicyAttributes.UpdatePolicyActivityName);

            _validationAgent.ParentContainer = this;
            foreach (ControlFactory factory in _factories)
            {
                Control control = factory.CreateControl();
                IExtendSecuritySettings extension = control as IExtendSecuritySettings;
                if (extension != null)
                {
                    extension.Initialize(session, _passwordPolicy, _controlExtender, _validationAgent);
                    _readOnly |= extension.ReadOnly;
                    _extensions.Add(extension);
                }
                _layout.Controls.Add(control);
            }

            _passwordStrengthControl.Initialize(_passwordPolicy);
            if (_readOnly)
            {
                _passwordStrengthControl.DisplayAsReadOnly();
                _passwordStrengthControl.Height = _passwordStrengthControl.ReadOnlyHeight;
            }
            _layout.Controls.Add(_passwordStrengthControl);
            Width = Math.Max(Width, _passwordStrengthControl.Width + Padding.Horizontal + 8);
        }

        public bool IsControlReadOnly()
        {
            return _readOnly;
        }

        /// <summary>
        /// Saves the settings: the added controls' changes, then the chosen password strength, in
        /// the store's policy; false when the settings are read only or the policy is not valid.
        /// </summary>
        public bool SaveSecuritySettings()
        {
            if (_readOnly)
            {
                return false;
            }
            foreach (IExtendSecuritySettings extension in _extensions)
            {
                extension.SaveChanges();
            }
            _passwordStrengthControl.SavePasswordSettings();
            if (!_passwordPolicy.VerifyPolicy())
            {
                return false;
            }
            SecurityServices.AccessAllowedWithException(PasswordAuthenticationPolicyAttributes.UpdatePolicyActivityName);
            _passwordPolicy.Save(EntityServiceFactory.Create(_session));
            if (_extender != null && _extender.SecuritySettingsExtender != null && _extender.SecuritySettingsExtender.SavedSettingsInvocationList != null)
            {
                SecuritySettingsEventArgs args = new SecuritySettingsEventArgs(_originalPolicy, _passwordPolicy);
                foreach (Delegate handler in _extender.SecuritySettingsExtender.SavedSettingsInvocationList)
                {
                    ((EventHandler<SecuritySettingsEventArgs>)handler)(this, args);
                }
            }
            return true;
        }

        private void PasswordStrengthControl_SizeChanged(object sender, EventArgs e)
        {
            int needed = ControlHeight;
            if (_passwordPolicy == null || needed == Height)
            {
                return;
            }
            _heightAdjustment = needed - Height;
            if (HeightChanged != null)
            {
                HeightChanged(this, EventArgs.Empty);
            }
        }
    }
}
