using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;

using App.Data;
using App.Tabs;
using App.Utilities;
using App.Views;
using DataAccess;
using D;

namespace DataSetAdapters {
    /// <summary>
    /// Interaction logic for VehicleToolsView.xaml
    /// </summary>
    public partial class VehicleToolsView : UserControl {
        Border selectedBorder;

        SummaryView summaryView;
        HistoryView historyView;
        EditView editView;

        ToolDataSet toolData = new ToolDataSet();

        ToolRepository repository = new ToolRepository();

        ViewState viewState = ViewState.None;

        Guid toolId;
        string vehicleId;

        Label emptyLabel = new Label();

        public VehicleToolsView(string vehicleId) {
            InitializeComponent();

            emptyLabel.Content = "No tools associated with this vehicle. Click \"Add Tool\" below to begin.";
            emptyLabel.HorizontalAlignment = HorizontalAlignment.Center;
            emptyLabel.VerticalAlignment = VerticalAlignment.Center;
            emptyLabel.FontSize = 14;
            emptyLabel.Height = 28;

            SetVehicleId(vehicleId);
        }

        public string GetVehicleId() {
            return vehicleId;
        }

        public void SetVehicleId(string value) {
            vehicleId = value;

            Refresh();
        }

        /// <summary>
        /// Open panels are dropped and existing child views are retargeted to the new vehicle
        /// before the list is reloaded.
        /// </summary>
        private void Refresh() {
            if(viewState != ViewState.None)
                RemoveMainPanelControl();

            if(summaryView != null)
                summaryView.SetVehicleId(vehicleId);

            if(historyView != null)
                historyView.SetVehicleId(vehicleId);

            if(editView != null)
                editView.VehicleName = vehicleId;

            this.RefreshDataGrid();
        }

        private void RefreshDataGrid() {
            // The vehicle id is placed inside a quoted SQL literal, so each single quote is
            // doubled to keep it one literal; a null id becomes an empty string rather than
            // failing on Replace.
            repository.Fill(toolData.Tools, StringTable.GetString240() + (vehicleId ?? string.Empty).Replace("'", "''") + StringTable.GetString241());

            // With no rows the tree and totals are hidden and the empty-state label takes their
            // place; the Contains check keeps the label from being added twice across refreshes.
            if(toolData.Tools.Count == 0) {
                if(!ToolsGrid.Children.Contains(emptyLabel))
                    ToolsGrid.Children.Add(emptyLabel);

                ToolsScroller.Visibility = Visibility.Hidden;

                TotalTitleLabel.Visibility = Visibility.Hidden;
                TotalLabel.Visibility = Visibility.Hidden;
            }
            else {
                // Compute returns object; the cast assumes the aggregate yields a decimal, which
                // fails at runtime if the result is DBNull or another numeric type.
                decimal sum = (decimal) toolData.Tools.Compute(StringTable.GetString242(), null);

                TotalLabel.Content = StringTable.GetString243() + sum.ToString();

                TotalLabel.Visibility = Visibility.Visible;
                TotalTitleLabel.Visibility = Visibility.Visible;

                // Remove is a no-op when the label is absent, so this is safe to call on every
                // non-empty refresh.
                ToolsGrid.Children.Remove(emptyLabel);

                ToolsScroller.Visibility = Visibility.Visible;
                ToolsTree.DataContext = toolData;
                ToolsTreeItem.ItemsSource = toolData.DataSource[StringTable.GetString39()].DefaultView;
            }
        }

        private void modAddTool_Click(object sender, RoutedEventArgs e) {
            if(selectedBorder != null) {
                selectedBorder.Style = (Style) FindResource(StringTable.GetString244());

                StackPanel panel = (StackPanel) selectedBorder.Child;

                for(int i = 0; i < panel.Children.Count; i++) {
                    if(panel.Children[i].GetType().Name == StringTable.GetString245())
                        ((Button) panel.Children[i]).Visibility = Visibility.Hidden;
                }

                selectedBorder = null;
            }

            ConnectViewPage(ViewState.Summary);
        }

        private void ClearGrids_Click(object sender, RoutedEventArgs e) {
            RootGrid.Children.Clear();
        }

        private void ViewGit_Click(object sender, RoutedEventArgs e) {
            TabsPage tabs = VisualTreeUtil.FindAncestor<TabsPage>(this);

            if(tabs != null)
                tabs.CatalogTab.Focus();
        }

        /// <summary>
        /// Edit, row click and ToolButtonClick share one selection rule: the previously selected
        /// row loses its highlight and hides its buttons, the new row is highlighted, and toolId is
        /// read from the hidden TextBox bound to Id.
        /// </summary>
        private void EditButton_Click(object sender, RoutedEventArgs e) {
            Border border = VisualTreeUtil.FindAncestor<Border>((Control) sender);

            if(selectedBorder == null)
                selectedBorder = border;

            if(selectedBorder != border) {
                selectedBorder.Style = (Style) FindResource(StringTable.GetString244());

                StackPanel oldPanel = (StackPanel) selectedBorder.Child;

                for(int i = 0; i < oldPanel.Children.Count; i++) {
                    if(oldPanel.Children[i].GetType().Name == StringTable.GetString245())
                        ((Button) oldPanel.Children[i]).Visibility = Visibility.Hidden;
                }

                selectedBorder = border;
            }

            selectedBorder.Style = (Style) FindResource(StringTable.GetString246());

            StackPanel panel = selectedBorder.Child as StackPanel;

            for(int i = 0; i < panel.Children.Count; i++) {
                if(panel.Children[i].GetType().Name.ToString() == StringTable.GetString247()) {
                    // Guid's constructor throws on text that is not a valid GUID, so Id must
                    // always bind to a GUID string.
                    toolId = new Guid((panel.Children[i] as TextBox).Text);
                }
            }

            ConnectViewPage(ViewState.Edit);
        }

        private void modTree_MouseDown(object sender, MouseButtonEventArgs e) {
            // Only clicks on the row background or its name open history; clicks that originate on
            // the buttons are left to their own handlers.
            if(e.OriginalSource is Border || e.OriginalSource is TextBlock) {
                Border border = sender as Border;

                if(selectedBorder == null)
                    selectedBorder = border;

                if(selectedBorder != border) {
                    selectedBorder.Style = (Style) FindResource(StringTable.GetString244());

                    StackPanel oldPanel = (StackPanel) selectedBorder.Child;

                    for(int i = 0; i < oldPanel.Children.Count; i++) {
                        if(oldPanel.Children[i].GetType().Name == StringTable.GetString245())
                            ((Button) oldPanel.Children[i]).Visibility = Visibility.Hidden;
                    }

                    selectedBorder = border;
                }

                selectedBorder.Style = (Style) FindResource(StringTable.GetString246());

                StackPanel panel = selectedBorder.Child as StackPanel;

                for(int i = 0; i < panel.Children.Count; i++) {
                    if(panel.Children[i].GetType().Name.ToString() == StringTable.GetString247()) {
                        toolId = new Guid((panel.Children[i] as TextBox).Text);
                    }
                }

                ConnectViewPage(ViewState.History);
            }
        }

        /// <summary>
        /// Shows one side panel at a time. Coming from None the panel is added and its width fixed;
        /// coming from another panel the old one is removed first. Re-entering the same state adds
        /// nothing, so an already shown Edit or History panel is only retargeted through SetToolId.
        /// </summary>
        private void ConnectViewPage(ViewState state) {
            switch(state) {
                case ViewState.Summary:
                    // A new summary view is built on every open, unlike edit and history, which
                    // are reused once created; its callback is removed again when it closes.
                    summaryView = new SummaryView(vehicleId);
                    summaryView.AddCallback(new SummaryView.SummaryCallback(SummaryView_Closed));

                    if(viewState == ViewState.None)
                        ConnectDataGrid(summaryView, true);
                    else if(viewState == ViewState.History || viewState == ViewState.Edit) {
                        RemoveMainPanelControl();
                        ConnectDataGrid(summaryView, false);
                    }

                    viewState = ViewState.Summary;

                    break;

                case ViewState.Edit:

                    if(editView == null) {
                        editView = new EditView(vehicleId, toolId);

                        editView.Saved += new EditView.EditCallback(EditView_Closed);
                    }
                    else
                        editView.LoadTool(toolId);

                    if(viewState == ViewState.None)
                        ConnectDataGrid(editView, true);
                    else if(viewState == ViewState.Summary || viewState == ViewState.History) {
                        RemoveMainPanelControl();
                        ConnectDataGrid(editView, false);
                    }

                    viewState = ViewState.Edit;

                    break;

                case ViewState.History:

                    if(historyView == null) {
                        historyView = new HistoryView(vehicleId, toolId);

                        historyView.SetCallback(new HistoryView.HistoryCallback(HistoryView_Closed));
                    }
                    else
                        historyView.SetToolId(toolId);

                    if(viewState == ViewState.None)
                        ConnectDataGrid(historyView, true);
                    else if(viewState == ViewState.Summary || viewState == ViewState.Edit) {
                        RemoveMainPanelControl();
                        ConnectDataGrid(historyView, false);
                    }

                    viewState = ViewState.History;

                    break;
            }
        }

        /// <summary>
        /// A close whose source text contains the string table marker switches to the edit panel
        /// for the same tool; any other close removes the panel and clears the row highlight, which
        /// requires selectedBorder to be set.
        /// </summary>
        private void HistoryView_Closed(object sender, RoutedEventArgs e) {
            if(e.OriginalSource.ToString().Contains(StringTable.GetString248()))
                ConnectViewPage(ViewState.Edit);
            else {
                RemoveMainPanelControl();

                selectedBorder.Style = (Style) FindResource(StringTable.GetString244());

                StackPanel panel = (StackPanel) selectedBorder.Child;

                for(int i = 0; i < panel.Children.Count; i++) {
                    if(panel.Children[i].GetType().Name == StringTable.GetString245())
                        ((Button) panel.Children[i]).Visibility = Visibility.Hidden;
                }

                selectedBorder = null;
            }
        }

        private void SummaryView_Closed(object sender, RoutedEventArgs e) {
            RemoveMainPanelControl();

            // Closes whose source contains this marker skip the reload, so the list is re-read
            // only when the panel may have changed data.
            if(!e.OriginalSource.ToString().Contains(StringTable.GetString249()))
                RefreshDataGrid();

            summaryView.RemoveCallback(new SummaryView.SummaryCallback(SummaryView_Closed));
        }

        private void EditView_Closed(object sender, RoutedEventArgs e) {
            if(!e.OriginalSource.ToString().Contains(StringTable.GetString249()))
                RefreshDataGrid();

            // After editing the user is returned to the history panel of the same tool.
            ConnectViewPage(ViewState.History);
        }

        /// <summary>
        /// Adds the input control to the main user control panel.
        /// </summary>
        /// <param name="control">Control to add to the main user control panel</param>
        /// <param name="firstOpen">Is this the first time a control has been added to this main window?</param>
        private void ConnectDataGrid(UserControl control, bool firstOpen) {
            control.VerticalAlignment = VerticalAlignment.Stretch;
            // The panel sits in column 1 to the right of the tree, which lives in column 0.
            control.HorizontalAlignment = HorizontalAlignment.Right;

            control.Name = StringTable.GetString250();

            control.SetValue(DockPanel.DockProperty, Dock.Top);
            control.SetValue(Grid.ColumnProperty, 1);
            ToolsGrid.Children.Add(control);

            // Width is fixed only on the first open; later swaps reuse the layout already set.
            if(firstOpen)
                DataGridLayout.FixDataGridWidth(this, control);
        }

        private void RemoveButton_Click(object sender, RoutedEventArgs e) {
            ConfirmDialog dialog = new ConfirmDialog();

            bool confirmed = dialog.Confirm();

            if(confirmed) {
                // Reads the id by position: child 3 of the row's StackPanel is the hidden Id
                // TextBox in ToolTemplate, so reordering the template breaks this.
                StackPanel panel = VisualTreeHelper.GetParent((Button) sender) as StackPanel;

                Guid removedId = new Guid(((TextBox) panel.Children[3]).Text);

                // If the removed tool is the one whose panel is open, the panel is closed first so
                // it doesn't show a deleted record.
                if(toolId == removedId) {
                    RemoveMainPanelControl();
                }

                repository.Delete(removedId);

                RefreshDataGrid();
            }
        }

        /// <summary>
        /// Walks ToolsGrid from the last child down and removes every child except the scroller
        /// type named by the string table and the empty-state label, leaving only the tree and
        /// placeholder behind. The do-while assumes at least one child, since with zero children
        /// the first index read is -1 and throws.
        /// </summary>
        private void RemoveMainPanelControl() {
            int i = ToolsGrid.Children.Count;

            do {
                i--;

                if(ToolsGrid.Children[i].GetType().Name != StringTable.GetString251() && ToolsGrid.Children[i] != emptyLabel) {
                    ToolsGrid.Children.RemoveAt(i);
                }
            }
            while(i > 0);

            // Resetting to None lets the next ConnectViewPage treat the panel as freshly opened
            // and pass firstOpen as true.
            viewState = ViewState.None;
        }

        /// <summary>
        /// Hovering reveals the row's buttons; the selected row keeps its selected style while
        /// others get the hover style.
        /// </summary>
        private void modTree_MouseEnter(object sender, MouseEventArgs e) {
            Border border = e.OriginalSource as Border;

            if(border != selectedBorder)
                border.Style = (Style) FindResource(StringTable.GetString244());

            StackPanel panel = (StackPanel) border.Child;

            for(int i = 0; i < panel.Children.Count; i++) {
                if(panel.Children[i].GetType().Name == StringTable.GetString245()) {
                    ((Button) panel.Children[i]).Visibility = Visibility.Visible;
                }
            }
        }

        private void modTree_MouseLeave(object sender, MouseEventArgs e) {
            Border border = e.OriginalSource as Border;

            // The selected row keeps its style and visible buttons when the pointer leaves.
            if(border != selectedBorder) {
                border.Style = null;

                StackPanel panel = (StackPanel) border.Child;

                for(int i = 0; i < panel.Children.Count; i++) {
                    if(panel.Children[i].GetType().Name == StringTable.GetString245()) {
                        ((Button) panel.Children[i]).Visibility = Visibility.Hidden;
                    }
                }
            }
        }

        private void ToolButtonClick(object sender, MouseButtonEventArgs e) {
            Border border = VisualTreeUtil.FindAncestor<Border>((Control) sender);

            if(selectedBorder == null)
                selectedBorder = border;

            if(selectedBorder != border) {
                selectedBorder.Style = (Style) FindResource(StringTable.GetString244());

                StackPanel oldPanel = (StackPanel) selectedBorder.Child;

                for(int i = 0; i < oldPanel.Children.Count; i++) {
                    if(oldPanel.Children[i].GetType().Name == StringTable.GetString245())
                        ((Button) oldPanel.Children[i]).Visibility = Visibility.Hidden;
                }

                selectedBorder = border;
            }

            selectedBorder.Style = (Style) FindResource(StringTable.GetString246());

            StackPanel panel = selectedBorder.Child as StackPanel;

            for(int i = 0; i < panel.Children.Count; i++) {
                if(panel.Children[i].GetType().Name.ToString() == StringTable.GetString247()) {
                    toolId = new Guid((panel.Children[i] as TextBox).Text);
                }
            }

            // Without a stored selection the method stops after highlighting the row, and no panel
            // is opened.
            string selection = SelectionStore.GetSelection();

            if(selection == null) {
                return;
            }

            SelectionStore.SaveSelection(selection, vehicleId, toolId);

            // From None, Summary or History the history panel is shown; an open edit panel stays
            // on edit for the new tool.
            if(viewState == ViewState.None || viewState == ViewState.Summary) {
                ConnectViewPage(ViewState.History);
            }
            else if(viewState == ViewState.History) {
                ConnectViewPage(ViewState.History);
            }
            else if(viewState == ViewState.Edit) {
                ConnectViewPage(ViewState.Edit);
            }
        }

        private enum ViewState {
            Summary,
            Edit,
            History,
            /// <summary>
            /// None means no side panel is attached to ToolsGrid.
            /// </summary>
            None
        }
    }
}
