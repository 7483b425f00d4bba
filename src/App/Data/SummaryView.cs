using System;
using System.Windows;
using System.Windows.Controls;
using WpfShopTracker.Model;

namespace App.Data
{
    /// <summary>
    /// A form for a new tool of the vehicle, with a button that stores it and one that closes.
    /// </summary>
    public partial class SummaryView : UserControl
    {
        public delegate void SummaryCallback(object sender, RoutedEventArgs e);
        private SummaryCallback handler;
        private string vehicleId;
        private Tool tool;

        public SummaryView(string vehicleId)
        {
            InitializeComponent();
            SetVehicleId(vehicleId);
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
            tool = new Tool(Guid.Empty, vehicleId);
            DataContext = tool;
        }

        /// <summary>
        /// Stores the tool with the vehicle as its code; the owner then reloads its list.
        /// </summary>
        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            decimal price;
            if (!decimal.TryParse(tool.Price, out price))
                return;
            PartsData.InsertToolWithCode(tool.Name, vehicleId, tool.Manufacturer, tool.ManufID, tool.Retailer, price, tool.PurchaseDate,
                                          tool.LastCalibratedDate, tool.Warranty, tool.Comments, Guid.Empty);
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// A close carries the marker that tells the owner nothing changed.
        /// </summary>
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            if (handler != null)
            {
                handler(this, new RoutedEventArgs(e.RoutedEvent, StringTable.GetString249()));
            }
        }
    }
}
