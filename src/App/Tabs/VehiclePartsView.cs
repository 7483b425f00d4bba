using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace App.Tabs
{
    /// <summary>
    /// Interaction logic for CarControl.xaml
    /// </summary>
    public partial class VehiclePartsView : UserControl
    {
        private Border selectedBorder;     // Current Border control being managed
        private PartEntryControl partEditor;          // New part input control
        private global::App.Data.PartHistoryView historyControl;
        private global::DataAccess.PartDetailsView detailsControl; // Edit part control
        private PhotoPreviewControl photoPreview;
        private string vehicleKey;     // Current vehicle ID
        private Guid selectedItemId;       // Current part or consumable ID

        // Controller objects for managing DataSets
        private global::App.Views.PartData partData = new global::App.Views.PartData();    // Holds current car's part and consumable data
        private global::DataAccess.PartTypeAdapter partTypeAdapter = new global::DataAccess.PartTypeAdapter();
        private global::App.Views.DataStore dataStore = new global::App.Views.DataStore();
        private global::App.Views.DataWriter dataWriter = new global::App.Views.DataWriter();

        // For managing display in the tree
        private enum ViewState
        {
            PartsEditor,  // Input control
            Details,  // Edit part
            History,
            None,
        }
        private ViewState viewState = ViewState.None;

        private Label emptyLabel = new Label();

        /// <summary>
        /// Constructor
        /// </summary>
        public VehiclePartsView(string vehicleKey)
        {
            InitializeComponent();

            // Set up "No parts" section
            emptyLabel.Content = "No parts associated with this vehicle. Click \"Add Part\" below to begin.";
            emptyLabel.HorizontalAlignment = HorizontalAlignment.Center;
            emptyLabel.VerticalAlignment = VerticalAlignment.Center;
            emptyLabel.FontSize = 14;
            emptyLabel.Height = 28;

            this.SetVehicleKey(vehicleKey);
        }

        public string GetVehicleKey()
        {
            return vehicleKey;
        }

        public void SetVehicleKey(string vehicleKey)
        {
            this.vehicleKey = vehicleKey;

            this.RefreshView();
        }

        /// <summary>
        /// Update CarControl interface
        /// </summary>
        private void RefreshView()
        {
            // A view left open for the previous vehicle is closed so the new one starts in the
            // plain parts layout.
            if (viewState != ViewState.None)
            {
                // Incoming vehicle will be loaded in normal configuration
                this.RestoreLayout();
            }

            if (partEditor != null)
            {
                partEditor.VehicleName = vehicleKey;
            }

            if (detailsControl != null)
            {
                detailsControl.SetVehicleId(vehicleKey);
            }

            if (historyControl != null)
            {
                historyControl.SetVehicleId(vehicleKey);
            }

            // The reference is dropped so the next selection builds a preview for the new vehicle.
            // When a view was open, RestoreLayout above has already taken the preview out of the
            // grid.
            if (photoPreview != null)
            {
                photoPreview = null; // Reset when loading another vehicle
            }

            this.LoadParts();
        }

        /// <summary>
        /// Load the part data of the current vehicle and update the display
        /// </summary>
        private void LoadParts()
        {
            // The name is placed inside a quoted filter string.
            string escapedKey = global::App.Data.PartsData.EscapeQuotes(vehicleKey);
            partTypeAdapter.Fill(partData.PartTypes, StringTable.GetString319() + escapedKey + StringTable.GetString495());
            dataStore.FillByPartGuid(partData.PartSubsystems, StringTable.GetString319() + escapedKey + StringTable.GetString495());
            dataWriter.Fill(partData.Parts, StringTable.GetString321() + escapedKey + StringTable.GetString495());

            // With zero rows the scroller, header and total are hidden and the hint label is shown
            // instead.
            if (partData.Parts.Count == 0) // No parts in grid
            {
                partsScroller.Visibility = Visibility.Collapsed;
                partsHeaderLabel.Visibility = Visibility.Collapsed;	// Hide Label containing ScrollViewer grid contents
                // The check keeps emptyLabel from being added twice on repeated reloads. A second
                // add of the same element throws.
                if (!mainGrid.Children.Contains(emptyLabel))
                {
                    mainGrid.Children.Add(emptyLabel);
                }
                totalCostLabel.Visibility = Visibility.Collapsed;	// Hide Label containing costs
            }
            else // Display parts
            {
                // The sum of two column aggregates gives the displayed total. For example, 120.50
                // and 30.00 show 150.50.
                decimal totalCost = (decimal)partData.Parts.Compute(StringTable.GetString665(), null) + (decimal)partData.Parts.Compute(StringTable.GetString666(), null);
                totalCostLabel.Content = StringTable.GetString667() + totalCost.ToString();
                totalCostLabel.Visibility = Visibility.Visible;

                // Remove is harmless when the label is not present.
                mainGrid.Children.Remove(emptyLabel);

                partsScroller.Visibility = Visibility.Visible;
                partsHeaderLabel.Visibility = Visibility.Visible;

                partsTree.DataContext = partData;
                // The tree binds to the default view of one table in partData, so the rows reflect
                // the latest load.
                partsTree.ItemsSource = partData.Tables[StringTable.GetString121()].DefaultView;
            }
        }

        /// <summary>
        /// A new part with the currently loaded vehicle ID
        /// </summary>
        private void AddPartButton_Click(object sender, RoutedEventArgs e)
        {
            // Before the new-part editor opens, any selected row is returned to the normal style
            // and the selection is cleared.
            if (selectedBorder != null)
            {
                selectedBorder.Style = this.FindResource("s_ItemStyle") as Style;

                StackPanel panel = (StackPanel)selectedBorder.Child;

                for (int i = 0; i < panel.Children.Count; i++)
                {
                    if (panel.Children[i].GetType().Name == "Button")
                    {
                        (panel.Children[i] as Button).Visibility = Visibility.Collapsed;
                    }
                }

                // Remove current selection
                selectedBorder = null;
            }

            this.ShowView(ViewState.PartsEditor);
        }

        private void ClearActions(object sender, RoutedEventArgs e)
        {
            actionGrid.Children.Clear();
        }

        /// <summary>
        /// Switch to the catalog tab.
        /// </summary>
        private void SearchButton_Click(object sender, RoutedEventArgs e)
        {
            // Nothing happens if this control is not inside a TabsPage.
            TabsPage tabs = global::D.VisualTreeUtil.FindAncestor<TabsPage>(this);
            if (tabs != null)
            {
                tabs.CatalogTab.Focus();
            }
        }

        /// <summary>
        /// The edit button targets the row that contains it, moves the selection there and opens
        /// the details view.
        /// </summary>
        private void EditPartButton_Click(object sender, RoutedEventArgs e)
        {
            // Get current selection Border
            Border border = global::D.VisualTreeUtil.FindAncestor<Border>((Button)sender);

            // Reset current, uninitialized selection if none is found
            if (selectedBorder == null)
            {
                selectedBorder = border;
            }

            // See if a previous border still exists (i.e., no other vehicle was selected causing a reset)
            // and reset its button visibility
            if (selectedBorder != border)
            {
                selectedBorder.Style = this.FindResource("s_ItemStyle") as Style;

                StackPanel previousPanel = (StackPanel)selectedBorder.Child;

                for (int i = 0; i < previousPanel.Children.Count; i++)
                {
                    if (previousPanel.Children[i].GetType().Name == "Button")
                    {
                        (previousPanel.Children[i] as Button).Visibility = Visibility.Collapsed;
                    }
                }

                selectedBorder = border;
            }

            // Update current Border control style
            selectedBorder.Style = this.FindResource("s_ItemStyleSelected") as Style;

            // Get the part id of the current selection for further editing routines
            StackPanel panel = selectedBorder.Child as StackPanel;
            for (int i = 0; i < panel.Children.Count; i++)
            {
                if (panel.Children[i].GetType().Name.ToString() == "TextBox")
                {
                    // remember to turn this back into A Guid for the Edit controls!
                    selectedItemId = new Guid((panel.Children[i] as TextBox).Text);
                }
            }

            this.ShowView(ViewState.Details);
        }

        private void PartBorder_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // This only reacts when the press lands on the Border itself or its TextBlock. Presses
            // on the row's buttons are handled by their own PreviewMouseLeftButtonDown handlers
            // and must not also open the history.
            if (e.OriginalSource is Border || e.OriginalSource is TextBlock)
            {
                // Get current selection Border
                Border border = sender as Border;

                // Reset current, uninitialized selection if none is found
                if (selectedBorder == null)
                {
                    // With no previous selection the clicked row becomes the selection. The
                    // restyle branch below is then skipped.
                    selectedBorder = border;
                }

                // See if a previous border still exists (i.e., no other vehicle was selected causing a reset)
                // and reset its button visibility
                if (selectedBorder != border)
                {
                    selectedBorder.Style = this.FindResource("s_ItemStyle") as Style;

                    StackPanel previousPanel = (StackPanel)selectedBorder.Child;

                    for (int i = 0; i < previousPanel.Children.Count; i++)
                    {
                        if (previousPanel.Children[i].GetType().Name == "Button")
                        {
                            (previousPanel.Children[i] as Button).Visibility = Visibility.Collapsed;
                        }
                    }

                    selectedBorder = border;
                }

                // Update current Border control style
                selectedBorder.Style = this.FindResource("s_ItemStyleSelected") as Style;

                // Get the part id of the current selection for further editing routines
                StackPanel panel = selectedBorder.Child as StackPanel;
                for (int i = 0; i < panel.Children.Count; i++)
                {
                    if (panel.Children[i].GetType().Name.ToString() == "TextBox")
                    {
                        // remember to turn this back into A Guid for the Edit controls!
                        selectedItemId = new Guid((panel.Children[i] as TextBox).Text);
                    }
                }

                // A plain row click always opens the history view for the chosen part.
                this.ShowView(ViewState.History);
            }
        }

        private void ShowView(ViewState state)
        {
            if (state == ViewState.PartsEditor)
            {
                partEditor = new PartEntryControl(vehicleKey);
                partEditor.PartAdded += new PartEntryControl.SavedHandler(PartEditor_Saved);
                // A control is registered only when it is first added from the empty layout.
                // Switching from another view restores the layout and adds it without registering
                // again.
                if (viewState == ViewState.None)
                {
                    this.AddControl(partEditor, true, 2);
                }
                else if (viewState == ViewState.PartsEditor)
                {
                    // Do nothing, already showing the input control
                }
                else if (viewState == ViewState.History || viewState == ViewState.Details)
                {
                    this.RestoreLayout(); // Restore normal configuration
                    this.AddControl(partEditor, false, 2); // Don't register again, but do show
                }
                // A new part has no photo, so any preview left from a previous selection is
                // removed. Remove is a no-op when the preview is null or not in the grid.
                mainGrid.Children.Remove(photoPreview);
                photoPreview = null;

                viewState = ViewState.PartsEditor;
            }

            else if (state == ViewState.Details)
            {
                // Initialize and display edit part control
                if (detailsControl == null)
                {
                    detailsControl = new global::DataAccess.PartDetailsView(vehicleKey, selectedItemId);
                    detailsControl.SetCallback(new global::DataAccess.PartDetailsView.EditCallback(Details_Saved));
                }
                else
                {
                    detailsControl.SetPartId(selectedItemId);
                }

                // Modify display if required
                if (viewState == ViewState.None)
                {
                    this.AddControl(detailsControl, true, 2);
                }
                else if (viewState == ViewState.Details)
                {
                    // Do nothing, already showing the edit control
                }
                else if (viewState == ViewState.PartsEditor || viewState == ViewState.History)
                {
                    this.RestoreLayout();
                    this.AddControl(detailsControl, false, 2);
                }

                viewState = ViewState.Details;
            }

            else if (state == ViewState.History)
            {
                // Initialize and display history control
                if (historyControl == null)
                {
                    historyControl = new global::App.Data.PartHistoryView(vehicleKey, selectedItemId);
                    historyControl.SetCallback(new global::App.Data.PartHistoryView.HistoryCallback(Editor_Closed));
                }
                else
                {
                    historyControl.SetPartId(selectedItemId);
                }

                // Modify display if required
                if (viewState == ViewState.None)
                {
                    this.AddControl(historyControl, true, 2);
                }
                else if (viewState == ViewState.History)
                {
                    // Do nothing, already showing the history control
                }
                else if (viewState == ViewState.PartsEditor || viewState == ViewState.Details)
                {
                    this.RestoreLayout();
                    this.AddControl(historyControl, false, 2);
                }

                viewState = ViewState.History;
            }

            // Show or hide the photo preview, as appropriate
            if (state != ViewState.PartsEditor && PhotoPreviewControl.PhotoExists(vehicleKey, selectedItemId))
            {
                // The existing preview is reused and pointed at the new id. It is removed before
                // being added again, because adding a child that is already in the collection
                // throws.
                if (photoPreview != null)
                {
                    photoPreview.SetPhotoId(selectedItemId);
                    if (mainGrid.Children.Contains(photoPreview))
                    {
                        mainGrid.Children.Remove(photoPreview);
                    }
                    // Passes false because this instance was already registered when it was
                    // created. The preview uses column 1 and editors use column 2, so both can
                    // show side by side.
                    this.AddControl(photoPreview, false, 1);
                }
                else
                {
                    photoPreview = new PhotoPreviewControl(vehicleKey, selectedItemId);
                    this.AddControl(photoPreview, true, 1);
                }
            }
            else
            {
                mainGrid.Children.Remove(photoPreview);
                photoPreview = null;
            }
        }

        /// <summary>
        /// Wafer control close event handler
        /// </summary>
        private void Editor_Closed(object sender, RoutedEventArgs e)
        {
            // A close raised from the edit close button goes back to Details instead of closing
            // everything.
            if (e.OriginalSource.ToString().Contains("b_Edit_Close"))
            {
                // Go to Details state
                this.ShowView(ViewState.Details);
                return;
            }

            // Restore without modification and revert to Display state
            this.RestoreLayout();

            // selectedBorder must still be set here. It is dereferenced without a check.
            selectedBorder.Style = this.FindResource("s_ItemStyle") as Style;

            StackPanel panel = (StackPanel)selectedBorder.Child;

            for (int i = 0; i < panel.Children.Count; i++)
            {
                if (panel.Children[i].GetType().Name == "Button")
                {
                    (panel.Children[i] as Button).Visibility = Visibility.Collapsed;
                }
            }

            // Remove current selection
            selectedBorder = null;
        }

        /// <summary>
        /// Wafer control save event handler
        /// </summary>
        private void PartEditor_Saved(object sender, RoutedEventArgs e)
        {
            WpfShopTracker.UCMainWindow mainWindow = global::D.VisualTreeUtil.FindAncestor<WpfShopTracker.UCMainWindow>(this);
            mainWindow.bmp.ShowName(vehicleKey);

            // Restore normal configuration
            this.RestoreLayout();

            // Reload part statistics, if applicable
            if (!e.OriginalSource.ToString().Contains("b_Input_Save"))
            {
                this.LoadParts();
            }

            partEditor.PartAdded -= new PartEntryControl.SavedHandler(this.PartEditor_Saved);
        }
        /// <summary>
        /// After a details save the history view is shown again for the same part.
        /// </summary>
        private void Details_Saved(object sender, RoutedEventArgs e)
        {
            WpfShopTracker.UCMainWindow mainWindow = global::D.VisualTreeUtil.FindAncestor<WpfShopTracker.UCMainWindow>(this);
            mainWindow.bmp.ShowName(vehicleKey);

            // Reload part statistics, if applicable
            if (e.OriginalSource.ToString().Contains("b_Edit_Save"))
            {
                this.LoadParts();
            }

            // Show the history control
            this.ShowView(ViewState.History);
        }

        /// <summary>
        /// Display the given control in the main grid
        /// </summary>
        private void AddControl(UserControl control, bool register, int column)
        {
            // The control is stretched vertically and aligned right. The column argument decides
            // whether it sits in column 1 or column 2.
            control.VerticalAlignment = VerticalAlignment.Stretch;
            control.HorizontalAlignment = HorizontalAlignment.Right;
            control.Name = "UggertUggert";

            control.SetValue(DockPanel.DockProperty, Dock.Top);
            control.SetValue(Grid.ColumnProperty, column);

            mainGrid.Children.Add(control);

            // Only the first add of an instance should register it. Callers pass false when
            // re-adding after RestoreLayout.
            if (register)
            {
                global::App.Utilities.DataGridLayout.FixDataGridWidth(this, control);
            }
        }

        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            ConfirmDialog dialog = new ConfirmDialog();

            bool confirmed = dialog.Confirm();

            if (confirmed == true)
            {
                StackPanel panel = System.Windows.Media.VisualTreeHelper.GetParent((Button)sender) as StackPanel;
                // Index 4 is the collapsed ID TextBox, fixed by the template order: TextBlock,
                // History, Edit, Delete, TextBox. Reordering the template changes which child is
                // read. Text that is not a valid Guid makes the constructor throw.
                Guid itemId = new Guid((panel.Children[4] as TextBox).Text);
                // If the part being deleted is the one open in an editor, its panels are torn down
                // first so they don't stay open for a deleted row.
                if (selectedItemId == itemId)
                {
                    this.RestoreLayout();
                }
                dataWriter.Delete(itemId, vehicleKey);
                // The reload is needed to recompute the total and to switch to the empty hint once
                // the last part is gone.
                this.LoadParts();
            }
        }

        private void RestoreLayout()
        {
            // Restore carcontrol's contents back to the available parts
            int index = mainGrid.Children.Count;
            do
            {
                index--;
                if (!(mainGrid.Children[index] is ScrollViewer) &&
                    !(mainGrid.Children[index] is Label))
                {
                    mainGrid.Children.RemoveAt(index);
                }
            } while (index > 0);

            // Every caller that reopens a view relies on this reset. ShowView then treats None as
            // a fresh layout.
            viewState = ViewState.None;
        }

        private void PartBorder_MouseEnter(object sender, MouseEventArgs e)
        {
            // The buttons in the hovered row are shown. The selected row keeps its selected style.
            Border border = e.OriginalSource as Border;

            if (border != selectedBorder)
            {
                border.Style = this.FindResource("s_ItemStyle") as Style;
            }

            StackPanel panel = (StackPanel)border.Child;

            for (int i = 0; i < panel.Children.Count; i++)
            {
                if (panel.Children[i] is Button)
                {
                    (panel.Children[i] as Button).Visibility = Visibility.Visible;
                }
            }
        }

        private void PartBorder_MouseLeave(object sender, MouseEventArgs e)
        {
            Border border = e.OriginalSource as Border;

            // The selected row keeps its buttons and style when the mouse leaves.
            if (border != selectedBorder)
            {
                border.Style = null;

                StackPanel panel = (StackPanel)border.Child;

                for (int i = 0; i < panel.Children.Count; i++)
                {
                    if (panel.Children[i] is Button)
                    {
                        // The edit button goes back to Hidden, not Collapsed, so it keeps its
                        // space and the row width stays stable. This matches the template
                        // defaults.
                        if ((panel.Children[i] as Button).Name == "b_EditPart")
                        {
                            (panel.Children[i] as Button).Visibility = Visibility.Hidden;
                        }
                        else
                        {
                            (panel.Children[i] as Button).Visibility = Visibility.Collapsed;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The history button selects its row the same way as the edit button before deciding which
        /// view to show.
        /// </summary>
        private void HistoryButton_Click(object sender, RoutedEventArgs e)
        {
            // Get current selection Border
            Border border = global::D.VisualTreeUtil.FindAncestor<Border>((Button)sender);

            // Reset current, uninitialized selection if none is found
            if (selectedBorder == null)
            {
                selectedBorder = border;
            }

            // See if a previous border still exists (i.e., no other vehicle was selected causing a reset)
            // and reset its button visibility
            if (selectedBorder != border)
            {
                selectedBorder.Style = this.FindResource("s_ItemStyle") as Style;

                StackPanel previousPanel = (StackPanel)selectedBorder.Child;

                for (int i = 0; i < previousPanel.Children.Count; i++)
                {
                    if (previousPanel.Children[i].GetType().Name == "Button")
                    {
                        (previousPanel.Children[i] as Button).Visibility = Visibility.Collapsed;
                    }
                }

                selectedBorder = border;
            }

            // Update current Border control style
            selectedBorder.Style = this.FindResource("s_ItemStyleSelected") as Style;

            // Get the part id of the current selection for further editing routines
            StackPanel panel = selectedBorder.Child as StackPanel;
            for (int i = 0; i < panel.Children.Count; i++)
            {
                if (panel.Children[i].GetType().Name.ToString() == "TextBox")
                {
                    // remember to turn this back into A Guid for the Edit controls!
                    selectedItemId = new Guid((panel.Children[i] as TextBox).Text);
                }
            }

            // When GetSelection() returns null, nothing is opened and only the selection styling changes.
            string context = global::DataAccess.SelectionStore.GetSelection();
            if (context != null)
            {
                global::DataAccess.SelectionStore.SaveSelection(context, vehicleKey, selectedItemId);
                // The history button keeps an open details view in Details and otherwise shows
                // History.
                if (viewState == ViewState.None || viewState == ViewState.PartsEditor)
                {
                    this.ShowView(ViewState.History);
                }
                else if (viewState == ViewState.History)
                {
                    this.ShowView(ViewState.History);
                }
                else if (viewState == ViewState.Details)
                {
                    this.ShowView(ViewState.Details);
                }
            }
        }
    }
}
