/*
 * Shows one vehicle's name and value through bindings to a Vehicle model, and forwards clicks on
 * two images to the owner as events. Clicking the main label swaps the labels for an edit box.
 * Return validates the typed number and saves it as the vehicle's odometer, Escape leaves without
 * saving, and both go back to the label view. LoadVehicle and ShowName also force the label view,
 * so an unfinished edit is dropped when the vehicle changes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace App.Data
{
    /// <summary>
    /// Interaction logic for LocalPhotoControl.xaml
    /// </summary>
    public partial class LocalPhotoControl : UserControl
    {
        public delegate void EditorEventHandler(object sender, RoutedEventArgs e);
        public event EditorEventHandler FirstImageClicked;
        public event EditorEventHandler SecondImageClicked;
        public event EditorEventHandler ValueCommitted;

        /// <summary>
        /// Model shared with the XAML bindings through DataContext; it is set in the constructor,
        /// and the other members dereference it.
        /// </summary>
        private WpfShopTracker.Model.Vehicle Vehicle = null;
        public LocalPhotoControl(List<string> photos, int index)
        {
            InitializeComponent();
            Vehicle = new WpfShopTracker.Model.Vehicle(photos[index], photos.Count, index);
            DataContext = Vehicle;
            // With fewer than two photos both image elements are hidden; Hidden keeps their layout
            // space, unlike Collapsed.
            if (photos.Count < 2)
            {
                FirstImage.Visibility = Visibility.Hidden;
                SecondImage.Visibility = Visibility.Hidden;
            }
        }

        public void LoadVehicle(string name, List<string> photos, int i)
        {
            Vehicle.Current = i;
            Vehicle.Name = name;
            // Only the number of photos is used from the list.
            Vehicle.Size = photos.Count;

            DisplayLabel.Visibility = Visibility.Visible;
            ValueLabel.Visibility = Visibility.Visible;
            EditBox.Visibility = Visibility.Collapsed;
        }

        public void ShowName(string name)
        {
            Vehicle.Name = name;
            DisplayLabel.Visibility = Visibility.Visible;
            ValueLabel.Visibility = Visibility.Visible;
            EditBox.Visibility = Visibility.Collapsed;
        }

        private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Forwards the click unchanged to FirstImageClicked subscribers, if there are any.
            if(FirstImageClicked != null)
            {
                FirstImageClicked(sender, e);
            }
        }

        private void DeleteImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if(SecondImageClicked != null)
            {
                SecondImageClicked(sender, e);
            }
        }

        private void MainLabel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DisplayLabel.Visibility = Visibility.Collapsed;
            ValueLabel.Visibility = Visibility.Hidden;
            EditBox.Visibility = Visibility.Visible;
            EditBox.Focus();
        }

        private void MainTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return && EditBox != null)
            {
                // A binding validation error keeps the edit box open and saves nothing.
                if (Validation.GetHasError(EditBox))
                    return;
                // The lowest accepted value comes from PartsData.CountRows for this vehicle: if it
                // returns 5, typing 3 shows the error box and stays in edit mode, while typing 7
                // is saved.
                int Min_Value = PartsData.CountRows(Vehicle.Name);
                int Text_Value = int.Parse(EditBox.Text);
                if (Text_Value < Min_Value)
                {
                    DataAccess.ErrorMessageBox Error_MessageBox = new DataAccess.ErrorMessageBox(Min_Value);
                    Error_MessageBox.Show();
                    return;
                }
                PartsData.SaveOdometer(Vehicle.Name, int.Parse(EditBox.Text));
                DisplayLabel.Visibility = Visibility.Visible;
                ValueLabel.Visibility = Visibility.Visible;
                EditBox.Visibility = Visibility.Collapsed;

                // Raised only after the save and the return to the label view.
                if (ValueCommitted != null)
                {
                    ValueCommitted(sender, e);
                }
            }
            else if(e.Key == Key.Escape && EditBox != null)
            {
                Vehicle.Name = Vehicle.Name;
                // Escape returns to the label view without calling SaveOdometer.
                DisplayLabel.Visibility = Visibility.Visible;
                ValueLabel.Visibility = Visibility.Visible;
                EditBox.Visibility = Visibility.Collapsed;
            }
        }
    }

    
}
