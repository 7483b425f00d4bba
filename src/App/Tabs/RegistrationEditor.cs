using System.Windows.Controls;
using WpfShopTracker.Model;

namespace App.Tabs
{
    /// <summary>
    /// The part that RegistrationControl places below its form.
    /// </summary>
    public class RegistrationEditor : UserControl
    {
        private readonly Registration registration;

        public RegistrationEditor(Registration registration)
        {
            this.registration = registration;
        }
    }
}
