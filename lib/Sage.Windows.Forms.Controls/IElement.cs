using Sage.AOF;

namespace Sage.Windows.Forms
{
    /// <summary>
    /// What the wizard component asks of a page (a control made with the wizard's working set):
    /// its first initialization and first showing, its showing and leaving, the wizard's finish, and
    /// its description. <see cref="UIElementsBase"/> is one; a page may also implement it itself.
    /// A method returning false keeps the wizard where it is.
    /// </summary>
    public interface IElement
    {
        bool OneTimeInitialization();

        bool OneTimePreActivate();

        bool Activate();

        bool Deactivate(ElementDeactivationDirection eDirection);

        bool FinalDeactivate();

        string Description { get; set; }

        object WorkingSetReferenceAsObject { get; }
    }
}
