/*
 * A user control for editing one tool that belongs to a named vehicle. The constructor builds a
 * Tool from the tool id and the vehicle name and binds it as the DataContext, and LoadTool reloads
 * that same object. Saving checks the input controls for validation errors, parses the price,
 * writes every field through PartsData.UpdateTool, and then raises Saved. Pressing Enter on the
 * save button takes the same path. Saved and BasicEvent_Fire share the single delegate field
 * Handler.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using WpfShopTracker.Model;

namespace App.Data
{
    /// <summary>
    /// Interaction logic for ToolWindow.xaml
    /// </summary>
    public partial class EditView : UserControl
    {
        public delegate void EditCallback(object sender, System.Windows.RoutedEventArgs e);
        /// <summary>
        /// Holds all Saved subscribers combined into one delegate. It is null when nobody has
        /// subscribed, which is why every call through it is guarded.
        /// </summary>
        private EditCallback Handler;

        public string VehicleName { get; set; }
        private WpfShopTracker.Model.Tool  ToolObject { get; set; }
        
        #region Event handlers
        public event EditCallback Saved
        {
            // Delegate.Combine with a null Handler simply returns the new delegate.
            // Delegate.Remove leaves Handler unchanged when the delegate was never added.
            add { this.Handler = (EditCallback)System.Delegate.Combine(Handler, value); }
            remove { this.Handler = (EditCallback)System.Delegate.Remove(Handler, value); }
        }
       #endregion
        /// <summary>
        /// The Tool built from the tool id and the vehicle name becomes the DataContext, so the input
        /// boxes bind to ToolObject.
        /// </summary>
        public EditView(string vehicleName, System.Guid toolId)
        {
            InitializeComponent();
            VehicleName = vehicleName;
            ToolObject = new WpfShopTracker.Model.Tool(toolId, VehicleName);
            // DataContext is set after ToolObject exists, so the bindings attach to the object
            // that LoadTool later refreshes in place.
            this.DataContext = ToolObject;
        }
        #region public methods
        public void LoadTool(System.Guid toolId)
        {
           
            // Reloads data into the existing ToolObject rather than replacing it, so the
            // DataContext and its bindings stay valid.
            ToolObject.SortToolData(toolId, VehicleName);
            nameBox.Focus();
        }
        public System.Guid GetToolId()
        {
            return this.ToolObject.Id;
        }
        #endregion
        #region event firing
        private void BasicEvent_Fire(object sender, RoutedEventArgs e)
        {
            if (Handler != null)
              {
                 Handler(sender, e);
              }
        }
        #endregion
        private void BasicEvent_Saved(object sender, System.Windows.RoutedEventArgs e)
        {
            // If any input control has a validation error, the save is abandoned silently, with no
            // message and no event.
            if (Validation.GetHasError(nameBox) || Validation.GetHasError(manufacturerBox) || Validation.GetHasError(retailerBox)
                   || Validation.GetHasError(manufIdBox) 
                    || Validation.GetHasError(priceBox)
                    || Validation.GetHasError(purchaseDatePicker) || Validation.GetHasError(calibratedDatePicker)
                    || Validation.GetHasError(commentsBox)
              )
            {
                return;
            }
            // Price is kept as text on the tool and turned into a decimal only here; text that
            // does not parse stops the save like a validation error.
            decimal price;
            if (!decimal.TryParse(ToolObject.Price, out price))
                return;
            // The update runs before Saved is raised. If UpdateTool throws, the exception
            // propagates and subscribers are not notified.
            PartsData.UpdateTool(ToolObject.Id, ToolObject.Name, VehicleName, ToolObject.Manufacturer, ToolObject.ManufID,
                                         ToolObject.Retailer, price, ToolObject.PurchaseDate, ToolObject.LastCalibratedDate, ToolObject.Warranty, ToolObject.Comments, Guid.Empty );

            if (Handler != null)
            {
                Handler(sender, e);
            }
        }
        private void BasicEvent_Loaded(object sender, RoutedEventArgs e)
        {
            nameBox.Focus();
        }
        private void btnSave_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter on the save button is treated exactly like a save click.
            if (e.Key == System.Windows.Input.Key.Return)
            {
                BasicEvent_Saved(sender, e);
            }
        }
    }
}
