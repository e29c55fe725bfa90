/*
 * Shows a fixed-width progress bar with a status line and implements IProgressContext so other
 * code can drive it. Each update method only queues its change on the window's dispatcher at
 * Background priority and returns at once, so calls from another thread reach the UI thread and
 * apply in the order they were queued. Finish closes the window through the same queue, after any
 * earlier updates.
 */
using Sage.Extensibility.Extensions;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;


namespace Sage.EstimatingIntegration
{
    /// <summary>
    /// Interaction logic for SimpleProgressDialog.xaml
    /// </summary>
    public partial class SimpleProgressDialog : Window, IProgressContext
    {
        public SimpleProgressDialog(double max)
        {
            InitializeComponent();
            // UpdateProgress values are measured against this maximum, and the markup fixes the
            // minimum at 0.
            Progress.Maximum = max;
        }

        #region IProgressContext Members

        public void UpdateProgress(double progress)
        {
            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new System.Threading.SendOrPostCallback(
                delegate
                {
                    Progress.SetValue(ProgressBar.ValueProperty, progress);
                }), null);
        }

        public void UpdateStatus(string status)
        {
            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new System.Threading.SendOrPostCallback(
                delegate
                {
                    StatusText.SetValue(TextBlock.TextProperty, status);
                }), null);
        }

        public void Finish()
        {
            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new System.Threading.SendOrPostCallback(
                delegate
                {
                    Close();
                }), null);
        }

        #endregion


        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetWindowLong", SetLastError = true)]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        const int GWL_STYLE = -16;
        const int WS_SYSMENU = 0x80000;

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // disable the close control
            IntPtr hwnd = new WindowInteropHelper(this).Handle;
            // The window handle exists only once the window is shown, so this runs in Loaded; the
            // current style is read, the WS_SYSMENU bit is masked off to remove the title bar
            // close button, and the rest of the style is written back unchanged.
            SetWindowLong(hwnd, GWL_STYLE, GetWindowLong(hwnd, GWL_STYLE) & ~WS_SYSMENU);
        }
    }
}
