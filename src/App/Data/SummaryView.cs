using System.Windows;
using System.Windows.Controls;

namespace App.Data
{
    /// <summary>
    /// A form for a new tool of the vehicle.
    /// </summary>
    public class SummaryView : UserControl
    {
        public delegate void SummaryCallback(object sender, RoutedEventArgs e);
        private SummaryCallback handler;
        private string vehicleId;

        public SummaryView(string vehicleId)
        {
            this.vehicleId = vehicleId;
        }

        public void AddCallback(SummaryCallback callback)
        {
            handler += callback;
        }

        public void RemoveCallback(SummaryCallback callback)
        {
            handler -= callback;
        }

        public void SetVehicleId(string vehicleId)
        {
            this.vehicleId = vehicleId;
        }
    }
}
