/*
 * Records one part purchase for a vehicle. The constructor binds a new Part as DataContext, so
 * most fields are read back through it, and fills the subsystem list. Picking a subsystem either
 * loads its part names into the part list or, when there are none, switches to the typed-name box.
 * Saving checks validation and prices, writes the record through PartsData, stores the part type
 * id and raises PartAdded, which closing also raises without saving.
 */
using System;
using App.Data;
using WpfShopTracker.Model;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

namespace App.Tabs
{
    /// <summary>
    /// Interaction logic for PartEntryControl.xaml
    /// </summary>
    public partial class PartEntryControl : UserControl
    {
        /// <summary>
        /// Passed to every conflict check and save, so it must be set before saving.
        /// </summary>
        string vehicleName;
        /// <summary>
        /// Bound object behind the form; the save reads the manufacturer, prices, description and
        /// other inputs from it.
        /// </summary>
        Part part;
        /// <summary>
        /// Part names for the current subsystem, with the prompt entry added at index 0 when the
        /// list is not empty.
        /// </summary>
        List<string> partNames;
        /// <summary>
        /// Backing delegate for PartAdded; it is raised by both the close and save buttons.
        /// </summary>
        SavedHandler savedHandler;
        /// <summary>
        /// Only assigned by a completed save, so handlers can use it to see whether a part was
        /// stored.
        /// </summary>
        Guid partId;

        public PartEntryControl(string vehicleName)
        {
            InitializeComponent();
            this.vehicleName = vehicleName;
            part = new Part();
            DataContext = part;
            SubsystemComboBox.ItemsSource = PartsData.GetSubsystems();
            // The typed-name box stays disabled until a subsystem with no parts or the new-part
            // entry is chosen.
            NewPartNameTextBox.IsEnabled = false;
        }

        public delegate void SavedHandler(object sender, RoutedEventArgs e);

        public event SavedHandler PartAdded
        {
            add { savedHandler += value; }
            remove { savedHandler -= value; }
        }

        public Guid PartId
        {
            get { return partId; }
        }

        public string VehicleName
        {
            get { return vehicleName; }
            set { vehicleName = value; }
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // Raising with no subscribers would throw, hence the null check.
            if (savedHandler != null)
                savedHandler(sender, e);
        }

        private void SubsystemComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Skips events that arrive before initialization finishes and ones where the selection
            // was cleared.
            if (!IsInitialized || SubsystemComboBox.SelectedValue == null) 
                return;
            // Picking the StringTable.GetString2 entry changes nothing, so the previous subsystem
            // and part list stay in place.
            if (SubsystemComboBox.SelectedValue.ToString() != StringTable.GetString2())
            {
                part.SelectedSubsystem = SubsystemComboBox.SelectedValue.ToString();
                partNames = PartsData.GetPartTypeNames(part.SelectedSubsystem);
                if (partNames.Count == 0)
                {
                    PartComboBox.Visibility = Visibility.Hidden;
                    NewPartNameTextBox.Visibility = Visibility.Visible;
                    NewPartNameTextBox.IsEnabled = true;
                    NewPartNameTextBox.Focus();
                    return;
                }
                // The entry at index 0 is the one the save check in SaveButton_Click treats as "no part
                // chosen".
                partNames.Insert(0, StringTable.GetString662());
                PartComboBox.ItemsSource = partNames;
                PartComboBox.IsEnabled = true;
                PartComboBox.Visibility = Visibility.Visible;
                NewPartNameTextBox.Visibility = Visibility.Hidden;
            }
        }

        private void PartComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!this.IsInitialized || PartComboBox.SelectedValue == null) 
                return;
            // Any entry whose text contains the GetString663 text means the user wants to type a
            // new name rather than pick one.
            bool isNewPart = PartComboBox.SelectedValue.ToString().Contains(StringTable.GetString663());
            if (isNewPart)
            {
                NewPartNameTextBox.Visibility = Visibility.Visible;
                PartComboBox.Visibility = Visibility.Hidden;
                NewPartNameTextBox.IsEnabled = true;
                NewPartNameTextBox.Focus();
                return;
            }
            // Choosing an existing part discards any typed name and moves the user on to the
            // manufacturer field.
            NewPartNameTextBox.Clear();
            ManufacturerTextBox.Focus();
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            if (Validation.GetHasError(NewPartNameTextBox) || Validation.GetHasError(PurchasePriceTextBox) || Validation.GetHasError(LaborPriceTextBox) || Validation.GetHasError(WarrantyLengthTextBox) || Validation.GetHasError(OdometerTextBox) || Validation.GetHasError(PurchaseDatePicker) || Validation.GetHasError(RetailerTextBox) || Validation.GetHasError(QuantityTextBox) || Validation.GetHasError(ManufacturerPartIdTextBox) || Validation.GetHasError(ManufacturerTextBox) || Validation.GetHasError(WarrantyLengthInputTextBox))
                return;
            // Saving needs either a real list entry or a typed name; a subsystem with no parts
            // leaves the list empty, so only the typed name counts there.
            if (PartComboBox.SelectedValue == null && NewPartNameTextBox.Text == StringTable.GetString2())
                return;
            // The prompt entry is still selected and no name was typed.
            if (PartComboBox.SelectedValue != null && PartComboBox.SelectedValue.ToString() == StringTable.GetString662() && NewPartNameTextBox.Text == StringTable.GetString2())
                return;
            // Price text that is not a number stops the save like a validation error.
            decimal purchasePrice, laborPrice;
            if (!decimal.TryParse(part.PurchasePrice, out purchasePrice) || !decimal.TryParse(part.LaborPrice, out laborPrice))
                return;

            // A warranty text equal to GetString2 is saved as null.
            var warrantyText = WarrantyComboBox.Text == StringTable.GetString2() ? null : WarrantyComboBox.Text;

            // Uses the bound selection when present, else the list's selected value.
            string partName = part.SelectedPart != null ? part.SelectedPart : PartComboBox.SelectedValue.ToString();

            // On a kind conflict the user must confirm. Declining returns without saving, setting
            // PartId or raising PartAdded. Confirming saves through SaveRecordWithGuid with
            // Guid.Empty.
            if (PartsData.HasKindConflict(partName, part.SelectedSubsystem, vehicleName, true))
            {
                ConfirmDialog dialog = new ConfirmDialog();
                bool confirmed = dialog.Confirm();
                if (!confirmed)
                    return;

                PartsData.SaveRecordWithGuid(partName, part.SelectedSubsystem, vehicleName, part.Manufacturer, purchasePrice, laborPrice, PurchaseDatePicker.Value, part.WarrantyLength, part.Description, warrantyText, part.OdometerReading, part.Quantity, null, part.ManufPartID, Guid.Empty, part.Retailer, 0);
            }
            else
                PartsData.SaveFullRecord(partName, part.SelectedSubsystem, vehicleName, part.Manufacturer, purchasePrice, laborPrice, PurchaseDatePicker.Value, part.WarrantyLength, part.Description, warrantyText, part.OdometerReading, part.Quantity, null, part.ManufPartID, null, part.Retailer, 0);
            // Looked up by name and subsystem after either save path, before handlers are told.
            partId = PartsData.GetPartTypeId(partName, part.SelectedSubsystem);

            if (savedHandler != null)
                savedHandler(sender, e);
        }

        private void NewPartNameTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // While the list has items, typing a name disables it and clearing the name enables it
            // again.
            if (PartComboBox.Items.Count > 0)
                PartComboBox.IsEnabled = NewPartNameTextBox.Text.Length <= 0;
        }

        private void WarrantyComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (WarrantyComboBox.SelectedValue != null)
            {
                // Only the GetString110 choice shows the length input. Any other choice collapses
                // it, and a null selection leaves it as it was.
                if (WarrantyComboBox.SelectedValue.ToString() == StringTable.GetString110())
                {
                    WarrantyLengthInputTextBox.Visibility = Visibility.Visible;
                    WarrantyLengthLabel.Visibility = Visibility.Visible;
                    WarrantyLengthInputTextBox.Focus();
                    return;
                }
                WarrantyLengthInputTextBox.Visibility = Visibility.Collapsed;
                WarrantyLengthLabel.Visibility=Visibility.Collapsed;
            }
        }

        private void WarrantyLengthInputTextBox_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter in the length box runs the whole save path, validation checks included.
            if (e.Key == System.Windows.Input.Key.Return)
                SaveButton_Click(sender, e);
        }
    }
}
