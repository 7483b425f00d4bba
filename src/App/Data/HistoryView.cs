using System;
using System.Windows;
using System.Windows.Controls;

namespace App.Data
{
    /// <summary>
    /// The chosen tool's details, read-only.
    /// </summary>
    public class HistoryView : UserControl
    {
        public delegate void HistoryCallback(object sender, RoutedEventArgs e);
        private HistoryCallback handler;
        private string vehicleId;
        private Guid toolId;

        public HistoryView(string vehicleId, Guid toolId)
        {
            this.vehicleId = vehicleId;
            this.toolId = toolId;
        }

        public void SetCallback(HistoryCallback callback)
        {
            handler = callback;
        }

        public void SetVehicleId(string vehicleId)
        {
            this.vehicleId = vehicleId;
        }

        public void SetToolId(Guid toolId)
        {
            this.toolId = toolId;
        }
    }
}
