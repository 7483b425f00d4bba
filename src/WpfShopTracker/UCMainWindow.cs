using System.Windows;
using App.Data;

namespace WpfShopTracker
{
    /// <summary>
    /// The main window: the menu, the vehicle panel (bmp) and the tabs.
    /// </summary>
    public partial class UCMainWindow : Window
    {
        public LocalPhotoControl bmp;
    }
}
