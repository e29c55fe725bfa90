/*
 * Stores the assembly name, control type name and codebase needed to activate a control later.
 * CreateControl passes these to the component factory, and the result is typed as a Windows Forms
 * Control.
 */
using System.Windows.Forms;
using Sage.Activation;

namespace Sage.Windows.Forms.ActivitySecurity
{
    public class ControlFactory
    {
        #region Fields
        private string _assemblyName;
        private string _controlName;
        private string _codebase;
        #endregion

        #region Constructors
        public ControlFactory(string assemblyName, string controlName, string codebase)
        {
            _assemblyName = assemblyName;
            _controlName = controlName;
            _codebase = codebase;
        }
        #endregion

        #region Public Methods
        public Control CreateControl()
        {
            // Each call builds a new activation info and asks the factory again, so repeated calls
            // return separate control instances.
            return ComponentFactory.CreateComponent<Control>(new ComponentActivationInfo(_assemblyName, _controlName, _codebase));
        }
        #endregion

        #region Public Properties
        public string AssemblyName
        {
            get { return _assemblyName; }
        }

        public string ControlName
        {
            get { return _controlName; }
        }

        public string Codebase
        {
            get { return _codebase; }
        }
        #endregion
    }
}
