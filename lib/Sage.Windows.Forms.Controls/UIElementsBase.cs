using System.Windows.Forms;
using Sage.AOF;

namespace Sage.Windows.Forms
{
    /// <summary>Which way the wizard leaves a page.</summary>
    public enum ElementDeactivationDirection
    {
        Forward,
        Backward,
        Jump,
        ForceDeactivate,
        Next = Forward,
        Previous = Backward,
        GoingNext = Forward
    }

    /// <summary>
    /// A page of the suite's wizards: created by the wizard component from its assembly and class
    /// name with the wizard's working set, and told when it is first initialized, first shown,
    /// shown and left. A handler returning false keeps the wizard where it is.
    /// </summary>
    public class UIElementsBase : UserControl, IElement
    {
        private readonly object _workingSet;

        public UIElementsBase()
            : this(null)
        {
        }

        public UIElementsBase(object workingSet)
        {
            _workingSet = workingSet;
        }

        /// <summary>What the page asks of the user.</summary>
        public string Description { get; set; }

        /// <summary>The working set that the wizard's pages share.</summary>
        public WorkingSet WorkingSetReference()
        {
            return _workingSet as WorkingSet;
        }

        /// <summary>The working set the page was made with, as given.</summary>
        public object WorkingSetReferenceAsObject
        {
            get { return _workingSet; }
        }

        public virtual bool OnOneTimeInitialization()
        {
            return true;
        }

        public virtual bool OnOneTimePreActivate()
        {
            return true;
        }

        public virtual bool OnElementActivate()
        {
            return true;
        }

        public virtual bool OnElementDeactivate(ElementDeactivationDirection eDirection)
        {
            return true;
        }

        /// <summary>Called on every page that was shown when the wizard finishes; false keeps the wizard open.</summary>
        public virtual bool OnElementFinalDeactivate()
        {
            return true;
        }

        bool IElement.OneTimeInitialization()
        {
            return OnOneTimeInitialization();
        }

        bool IElement.OneTimePreActivate()
        {
            return OnOneTimePreActivate();
        }

        bool IElement.Activate()
        {
            return OnElementActivate();
        }

        bool IElement.Deactivate(ElementDeactivationDirection eDirection)
        {
            return OnElementDeactivate(eDirection);
        }

        bool IElement.FinalDeactivate()
        {
            return OnElementFinalDeactivate();
        }
    }
}
