using System.Windows.Forms;

namespace Sage.AOF.UIManager
{
    /// <summary>
    /// A window that hosts tab pages and keeps named values that its pages share.
    /// </summary>
    public interface ITabHost
    {
        object GetProperty(string name);

        void SetProperty(string name, object value);
    }

    /// <summary>
    /// A page of a tab host: initialized once, told when it is shown and hidden.
    /// </summary>
    public interface ITabPage
    {
        void Initialize(ITabHost host, object param);

        void DisplayingPage();

        void HidingPage();

        Control GetControl();
    }
}
