// Stand-in for WPF's PresentationCore at run time under Mono, which has no WPF (see
// stubs/PresentationFramework): the base of the elements and their visibility, which the suite's WPF
// code names on the paths that run here. Nothing is rendered.
namespace System.Windows
{
    public enum Visibility
    {
        Visible = 0,
        Hidden = 1,
        Collapsed = 2
    }

    public class UIElement : DependencyObject
    {
        public Visibility Visibility { get; set; }
    }
}
