using System.Windows.Controls;

namespace DataSetAdapters
{
    /// <summary>
    /// The vehicle's attributes.
    /// </summary>
    public class UCRead : UserControl
    {
        private string currentDB;

        public UCRead(string db)
        {
            ChangeCurrentDB(db);
        }

        public void ChangeCurrentDB(string db)
        {
            currentDB = db;
        }
    }
}
