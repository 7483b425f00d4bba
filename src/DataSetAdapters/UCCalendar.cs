using System.Windows.Controls;

namespace DataSetAdapters
{
    /// <summary>
    /// The vehicle's parts that are due and those coming.
    /// </summary>
    public class UCCalendar : UserControl
    {
        private string currentDB;

        public UCCalendar(string db)
        {
            ChangeCurrentDB(db);
        }

        public void ChangeCurrentDB(string db)
        {
            currentDB = db;
        }
    }
}
