using System.Windows.Controls;

namespace DataSetAdapters
{
    /// <summary>
    /// The vehicle's legal notes and insurance.
    /// </summary>
    public class UCRepair : UserControl
    {
        private string currentDB;

        public UCRepair(string db)
        {
            ChangeCurrentDB(db);
        }

        public void ChangeCurrentDB(string db)
        {
            currentDB = db;
        }
    }
}
