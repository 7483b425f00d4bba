using System.Windows.Controls;

namespace App.Tabs
{
    /// <summary>
    /// The vehicle's photos.
    /// </summary>
    public class UCPricelist : UserControl
    {
        private string currentDB;

        public UCPricelist(string db)
        {
            ChangeCurrentDB(db);
        }

        public void ChangeCurrentDB(string db)
        {
            currentDB = db;
        }
    }
}
