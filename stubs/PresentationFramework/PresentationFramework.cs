// Stand-in for WPF's PresentationFramework at run time under Mono, which has no WPF: WPF renders
// through DirectX on Windows and is not served for Linux. A method that names a WPF type can't even be
// compiled by Mono's JIT without the assembly, so this one holds the types that the suite's WPF code
// names on the paths that run here: the message box, shown as a Windows Forms message box with the same
// buttons, icon and answer; windows and their controls, whose markup (compiled BAML) can't be read here.
// Nothing is rendered: a window whose markup names only this assembly's plain elements gets them bare, so
// its code runs; a markup that names other elements (the suite's own pages and controls) can't be made, so
// that window's InitializeComponent stops with NotSupportedException. A window's ShowDialog runs its modal
// loop until the window is closed (by its code, its DialogResult, or the work it shows), as WPF's does.
using System;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Threading;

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

    /// <summary>The application: loads the compiled markup of a component.</summary>
    public class Application
    {
        /// <summary>
        /// The markup can't be read here: the elements that a component names (its fields of element
        /// types) are made bare when they are all this assembly's plain elements; the markup's values and
        /// events are not applied. A component that names other elements can't be made.
        /// </summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            FieldInfo[] elements;
            try
            {
                elements = Array.FindAll(component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                    field => typeof(UIElement).IsAssignableFrom(field.FieldType));
            }
            catch (TypeLoadException)
            {
                elements = null;
            }
            if (elements == null || Array.Exists(elements, field => field.FieldType.Assembly != typeof(Application).Assembly))
            {
                throw new NotSupportedException(string.Format("WPF is not here: the markup {0} of {1} can't be loaded.", resourceLocator, component.GetType().FullName));
            }
            foreach (FieldInfo field in elements)
            {
                field.SetValue(component, Activator.CreateInstance(field.FieldType));
            }
        }
    }

    public class FrameworkElement : UIElement
    {
        public object DataContext { get; set; }
    }

    public class Window : FrameworkElement
    {
        private bool? _dialogResult;

        /// <summary>Setting it closes a window shown by ShowDialog.</summary>
        public bool? DialogResult
        {
            get { return _dialogResult; }
            set { _dialogResult = value; Close(); }
        }

        private DispatcherFrame _modalLoop;

        public Window()
        {
            // the window belongs to the dispatcher of the thread that makes it (Mono's finds only one that is made)
            _ = System.Windows.Threading.Dispatcher.CurrentDispatcher;
        }

        /// <summary>
        /// Nothing is drawn: the window's modal loop runs the work queued to its dispatcher until the window is
        /// closed (Close or DialogResult, by its own code or by the work it shows).
        /// </summary>
        public bool? ShowDialog()
        {
            _modalLoop = new DispatcherFrame();
            Dispatcher.PushFrame(_modalLoop);
            return DialogResult;
        }

        public void Close()
        {
            if (_modalLoop != null)
            {
                _modalLoop.Continue = false;
            }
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
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextBlock));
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

        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(RangeBase), new PropertyMetadata(0.0));

        public double Maximum { get; set; }

        public double Value { get; set; }
    }
}
