/*
 * A user control for registering a new vehicle. The constructor takes the NewVehicle resource
 * "nvi" bound to the form, disables the model and trim controls, and fills manufacturerCombo with
 * the years 2010 down to 1888. Choosing a manufacturer loads a model list ending in a custom-entry
 * row. Choosing a model loads the trims matching that model. Picking the custom-entry label swaps
 * a combo for a free-text box. The save handler checks validation, required fields and the
 * odometer order, then calls StoreData to insert the vehicle, its attributes and its photos, and
 * finally raises VehicleSaved with a D.ServiceRecord. The close button raises Closed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Converters;
using WpfShopTracker.Entities;
using WpfShopTracker.Model;
using Utility;
using App.Data;
using App.Views;
using DataSetAdapters;
using DataAccess;
using WpfShopTracker.Properties;
using WpfShopTracker.Labels;

namespace App.Tabs
{
    /// <summary>
    /// Interaction logic for WindowRegisterVehicle.xaml
    /// </summary>
    /// 
    public partial class VehicleEditor : UserControl
    {
        public delegate void VehicleClosedHandler(object sender, System.Windows.RoutedEventArgs e);
        public delegate void VehicleSavedHandler(object sender, D.ServiceRecord e);
        /// <summary>
        /// Subscribers of VehicleSaved and Closed, each combined into one delegate and null when
        /// there are none.
        /// </summary>
        private VehicleSavedHandler Handler;
        private VehicleClosedHandler CEHandler;
        /// <summary>
        /// Filled in by the selection handlers as the user picks each level.
        /// </summary>
        private string SelectedMake;
        private string SelectedModel;
        private string SelectedTrim;
        /// <summary>
        /// Taken from the XAML resource "nvi" in the constructor. It carries the name, odometer,
        /// VIN, colour, price and trim values that the save path reads.
        /// </summary>
        private NewVehicle NewVehicleObject;

        #region Event handlers
        public event VehicleSavedHandler VehicleSaved
        {
            add { this.Handler = (VehicleSavedHandler)System.Delegate.Combine(Handler, value); }
            remove { this.Handler = (VehicleSavedHandler)System.Delegate.Remove(Handler, value); }
        }
        /// <summary>
        /// Raised by closeButton's click and passes the routed event args through unchanged.
        /// </summary>
        public event VehicleClosedHandler Closed
        {
            add { this.CEHandler = (VehicleClosedHandler)System.Delegate.Combine(CEHandler, value); }
            remove { this.CEHandler = (VehicleClosedHandler)System.Delegate.Remove(CEHandler, value); }
        }
        #endregion
        #region Misc Data
        /// <summary>
        /// cars is the DataContext of manufacturerCombo. lookupAdapter is shared by the constructor
        /// and the selection handlers for every lookup query.
        /// </summary>
        TypedDataSet cars = new TypedDataSet();
        LookupTableAdapter lookupAdapter = new LookupTableAdapter();
        #endregion

        public VehicleEditor()
        {
            InitializeComponent();
            // This must follow InitializeComponent because the resource is defined in the XAML.
            // FindResource throws if the key is missing.
            NewVehicleObject = (NewVehicle)(this.FindResource("nvi"));
            // Model, trim and trim input stay disabled until the level above them has a selection,
            // and the status label stays hidden until there is a message to show.
            modelCombo.IsEnabled = false;
            trimCombo.IsEnabled = false;
            trimInputBox.IsEnabled = false;
            statusLabel.Visibility = Visibility.Hidden;
            TypedDataSet.LookupTable dt = new TypedDataSet.LookupTable();
            lookupAdapter.Fill(dt);
            manufacturerCombo.DataContext = cars;
            List<int> YearSource = new List<int>();

            // The loop runs while count > 1887, so the last value added is 1888. That gives 123
            // entries, newest first.
            for (int count = 2010; count > 1887; count--)
            {
                YearSource.Add(count);
            }
            manufacturerCombo.ItemsSource = YearSource;
        }
        /// <summary>
        /// Fire on when form is loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetMake_Loaded(object sender, RoutedEventArgs e)
        {
            nameBox.Focus();
        }
        /// <summary>
        /// Finish loading the trim list based on the model the user selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetModel_Loaded(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged can fire while InitializeComponent is still building the control.
            // Returning early keeps the handler from touching controls that are not ready yet.
            if (!IsInitialized)
            {
                return;
            }
            // Clearing the model also clears the trim selection and disables both trim controls,
            // so a trim can never outlive its model.
            if (modelCombo.SelectedValue == null || modelCombo.SelectedValue.ToString() == System.String.Empty)
            {
                trimCombo.SelectedValue = System.String.Empty;
                trimCombo.IsEnabled = false;
                trimInputBox.IsEnabled = false;
                return;
            }
            // Choosing the custom-entry label hides both combos and shows free-text boxes for
            // model and trim. SelectedModel is left unchanged, and StoreData later reads
            // modelTextBox instead.
            if ( modelCombo.SelectedValue.ToString() == Acceptors.GetLabel(Acceptors.Manager.customEntry))
            {
                modelCombo.Visibility = Visibility.Collapsed;
                modelTextBox.Visibility = Visibility.Visible;
                trimCombo.Visibility = Visibility.Collapsed;
                trimTextBox.Visibility = Visibility.Visible;
                trimInputBox.IsEnabled = true;
                modelTextBox.Focus();
                return;
            }
            SelectedModel = modelCombo.SelectedValue.ToString();
        
            TypedDataSet.LookupTable TrimSource = new TypedDataSet.LookupTable();
            // Single quotes are doubled so that a model name containing one stays inside the
            // N'...' literal. For example, O'Brien becomes N'O''Brien'.
            lookupAdapter.Fill(TrimSource, 2, "Model = N'" + SelectedModel.Replace("'", "''") + "'");
            // Appends a four-column row whose third column holds the custom-entry label, giving
            // the user a way to type a trim that is not listed.
            TrimSource.Rows.Add(new object[] { System.String.Empty, System.String.Empty, Acceptors.GetLabel(Acceptors.Manager.customEntry), System.String.Empty });
            trimCombo.ItemsSource = TrimSource;
            trimCombo.IsEnabled = true;
        }
        private void Get_Trim(object sender, SelectionChangedEventArgs e)
        {
            if (!this.IsInitialized)
            {
                return;
            }
            // An empty trim selection clears and disables trimInputBox.
            if (trimCombo.SelectedValue == null || trimCombo.SelectedValue.ToString() == System.String.Empty)
            {
                trimInputBox.Text = System.String.Empty;
                trimInputBox.IsEnabled = false;
                return;
            }


            // The custom-entry label switches only the trim to a free-text box, since the model
            // has already been chosen.
            if (trimCombo.SelectedValue.ToString() == Acceptors.GetLabel( Acceptors.Manager.customEntry))
            {
                trimCombo.Visibility = Visibility.Collapsed;
                trimTextBox.Visibility = Visibility.Visible;
                trimInputBox.IsEnabled = true;
                trimTextBox.Focus();
                return;
            }
            SelectedTrim = trimCombo.SelectedValue.ToString();
            trimInputBox.IsEnabled = true;
            trimInputBox.Focus();
        }
        /// <summary>
        ///  Finished fetching new vehicle data. Everything should be set by the user; the vehicle data is stored
        ///  and passed out of the VehicleSaved event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtGetVehicleData_VehicleDataSaved(object sender, System.Windows.RoutedEventArgs e)
        {
            // Any validation error on the listed controls shows the generic message from
            // GetString603 and stops the save. ValidateCompleteEntry adds nothing here, because it
            // returns true.
            if (Validation.GetHasError(nameBox) || Validation.GetHasError(trimInputBox) || Validation.GetHasError(odometerBox) 
                   || Validation.GetHasError(retailerBox)  || 
                   Validation.GetHasError(priceBox) || Validation.GetHasError(warrantyBox) || Validation.GetHasError(commentsBox)
                   || Validation.GetHasError(trimTextBox) || Validation.GetHasError(modelTextBox) || !ValidateCompleteEntry())  
            {
                statusLabel.Content = StringTable.GetString603();
                statusLabel.Visibility = Visibility.Visible;
                return;
            }
            // Model counts as given when modelTextBox has text or when modelCombo holds a value
            // other than the custom label. For example, the custom label selected with an empty
            // text box gives false.
            bool ModelOk;
            if (modelTextBox.Text != System.String.Empty)
            {
                ModelOk = true;
            }
            else
            {
                if (modelCombo.SelectedValue != null)
                {
                    if (modelCombo.SelectedValue.ToString() != Acceptors.GetLabel(Acceptors.Manager.customEntry))
                    {
                        ModelOk = true;
                    }
                    else
                    {
                        ModelOk = false;
                    }
                }
                else
                {
                    ModelOk = false;
                }
            }
            // Trim follows the same rule as model, using trimTextBox and trimCombo.
            bool TrimOk;
            if (trimTextBox.Text != System.String.Empty)
            {
                TrimOk = true;
            }
            else
            {
                if (trimCombo.SelectedValue != null)
                {
                    if (trimCombo.SelectedValue.ToString() != Acceptors.GetLabel(Acceptors.Manager.customEntry))
                    {
                        TrimOk = true;
                    }
                    else
                    {
                        TrimOk = false;
                    }
                }
                else
                {
                    TrimOk = false;
                }
            }

            // Name, manufacturer, model, trim and odometer text are all required. Missing any of
            // them shows the newveh36 message.
            if (NewVehicleObject.Name == System.String.Empty
                || manufacturerCombo.SelectedValue == null
                || ModelOk == false
                || TrimOk == false
                || odometerBox.Text == System.String.Empty
                )
            {
                statusLabel.Content = LabelSwitch.GetLabel( LabelSwitch.Manager.newveh36);
                statusLabel.Visibility = Visibility.Visible;
                return;
            }

            // The current odometer may not be lower than the odometer at purchase. For example, a
            // current reading of 5000 against a purchase reading of 12000 shows the regveh4
            // message.
            if ((Convert.ToUInt32(NewVehicleObject.CurrentOdometer) < (Convert.ToUInt32(NewVehicleObject.PurchaseOdometer))))
            {
                statusLabel.Content = LabelSwitch.GetLabel(LabelSwitch.Manager.regveh4);
                statusLabel.Visibility = Visibility.Visible;
                return;
            }
            try
            {
               StoreData();
            }
            catch (Exception exc)
            {
                // The store-failure message is shown when the exception text contains
                // DataStoreMessageTest; any other error shows its own message. Either way the
                // vehicle is not reported as saved.
                if (exc.ToString().Contains(MaintenanceConstants.DataStoreMessageTest))
                {
                    statusLabel.Content = LabelSwitch.GetLabel(LabelSwitch.Manager.regveh5);
                    statusLabel.Visibility = Visibility.Visible;
                    return;
                }
                statusLabel.Content = exc.Message;
                statusLabel.Visibility = Visibility.Visible;
                return;
            }
            // This point is reached only when StoreData finished without throwing, so the stale
            // status message is hidden.
            statusLabel.Visibility = Visibility.Hidden;
            D.ServiceRecord record = new D.ServiceRecord();
            record.Name = NewVehicleObject.Name;
            record.Odometer = Convert.ToInt32(NewVehicleObject.CurrentOdometer);
            // Without a chosen purchase date, the record uses today's date.
            if (purchaseDatePicker.Value != null)
            {
                record.PurchaseDate = (DateTime)purchaseDatePicker.Value;
            }
            else
            {
                record.PurchaseDate = DateTime.Today;
            }
            // VehicleSaved carries a new record, not NewVehicleObject itself. Subscribers get only
            // the name, the odometer and the purchase date.
            if (Handler != null)
            {
                Handler(sender, record);
            }
        }
        /// <summary>
        /// Returns true in every case, so the save check depends only on the Validation flags.
        /// </summary>
        private bool ValidateCompleteEntry()
        {
            return true;
        }
        private void StoreData()
        {
            // Typed text takes precedence over the combo selection. The ModelOk and TrimOk checks
            // ensure that at least one of the two is usable.
            string model = (modelTextBox.Text == System.String.Empty) ? modelCombo.SelectedValue.ToString() : modelTextBox.Text;
            string trim = (trimTextBox.Text == System.String.Empty) ? trimCombo.SelectedValue.ToString() : trimTextBox.Text;
           
            // The vehicle row is inserted first, and each attribute below is then attached to it
            // by NewVehicleObject.Name. DateTime.Now is passed as the timestamp.
            PartsData.InsertVehicle(NewVehicleObject.Name, model, trim, 
            manufacturerCombo.SelectedValue.ToString(), DateTime.Now, Convert.ToInt32(NewVehicleObject.CurrentOdometer)  );
          
            // Each optional attribute is inserted only when its value is present. Price is
            // compared with 0, so a zero price is not stored.
            if (NewVehicleObject.Trim != null)
            {
                PartsData.InsertAttribute(NewVehicleObject.Name, LabelSwitch.GetLabel( LabelSwitch.Manager.newveh3), LabelSwitch.GetLabel( LabelSwitch.Manager.registerToolLabel17), NewVehicleObject.Trim, null);
            }
            if (NewVehicleObject.VIN != null)
            {
                PartsData.InsertAttribute(NewVehicleObject.Name, LabelSwitch.GetLabel(LabelSwitch.Manager.vin), LabelSwitch.GetLabel(LabelSwitch.Manager.registerToolLabel17), NewVehicleObject.VIN, null);
            }
            if (NewVehicleObject.Color != null)
            {
                PartsData.InsertAttribute(NewVehicleObject.Name, LabelSwitch.GetLabel(LabelSwitch.Manager.newveh35), LabelSwitch.GetLabel(LabelSwitch.Manager.registerToolLabel13), NewVehicleObject.Color, null);
            }
            if (NewVehicleObject.PurchaseOdometer != null)
            {
                PartsData.InsertAttribute(NewVehicleObject.Name, LabelSwitch.GetLabel(LabelSwitch.Manager.newveh37), LabelSwitch.GetLabel(LabelSwitch.Manager.registerToolLabel17), NewVehicleObject.PurchaseOdometer.ToString(), null);
            }
            if (NewVehicleObject.Price != 0)
            {
                PartsData.InsertAttribute(NewVehicleObject.Name, StringTable.GetString613(), LabelSwitch.GetLabel(LabelSwitch.Manager.registerToolLabel17), NewVehicleObject.Price.ToString(), null);
            }
            if (purchaseDatePicker.Value != null)
            {
                // Splitting on a space keeps only the date part of the formatted value. For
                // example, "3/14/2009 12:00:00 AM" becomes "3/14/2009". The exact format follows
                // the current culture.
                PartsData.InsertAttribute(NewVehicleObject.Name, LabelSwitch.GetLabel(LabelSwitch.Manager.newveh38), LabelSwitch.GetLabel(LabelSwitch.Manager.registerToolLabel17), purchaseDatePicker.Value.ToString().Split(' ')[0], null);
            }

            // The return value of StorePhoto is used as a flag. Once any call returns true, each
            // remaining box is still passed to StorePhoto, but with false as the third argument.
            // For example, if morePhotoBox1 returns true, boxes 2 to 6 are called with false.
            bool _wasError = false;
            if (AdminHelper.StorePhoto(photoBox.Text, NewVehicleObject.Name, true))
            {
     
                _wasError = true;
            }
            if (!_wasError)
            {
                _wasError=AdminHelper.StorePhoto(morePhotoBox1.Text, NewVehicleObject.Name, true);
            }
            else
            {
                AdminHelper.StorePhoto(morePhotoBox1.Text, NewVehicleObject.Name, false);
            }
            if (!_wasError)
            {
                _wasError=AdminHelper.StorePhoto(morePhotoBox2.Text, NewVehicleObject.Name, true);
            }
            else
            {
                AdminHelper.StorePhoto(morePhotoBox2.Text, NewVehicleObject.Name, false);
            }
            if (!_wasError)
            {
                _wasError=AdminHelper.StorePhoto(morePhotoBox3.Text, NewVehicleObject.Name, true);
            }
            else
            {
                AdminHelper.StorePhoto(morePhotoBox3.Text, NewVehicleObject.Name, false);
            }
            if (!_wasError)
            {
                _wasError=AdminHelper.StorePhoto(morePhotoBox4.Text, NewVehicleObject.Name, true);
            }
            else
            {
                AdminHelper.StorePhoto(morePhotoBox4.Text, NewVehicleObject.Name, false);
            }
            if (!_wasError)
            {
                _wasError = AdminHelper.StorePhoto(morePhotoBox5.Text, NewVehicleObject.Name, true);
            }
            else
            {
                AdminHelper.StorePhoto(morePhotoBox5.Text, NewVehicleObject.Name, false);
            }
            if (!_wasError)
            {
                _wasError=AdminHelper.StorePhoto(morePhotoBox6.Text, NewVehicleObject.Name, true);
            }
            else
            {
                AdminHelper.StorePhoto(morePhotoBox6.Text, NewVehicleObject.Name, false);
            }
        }
        private void lstBoxVehicleMake_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // This has the same guard against selection events that fire during
            // InitializeComponent.
            if (!this.IsInitialized)
            {
                return;
            }
            if (manufacturerCombo.SelectedValue != null)
            {

                if (manufacturerCombo.SelectedValue.ToString() != System.String.Empty)
                {
                    // FillModels receives only the table, so SelectedMake does not filter this
                    // query.
                    SelectedMake = manufacturerCombo.SelectedValue.ToString();
                    TypedDataSet.LookupTable modelList = new TypedDataSet.LookupTable();
                    lookupAdapter.FillModels(modelList);
                    // The custom-entry label goes in the second column here, while the trim table
                    // puts it in the third.
                    modelList.Rows.Add(new object[] { System.String.Empty, Acceptors.GetLabel(Acceptors.Manager.customEntry), System.String.Empty, System.String.Empty });
                    modelCombo.ItemsSource = modelList;
                    modelCombo.IsEnabled = true;
                }
            }
        }
        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            // Passes the click's sender and args straight to the Closed subscribers.
            if (CEHandler != null)
            {
                CEHandler(sender, e);
            }
        }
        /// <summary>
        /// When SelectPhoto returns null, the box is cleared rather than left with its old text.
        /// </summary>
        private void FillFromSelection(TextBox box)
        {
            string selected = AdminHelper.SelectPhoto();
            if (selected != null)
            {
                box.Text = selected;
                return;
            }
            box.Clear();
        }
        private void BtnPhoto_Click(object sender, RoutedEventArgs e)
        {
            // Each photo button fills its own text box. StoreData later reads those boxes in this
            // same order.
            FillFromSelection(photoBox);
        }
        private void BtnMorePhoto1_Click(object sender, RoutedEventArgs e)
        {
            FillFromSelection(morePhotoBox1);
        }
        private void BtnMorePhoto2_Click(object sender, RoutedEventArgs e)
        {
            FillFromSelection(morePhotoBox2);
        }
        private void BtnMorePhoto3_Click(object sender, RoutedEventArgs e)
        {
            FillFromSelection(morePhotoBox3);
        }
        private void BtnMorePhoto4_Click(object sender, RoutedEventArgs e)
        {
            FillFromSelection(morePhotoBox4);
        }
        private void BtnMorePhoto5_Click(object sender, RoutedEventArgs e)
        {
            FillFromSelection(morePhotoBox5);
        }
        private void BtnMorePhoto6_Click(object sender, RoutedEventArgs e)
        {
            FillFromSelection(morePhotoBox6);
        }
    }
}
