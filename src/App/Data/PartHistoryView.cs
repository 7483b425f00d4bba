using System;
using System.Windows;
using System.Windows.Controls;
using WpfShopTracker.Model;

namespace App.Data
{
    /// <summary>
    /// The chosen part's details, read-only, with a button that opens the details form and one
    /// that closes.
    /// </summary>
    public partial class PartHistoryView : UserControl
    {
        public delegate void HistoryCallback(object sender, RoutedEventArgs e);
        private HistoryCallback handler;
        private string vehicleId;
        private Guid partId;

        public PartHistoryView(string vehicleId, Guid partId)
        {
            InitializeComponent();
            this.vehicleId = vehicleId;
            SetPartId(partId);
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
            DataContext = new Part(partId, vehicleId);
        }

        /// <summary>
        /// The callback's source is the name of the button clicked, which tells the owner where to
        /// go next.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (handler != null)
            {
                handler(this, new RoutedEventArgs(e.RoutedEvent, ((Button)sender).Name));
            }
        }
    }
}
