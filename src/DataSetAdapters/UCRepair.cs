using System.Windows.Controls;
using App.Views;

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
            DockPanel panel = new DockPanel();
            InsuranceView insurance = new InsuranceView(db);
            DockPanel.SetDock(insurance, Dock.Right);
            panel.Children.Add(insurance);
            panel.Children.Add(new LegalNotesView(db));
            Content = panel;
        }
    }
}
