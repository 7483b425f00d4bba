using System;
using System.Windows;
using System.Windows.Controls;

namespace DataAccess
{
    /// <summary>
    /// The chosen part in a form that saves it.
    /// </summary>
    public class PartDetailsView : UserControl
    {
        public delegate void EditCallback(object sender, RoutedEventArgs e);
        private EditCallback handler;
        private string vehicleId;
        private Guid partId;

        public PartDetailsView(string vehicleId, Guid partId)
        {
            this.vehicleId = vehicleId;
            this.partId = partId;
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
        }
    }
}
