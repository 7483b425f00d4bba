/*
 * Shows vehicle kinds as clickable borders, keeps one highlighted as selected, and opens a report
 * window for the clicked kind. lastBorder holds the selection, and the hover handlers skip it so
 * that entering or leaving it keeps its selected style. A click restyles the old and new
 * selection, reads the kind label, maps it to a ReportKind, and shows the report owned by the
 * enclosing main window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace App.Tabs
{
    /// <summary>
    /// Interaction logic for ItemTreePage.xaml
    /// </summary>
    public partial class ItemTreePage : UserControl
    {
        /// <summary>
        /// Currently selected border; null until the first click.
        /// </summary>
        Border lastBorder = null;

        /// <summary>
        /// Database value passed to each report window; TabsPage updates it when the database
        /// changes.
        /// </summary>
        public string ContextName { get; set; }

        public ItemTreePage(string db)
        {
            InitializeComponent();
            ContextName = db;
        }

        private void Border_MouseEnter(object sender, MouseEventArgs e)
        {
            Border Hover_Border = e.OriginalSource as Border;
            if (Hover_Border != lastBorder)
                Hover_Border.Style = FindResource(StringTable.GetString244()) as Style;
        }

        private void Border_MouseLeave(object sender, MouseEventArgs e)
        {
            Border Leave_Border = e.OriginalSource as Border;
            if (Leave_Border != lastBorder)
                Leave_Border.Style = null;
        }

        private void Border_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Reacts only when the press lands on a border or a text block.
            if(e.OriginalSource is Border || e.OriginalSource is TextBlock)
            {
                Border border = sender as Border;
                if (lastBorder == null)
                    lastBorder = border;
                // The previous selection gets the hover style back before the clicked border gets
                // the selected style.
                if (lastBorder != border)
                {
                    lastBorder.Style = FindResource(StringTable.GetString244()) as Style;
                    lastBorder = border;
                }
                lastBorder.Style = FindResource(StringTable.GetString246()) as Style;
                var panel = lastBorder.Child as StackPanel;
                // Assumes the border's child is a StackPanel whose first child is a TextBlock
                // holding the kind label.
                var kind = ((panel.Children[0] as TextBlock)).Text;

                ReportWindow reportWindow;
                // Kind labels are compared with string-table entries, and a label that matches
                // none falls back to ReportKind.Vankiauto.
                if (kind == StringTable.GetString554())
                    reportWindow = new ReportWindow(ReportKind.Pkw, ContextName);
                else if (kind == StringTable.GetString555())
                    reportWindow = new ReportWindow(ReportKind.Bus, ContextName);
                else if (kind == StringTable.GetString556())
                    reportWindow = new ReportWindow(ReportKind.Lkw, ContextName);
                else if (kind == StringTable.GetString557())
                    reportWindow = new ReportWindow(ReportKind.Trailer, ContextName);
                else if (kind == StringTable.GetString558())
                    reportWindow = new ReportWindow(ReportKind.Tractor, ContextName);
                else if (kind == StringTable.GetString559())
                    reportWindow = new ReportWindow(ReportKind.Schaffe, ContextName);
                else if (kind == StringTable.GetString560())
                    reportWindow = new ReportWindow(ReportKind.Vankiauto, ContextName);
                else if (kind == StringTable.GetString561())
                    reportWindow = new ReportWindow(ReportKind.VeoS, ContextName);
                else
                    reportWindow = new ReportWindow(ReportKind.Vankiauto, ContextName);

                WpfShopTracker.UCMainWindow mainWindow = D.VisualTreeUtil.FindAncestor<WpfShopTracker.UCMainWindow>(this);
                reportWindow.Owner = mainWindow;
                // Show does not block, so several report windows can be open at once.
                reportWindow.Show();
            }
        }
    }
}
