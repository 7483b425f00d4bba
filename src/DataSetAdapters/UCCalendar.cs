using System.Windows.Controls;
using App.Data;

namespace DataSetAdapters
{
    /// <summary>
    /// The vehicle's parts that are due, and those that come due within the next Range of the
    /// odometer.
    /// </summary>
    public partial class UCCalendar : UserControl
    {
        private const int Range = 5000;
        private string currentDB;

        public UCCalendar(string db)
        {
            InitializeComponent();
            comingLabel.Content = "Due within the next " + Range;
            ChangeCurrentDB(db);
        }

        public void ChangeCurrentDB(string db)
        {
            currentDB = db;
            dueList.ItemsSource = PartsData.GetPartsUpToOdometer(db);
            comingList.ItemsSource = PartsData.GetPartsWithinOdometer(db, Range);
        }
    }
}
