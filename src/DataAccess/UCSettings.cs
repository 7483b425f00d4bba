using System.Windows.Controls;
using App.Tabs;

namespace DataAccess
{
    /// <summary>
    /// The registration page.
    /// </summary>
    public class UCSettings : UserControl
    {
        public UCSettings(string db)
        {
            ChangeCurrentDB(db);
        }

        public void ChangeCurrentDB(string db)
        {
            Content = new RegistrationControl(db);
        }
    }
}
