using System;

namespace WPFShopTrackerControls.DateControls
{
    /// <summary>
    /// The date picker the forms place; Value is the chosen date, null when none is chosen.
    /// </summary>
    public class DatePicker : System.Windows.Controls.DatePicker
    {
        public DateTime? Value
        {
            get { return SelectedDate; }
            set { SelectedDate = value; }
        }
    }
}
