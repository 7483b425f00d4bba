using System.Collections.ObjectModel;

namespace App.Views
{
    /// <summary>
    /// The choices a form's list offers.
    /// </summary>
    public class ChoiceList : ObservableCollection<GenericItem>
    {
    }
}
