using System;
using System.Windows;
using System.Windows.Controls;
using WpfShopTracker.Model;

namespace App.Data
{
    /// <summary>
    /// The chosen tool's details, read-only, with a button that opens the tool's form and one that
    /// closes.
    /// </summary>
    public partial class HistoryView : UserControl
    {
        public delegate void HistoryCallback(object sender, RoutedEventArgs e);
        private HistoryCallback handler;
        private string vehicleId;
        private Guid toolId;

        public HistoryView(string vehicleId, Guid toolId)
        {
            InitializeComponent();
            this.vehicleId = vehicleId;
            SetToolId(toolId);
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
            DataContext = new Tool(toolId, vehicleId);
        }

        /// <summary>
        /// The edit carries the marker that tells the owner to open the tool's form.
        /// </summary>
        private void EditButton_Click(object sender, RoutedEventArgs e)
        {
            if (handler != null)
            {
                handler(this, new RoutedEventArgs(e.RoutedEvent, StringTable.GetString248()));
            }
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
