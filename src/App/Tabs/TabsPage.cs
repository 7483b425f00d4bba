/*
 * Hosts eight data pages in tabs for one current database and keeps their database setting in
 * step. The constructor builds every page with the starting database. UpdateContext pushes a new
 * database to all pages, while the selection handler reapplies the current one to the page behind
 * a newly chosen tab, which refreshes that page on each tab change. A footer label opens a shell
 * target and opens a second one when that fails.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace App.Tabs
{
    /// <summary>
    /// Interaction logic for TabsPage.xaml
    /// </summary>
    public partial class TabsPage : UserControl
    {
        /// <summary>
        /// Last database handed to the pages; it is reapplied on tab changes.
        /// </summary>
        private string currentDB;
        public DataSetAdapters.UCRead CatalogPage;
        public VehiclePartsView SettingsPage;
        public DataSetAdapters.UCRepair ReportsPage;
        public DataSetAdapters.UCCalendar InventoryPage;
        public DataSetAdapters.VehicleToolsView ToolsPage;
        public UCPricelist PhotosPage;
        public ItemTreePage ItemsPage;
        public DataAccess.UCSettings InventoryView;

        /// <summary>
        /// Header of the last tab handled, so selecting the same header again does nothing.
        /// </summary>
        private string preTab = null;

        public TabsPage(string db)
        {
            currentDB = db;
            InitializeComponent();

            CatalogPage = new DataSetAdapters.UCRead(db);
            SettingsPage = new VehiclePartsView(db);
            ReportsPage = new DataSetAdapters.UCRepair(db);
            InventoryPage = new DataSetAdapters.UCCalendar(db);
            ToolsPage = new DataSetAdapters.VehicleToolsView(db);
            PhotosPage = new UCPricelist(db);
            ItemsPage = new ItemTreePage(db);
            InventoryView = new DataAccess.UCSettings(db);

            // Tabs and page fields don't pair by name: PhotosTab holds ReportsPage, ReportsTab
            // holds ToolsPage, SalesTab holds PhotosPage, ItemsTab holds InventoryView and
            // OptionsTab holds ItemsPage. Moving a page to another tab means changing both the
            // assignment here and the header branch in the selection handler.
            CatalogTab.Content = CatalogPage;
            SettingsTab.Content = SettingsPage;
            PhotosTab.Content = ReportsPage;
            InventoryTab.Content = InventoryPage;
            ReportsTab.Content = ToolsPage;
            SalesTab.Content = PhotosPage;
            ItemsTab.Content = InventoryView;
            OptionsTab.Content = ItemsPage;
        }

        /// <summary>
        /// Pushes the new database to every page at once, not only the visible one.
        /// </summary>
        public void UpdateContext(string currdb)
        {
            currentDB = currdb;

            CatalogPage.ChangeCurrentDB(currdb);
            SettingsPage.SetVehicleKey(currdb);
            ReportsPage.ChangeCurrentDB(currdb);
            InventoryPage.ChangeCurrentDB(currdb);
            ToolsPage.SetVehicleId(currdb);
            PhotosPage.ChangeCurrentDB(currdb);
            // ItemTreePage has no reload call; it reads ContextName when it opens a report.
            ItemsPage.ContextName = currdb;
            InventoryView.ChangeCurrentDB(currdb);
        }

        private void TabControl1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TabControl tabControl = sender as TabControl;

            // Selection changes from controls inside a tab bubble up to this handler too.
            // SelectedItem still refers to the tab, so the preTab check below keeps those changes
            // from reloading the page.
            if (tabControl != null && tabControl.SelectedItem != null)
            {
                var selectedTab = (tabControl.SelectedItem as TabItem);
                var tabHeader = selectedTab.Header.ToString();

                if (preTab != tabHeader)
                {
                    // Headers are compared with string-table entries; a header that matches none
                    // refreshes nothing but still becomes preTab.
                    if (tabHeader == StringTable.GetString563())
                        CatalogPage.ChangeCurrentDB(currentDB);
                    else if (tabHeader == StringTable.GetString564())
                        SettingsPage.SetVehicleKey(currentDB);
                    else if (tabHeader == StringTable.GetString565())
                        InventoryPage.ChangeCurrentDB(currentDB);
                    else if (tabHeader == StringTable.GetString566())
                        PhotosPage.ChangeCurrentDB(currentDB);
                    else if (tabHeader == StringTable.GetString39())
                        ToolsPage.SetVehicleId(currentDB);
                    else if (tabHeader == StringTable.GetString340())
                        ReportsPage.ChangeCurrentDB(currentDB);
                    else if (tabHeader == StringTable.GetString567())
                        ItemsPage.ContextName = currentDB;

                    var mainWindow = D.VisualTreeUtil.FindAncestor<WpfShopTracker.UCMainWindow>(this);

                    preTab = tabHeader;
                }
            }
        }

        private void Label_MouseEnter(object sender, MouseEventArgs e)
        {
            (sender as System.Windows.Controls.Label).Foreground = Brushes.White;
        }

        private void Label_MouseLeave(object sender, MouseEventArgs e)
        {
            (sender as System.Windows.Controls.Label).Foreground = new SolidColorBrush(Color.FromArgb(34, 255, 255, 255));
        }

        private void Diga_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // UseShellExecute lets the system open the target with its default handler instead
                // of running it as an executable.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(StringTable.GetString568()) { UseShellExecute = true });
            }
            catch
            {
                // Any failure shows a message and then opens the fallback target.
                MessageBox.Show(StringTable.GetString569(), StringTable.GetString570());
                string targetURL = StringTable.GetString571();
                System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(targetURL);
                info.UseShellExecute = true;
                System.Diagnostics.Process.Start(info);
            }
        }
    }
}
