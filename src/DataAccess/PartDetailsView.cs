using System;
using System.Windows;
using System.Windows.Controls;
using App.Data;
using WpfShopTracker.Model;

namespace DataAccess
{
    /// <summary>
    /// The chosen part in a form that saves it.
    /// </summary>
    public partial class PartDetailsView : UserControl
    {
        public delegate void EditCallback(object sender, RoutedEventArgs e);
        private EditCallback handler;
        private string vehicleId;
        private Guid partId;
        private Part part;

        public PartDetailsView(string vehicleId, Guid partId)
        {
            InitializeComponent();
            this.vehicleId = vehicleId;
            SetPartId(partId);
        }

        public void SetCallback(EditCallback callback)
        {
            handler = callback;
        }

        public void SetVehicleId(string vehicleId)
        {
            this.vehicleId = vehicleId;
        }

        public void SetPartId(Guid partId)
        {
            this.partId = partId;
            part = new Part(partId, vehicleId);
            DataContext = part;
        }

        /// <summary>
        /// Saves the part as the new-part form does, then tells the owner, with the button's name
        /// as the source, so that it reloads the parts.
        /// </summary>
        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            decimal purchasePrice, laborPrice;
            if (!decimal.TryParse(part.PurchasePrice, out purchasePrice) || !decimal.TryParse(part.LaborPrice, out laborPrice))
                return;
            PartsData.SaveRecordWithGuid(part.SelectedPart, part.SelectedSubsystem, vehicleId, part.Manufacturer, purchasePrice, laborPrice,
                                         part.DateAcquired, part.WarrantyLength, part.Description, part.CurrentStatus, part.OdometerReading, part.Quantity, part.NextRevision,
                                         part.ManufPartID, part.PhotoGuid, part.Retailer, 0);
            CloseButton_Click(sender, e);
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            if (handler != null)
            {
                handler(this, new RoutedEventArgs(e.RoutedEvent, ((Button)sender).Name));
            }
        }
    }
}
