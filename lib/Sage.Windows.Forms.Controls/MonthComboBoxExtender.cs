using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Sage.Windows.Forms.Controls
{
    /// <summary>
    /// Fills a combo box with the months of the year: the month's name shown, its number (1-12, Int16)
    /// as the combo's value, so that SelectedValue reads and sets the month.
    /// </summary>
    public class MonthComboBoxExtender : Component
    {
        public void SetPopulateMonth(ComboBox comboBox, bool populate)
        {
            if (comboBox == null || !populate)
            {
                return;
            }
            DataTable months = new DataTable("Months");
            months.Columns.Add("Month", typeof(short));
            months.Columns.Add("Name", typeof(string));
            for (short month = 1; month <= 12; month++)
            {
                months.Rows.Add(month, CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month));
            }
            comboBox.DisplayMember = "Name";
            comboBox.ValueMember = "Month";
            comboBox.DataSource = months;
        }
    }
}
