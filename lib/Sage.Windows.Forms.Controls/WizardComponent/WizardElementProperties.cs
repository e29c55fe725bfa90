using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Sage.Windows.Forms.Controls.WizardComponent
{
    public static class GlobalEnums
    {
        /// <summary>Which kind of page an element is.</summary>
        public enum ActiveElementEnum
        {
            Customs,
            ElementIsActive,
            ElementIsInactive,
            ElementIsStepDependent,
            Active_AstaticHidden,
            Active_InvisibleInChoiceTree,
            Active = ElementIsActive
        }
    }

    /// <summary>A page's link in the wizard's navigation bar.</summary>
    public class NavigationLink : LinkLabel
    {
        public bool LinkEnabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }
    }

    /// <summary>
    /// One page of a wizard: the assembly and class that make it (created with the wizard's
    /// working set), its title, description and navigation link.
    /// </summary>
    public class WizardElementProperties
    {
        private Control _element;

        public WizardElementProperties()
        {
            NavigationLinkObject = new NavigationLink();
        }

        public GlobalEnums.ActiveElementEnum ActiveElement { get; set; }

        /// <summary>The file name of the page's assembly.</summary>
        public string AssemblyName { get; set; }

        /// <summary>The folder of the page's assembly; empty for the program's own folder.</summary>
        public string CodeBase { get; set; }

        public string ElementFullClassName { get; set; }

        public string ElementTitle { get; set; }

        public string ElementDescription { get; set; }

        public string LinkText { get; set; }

        public string ParentLinkText { get; set; }

        public bool SubLevelElement { get; set; }

        public NavigationLink NavigationLinkObject { get; private set; }

        /// <summary>The page, once the wizard has made it.</summary>
        public Control ElementObject()
        {
            return _element;
        }

        /// <summary>The page, made with the working set on the first request.</summary>
        public Control ElementObject(object workingSet)
        {
            return _element ?? CreateElement(workingSet);
        }

        /// <summary>False for an element that is inactive or hidden: the wizard neither shows nor makes it.</summary>
        internal bool IsShown
        {
            get { return ActiveElement != GlobalEnums.ActiveElementEnum.ElementIsInactive && ActiveElement != GlobalEnums.ActiveElementEnum.Active_AstaticHidden; }
        }

        internal bool Initialized { get; set; }

        internal bool PreActivated { get; set; }

        /// <summary>The page as the wizard drives it (see <see cref="IElement"/>).</summary>
        internal IElement Element
        {
            get { return (IElement)_element; }
        }

        internal Control CreateElement(object workingSet)
        {
            Type type = FindAssembly().GetType(ElementFullClassName, true);
            _element = (Control)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { workingSet }, null);
            return _element;
        }

        private Assembly FindAssembly()
        {
            foreach (Assembly loaded in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!loaded.IsDynamic && string.Equals(loaded.ManifestModule.Name, AssemblyName, StringComparison.OrdinalIgnoreCase))
                {
                    return loaded;
                }
            }
            string folder = string.IsNullOrEmpty(CodeBase) ? AppDomain.CurrentDomain.BaseDirectory : CodeBase;
            return Assembly.LoadFrom(Path.Combine(folder, AssemblyName));
        }
    }
}
