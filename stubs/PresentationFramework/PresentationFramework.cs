// Stand-in for WPF's PresentationFramework at run time under Mono, which has no WPF: WPF renders
// through DirectX on Windows and is not served for Linux. A method that names a WPF type can't even be
// compiled by Mono's JIT without the assembly, so this one holds the types that the suite's WPF code
// names on the paths that run here: the message box, shown as a Windows Forms message box with the same
// buttons, icon and answer; windows and their controls, whose markup (compiled BAML) can't be loaded
// here, so a window's InitializeComponent stops with NotSupportedException and no WPF window is shown.
using System;
using System.Windows.Controls;

namespace System.Windows
{
    public enum MessageBoxButton
    {
        OK = 0,
        OKCancel = 1,
        YesNoCancel = 3,
        YesNo = 4
    }

    public enum MessageBoxImage
    {
        None = 0,
        Hand = 16,
        Stop = 16,
        Error = 16,
        Question = 32,
        Exclamation = 48,
        Warning = 48,
        Asterisk = 64,
        Information = 64
    }

    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Yes = 6,
        No = 7
    }

    /// <summary>The message box, shown as a Windows Forms one (the enums have the same values).</summary>
    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText)
        {
            return Show(messageBoxText, string.Empty);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption)
        {
            return Show(messageBoxText, caption, MessageBoxButton.OK, MessageBoxImage.None);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            return (MessageBoxResult)System.Windows.Forms.MessageBox.Show(messageBoxText, caption,
                (System.Windows.Forms.MessageBoxButtons)button, (System.Windows.Forms.MessageBoxIcon)icon);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult)
        {
            System.Windows.Forms.MessageBoxDefaultButton defaultButton = System.Windows.Forms.MessageBoxDefaultButton.Button1;
            if ((defaultResult == MessageBoxResult.No && button == MessageBoxButton.YesNo) || (defaultResult == MessageBoxResult.Cancel && button == MessageBoxButton.OKCancel))
            {
                defaultButton = System.Windows.Forms.MessageBoxDefaultButton.Button2;
            }
            return (MessageBoxResult)System.Windows.Forms.MessageBox.Show(messageBoxText, caption,
                (System.Windows.Forms.MessageBoxButtons)button, (System.Windows.Forms.MessageBoxIcon)icon, defaultButton);
        }

        public static MessageBoxResult Show(Window owner, string messageBoxText, string caption)
        {
            return Show(messageBoxText, caption);
        }
    }

    /// <summary>The application: loads the compiled markup of a component, which can't be done here.</summary>
    public class Application
    {
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            throw new NotSupportedException(string.Format("WPF is not here: the markup {0} of {1} can't be loaded.", resourceLocator, component.GetType().FullName));
        }
    }

    public class FrameworkElement : UIElement
    {
        public object DataContext { get; set; }
    }

    public class Window : FrameworkElement
    {
        public bool? DialogResult { get; set; }

        public bool? ShowDialog()
        {
            throw new NotSupportedException("WPF is not here: no window can be shown.");
        }

        public void Close()
        {
        }
    }
}

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
    }

    public class Grid : FrameworkElement
    {
    }

    public class UserControl : Control
    {
    }

    public class TextBlock : FrameworkElement
    {
    }

    public class Button : Control
    {
    }

    public class CheckBox : Control
    {
    }

    public class RadioButton : Control
    {
    }

    public class ComboBox : Control
    {
    }

    public class ListBox : Control
    {
    }

    public class TextBox : Control
    {
    }

    public class Calendar : Control
    {
    }

    public class ProgressBar : System.Windows.Controls.Primitives.RangeBase
    {
    }
}

namespace System.Windows.Controls.Primitives
{
    public class RangeBase : Control
    {
        public double Minimum { get; set; }

        public double Maximum { get; set; }

        public double Value { get; set; }
    }
}
