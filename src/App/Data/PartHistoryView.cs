using System;
using System.Windows;
using System.Windows.Controls;

namespace App.Data
{
    /// <summary>
    /// The chosen part's details, read-only.
    /// </summary>
    public class PartHistoryView : UserControl
    {
        public delegate void HistoryCallback(object sender, RoutedEventArgs e);
        private HistoryCallback handler;
        private string vehicleId;
        private Guid partId;

        public PartHistoryView(string vehicleId, Guid partId)
        {
            this.vehicleId = vehicleId;
            this.partId = partId;
        }

        public void SetCallback(HistoryCallback callback)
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
