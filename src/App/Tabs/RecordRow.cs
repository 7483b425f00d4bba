/*
 * A WPF user control shows one stored attribute of a vehicle, keyed by the text of KeyLabel and
 * the vehicle id passed to the constructor. EditButton_Click makes the value box, the note box and
 * the active check box editable and swaps in the save button. SaveButton_Click writes them through
 * PartsData.UpdateAttribute with the current time and restores the read-only look.
 * ConfirmButton_Click deletes the attribute once a dialog confirms and raises SaveCompleted, while
 * the mouse handlers restyle the row border and show or hide its buttons.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using App.Data;
using App.Views;
namespace App.Tabs {
    /// <summary>
    /// One attribute of a vehicle: its value, note and active flag, with edit, save and delete.
    /// </summary>
    public partial class RecordRow : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// Set once by the constructor and sent with every PartsData update and delete made from
        /// this row.
        /// </summary>
        string vehicleId;
        
        public RecordRow(string vid) {
            this.vehicleId = vid;
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Raised only after a confirmed delete, with null event data; SaveButton_Click does not
        /// raise it.
        /// </summary>
        public event RoutedEventHandler SaveCompleted;
        
        /// <summary>
        /// Handles the Click event of the ConfirmButton control.
        /// </summary>
        private void ConfirmButton_Click(object sender, System.Windows.RoutedEventArgs e) {
            ConfirmDialog dialog = new ConfirmDialog();
            bool confirmed = dialog.Confirm();
            if (confirmed) {
                // After confirmation, the row's key goes to PartsData.DeleteAttribute with this
                // vehicle id, and subscribers are notified so the owner can refresh.
                PartsData.DeleteAttribute(vehicleId, this.KeyLabel.Content.ToString());
                if (this.SaveCompleted != null) {
                    {
                        this.SaveCompleted(this, null);
                    }
                }
            }
        }
        
        private void RowBorder_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e) {
            System.Windows.Controls.Border oBorder = (e.OriginalSource as System.Windows.Controls.Border);
            // The style is looked up in this control's resources by a StringTable key;
            // RowBorder_MouseLeave undoes it by setting Style to null.
            oBorder.Style = ((Style)(this.FindResource(StringTable.GetString244())));
            // Change Button visibility
            System.Windows.Controls.Grid grid = ((System.Windows.Controls.Grid)(oBorder.Child));
            int gridCount = grid.Children.Count;
            for (int i = 0; (i < gridCount); i = (i + 1)) {
                // Only children whose runtime type name equals the StringTable string and that are
                // currently Hidden become Visible, so a Collapsed button, such as SaveButton
                // outside edit mode, stays collapsed on hover.
                if (((grid.Children[i].GetType().Name == StringTable.GetString245()) && (((System.Windows.Controls.Button)(grid.Children[i])).Visibility == System.Windows.Visibility.Hidden))) {
                    ((System.Windows.Controls.Button)(grid.Children[i])).Visibility = System.Windows.Visibility.Visible;
                }
            }
        }
        
        private void RowBorder_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            System.Windows.Controls.Border oBorder = (e.OriginalSource as System.Windows.Controls.Border);
            // Hide the border
            oBorder.Style = null;
            System.Windows.Controls.Grid grid = ((System.Windows.Controls.Grid)(oBorder.Child));
            // Change Button visibility
            int gridCount = grid.Children.Count;
            for (int i = 0; (i < gridCount); i = (i + 1)) {
                // This mirrors the enter loop: Visible buttons become Hidden, keeping their layout
                // space, and Collapsed ones are left as they are.
                if (((grid.Children[i].GetType().Name == StringTable.GetString245()) 
                            && (((System.Windows.Controls.Button)(grid.Children[i])).Visibility == System.Windows.Visibility.Visible))) {
                    ((System.Windows.Controls.Button)(grid.Children[i])).Visibility = System.Windows.Visibility.Hidden;
                }
            }
        }
        
        private void SaveButton_Click(object sender, System.Windows.RoutedEventArgs e) {
            // Fields with validation errors are not saved
            if (((System.Windows.Controls.Validation.GetHasError(this.ValueBox) == true) 
                        || (System.Windows.Controls.Validation.GetHasError(this.NoteBox) == true))) {
                // Returning here leaves the row in edit mode with SaveButton still showing, so the
                // user can correct the fields and save again.
                return;
            }
            // Save the changes, refresh the display and enable edit button
            PartsData.UpdateAttribute(vehicleId, KeyLabel.Content.ToString(), this.ValueBox.Text, DateTime.Now, ActiveCheck.IsChecked.Value, NoteBox.Text);
            // Refresh the display and enable the border
            ActiveCheck.IsEnabled = false;
            // These read-only settings reverse EditButton_Click step for step, so the two methods
            // must change together for the row to switch cleanly between modes.
            ValueBox.IsReadOnly = true;
            ValueBox.Background = System.Windows.Media.Brushes.Transparent;
            ValueBox.Foreground = System.Windows.Media.Brushes.White;
            NoteBox.Foreground = System.Windows.Media.Brushes.White;
            NoteBox.Background = System.Windows.Media.Brushes.Transparent;
            NoteBox.IsReadOnly = true;
            EditButton.Visibility = System.Windows.Visibility.Visible;
            SaveButton.Visibility = System.Windows.Visibility.Collapsed;
        }
        
        private void EditButton_Click(object sender, System.Windows.RoutedEventArgs e) {
            ActiveCheck.IsEnabled = true;
            ValueBox.IsReadOnly = false;
            ValueBox.Background = System.Windows.Media.Brushes.White;
            ValueBox.Foreground = System.Windows.Media.Brushes.Black;
            NoteBox.Foreground = System.Windows.Media.Brushes.Black;
            NoteBox.Background = System.Windows.Media.Brushes.White;
            NoteBox.IsReadOnly = false;
            // EditButton is collapsed rather than hidden, so the hover loops skip it and cannot
            // show it again while the row is being edited.
            EditButton.Visibility = System.Windows.Visibility.Collapsed;
            SaveButton.Visibility = System.Windows.Visibility.Visible;
            // Set Focus to the value box
            ValueBox.Focus();
        }
    }
}
