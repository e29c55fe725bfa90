using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Sage.EstimatingIntegration.ExportWizard.Views
{
    /// <summary>
    /// Interaction logic for DateSelectionDialog.xaml
    /// </summary>
    public partial class DateSelectionDialog
    {
        public DateSelectionDialog()
        {
            InitializeComponent();
            this.calendar.SelectionMode = CalendarSelectionMode.SingleDate;
            calendar.SelectedDatesChanged += new EventHandler<SelectionChangedEventArgs>(OnCalendarSelectedDatesChanged);
            calendar.MouseDoubleClick += calendar_MouseDoubleClick;
        }

        void calendar_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        public DateTime? SelectedDate
        {
            get
            {
                return this.calendar.SelectedDate;
            }
        }

        private void OkButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        private void OnCalendarSelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            //Due to the calendar's internal logic part of it may remain visible wth no mouse pointers on it, so a hack was created to make the calendar disappear after mouse click, beacuse mouse must be re-captured to continue functionality
            this.CaptureMouse();
            this.ReleaseMouseCapture();
        }

        private void WindowClosing(object sender, CancelEventArgs e)
        {
            this.calendar.SelectedDatesChanged -= new EventHandler<SelectionChangedEventArgs>(OnCalendarSelectedDatesChanged);
        }

        private void WindowKeyDown(object sender, KeyEventArgs e)
        {
             if (e.Key == Key.Return)
            {
                e.Handled = true;
                DialogResult = true;
                Close();
            }
             else if (e.Key == Key.Escape)
            {
                e.Handled = true;
                DialogResult = false;
                Close();
            }
        }
    }
}
