using System.Windows;

namespace WpfShopTracker
{
    public partial class App : Application
    {
    }
}
