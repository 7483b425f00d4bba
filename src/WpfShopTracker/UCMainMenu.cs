/*
 * A WPF menu control that fills two submenus with the same names from PartsData.GetNames and
 * reports clicks to the hosting code through three events. Clicks on open entries are passed on
 * straight away. Clicks on recent entries first ask for confirmation, then call
 * PartsData.FindValue with the item's header, rebuild the recent submenu and raise
 * RecentItemConfirmed.
 */
namespace WpfShopTracker
{
    using global::App.Data;
    using global::App.Views;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    public partial class UCMainMenu : UserControl
    {
        public event MainMenuEventHandler MenuItemClicked;
        public event MainMenuEventHandler RecentItemConfirmed;
        public event MainMenuEventHandler OpenItemClicked;

        public UCMainMenu()
        {
            this.InitializeComponent();
        }

        public void LoadOpenMenu()
        {
            // Clearing first means repeated calls replace the entries rather than adding
            // duplicates.
            if (this.openMenu.Items.Count > 0)
            {
                this.openMenu.Items.Clear();
            }
            List<string> list = PartsData.GetNames();
            foreach (string str in list)
            {
                MenuItem item = new MenuItem();
                // Each generated item is handled by OpenMenuItem_Click, which passes that item on
                // as sender so handlers can read its Header.
                item.Click += new RoutedEventHandler(this.OpenMenuItem_Click);
                item.Header = str;
                this.openMenu.Items.Add(item);
            }
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            if (this.MenuItemClicked != null)
            {
                // Here sender is this control, not the clicked item, unlike the other two events.
                this.MenuItemClicked(this, e);
            }
        }

        public void LoadRecentMenu()
        {
            if (this.recentMenu.Items.Count > 0)
            {
                this.recentMenu.Items.Clear();
            }
            List<string> list = PartsData.GetNames();
            foreach (string str in list)
            {
                MenuItem item = new MenuItem();
                item.Click += new RoutedEventHandler(this.RecentMenuItem_Click);
                item.Header = str;
                this.recentMenu.Items.Add(item);
            }
        }

        private void RecentMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // If the dialog is declined, nothing changes and no event is raised.
            global::App.Tabs.ConfirmDialog dialog = new global::App.Tabs.ConfirmDialog();
            bool confirmed = dialog.Confirm();
            if (confirmed)
            {
                MenuItem item = sender as MenuItem;
                PartsData.FindValue(item.Header.ToString());
                // The submenu is rebuilt before the event is raised, so the item passed as sender
                // is no longer in the menu.
                this.LoadRecentMenu();
                if (this.RecentItemConfirmed != null)
                {
                    this.RecentItemConfirmed(sender, e);
                }
            }
        }

        private void OpenMenuItem_Click(object sender, RoutedEventArgs e)
        {
            if (this.OpenItemClicked != null)
            {
                this.OpenItemClicked(sender, e);
            }
        }

        /// <summary>
        /// This uses the RoutedEventArgs signature so click arguments pass through unchanged.
        /// </summary>
        public delegate void MainMenuEventHandler(object sender, RoutedEventArgs e);
    }
}
