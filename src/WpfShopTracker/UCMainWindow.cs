using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using App.Data;
using App.Tabs;

namespace WpfShopTracker
{
    /// <summary>
    /// The main window: the menu, the vehicle panel (bmp) that steps through the vehicles, and the
    /// tabs of the vehicle shown.
    /// </summary>
    public partial class UCMainWindow : Window
    {
        public LocalPhotoControl bmp;
        private TabsPage tabs;
        private List<string> names;
        private int current;
        private Window editorWindow;

        public UCMainWindow()
        {
            InitializeComponent();
            names = PartsData.GetNames();
            bmp = new LocalPhotoControl(names, current);
            bmp.FirstImageClicked += delegate { LoadVehicle(current == 0 ? names.Count - 1 : current - 1); };
            bmp.SecondImageClicked += delegate { LoadVehicle(current == names.Count - 1 ? 0 : current + 1); };
            vehiclePanel.Content = bmp;
            tabs = new TabsPage(names[current]);
            tabsPanel.Content = tabs;

            mainMenu.LoadOpenMenu();
            mainMenu.LoadRecentMenu();
            mainMenu.OpenItemClicked += VehicleItem_Click;
            mainMenu.RecentItemConfirmed += VehicleItem_Click;
            mainMenu.MenuItemClicked += MainMenu_ItemClick;
        }

        private void LoadVehicle(int index)
        {
            current = index;
            bmp.LoadVehicle(names[index], names, index);
            tabs.UpdateContext(names[index]);
        }

        /// <summary>
        /// Open and Recent items name the vehicle to show in their header.
        /// </summary>
        private void VehicleItem_Click(object sender, RoutedEventArgs e)
        {
            int index = names.IndexOf(((MenuItem)sender).Header.ToString());
            if (index >= 0)
            {
                LoadVehicle(index);
            }
        }

        private void MainMenu_ItemClick(object sender, RoutedEventArgs e)
        {
            string header = ((MenuItem)e.OriginalSource).Header.ToString();
            if (header == "_New")
            {
                OpenEditor();
            }
            else if (header == "_Close" || header == "E_xit")
            {
                Close();
            }
        }

        private void OpenEditor()
        {
            VehicleEditor editor = new VehicleEditor();
            editor.VehicleSaved += Editor_VehicleSaved;
            editor.Closed += delegate { editorWindow.Close(); };
            editorWindow = new Window { Title = "New vehicle", Content = editor, Owner = this, SizeToContent = SizeToContent.WidthAndHeight };
            editorWindow.Show();
        }

        private void Editor_VehicleSaved(object sender, D.ServiceRecord e)
        {
            names = PartsData.GetNames();
            mainMenu.LoadOpenMenu();
            mainMenu.LoadRecentMenu();
            int index = names.IndexOf(e.Name);
            if (index >= 0)
            {
                LoadVehicle(index);
            }
        }
    }
}
