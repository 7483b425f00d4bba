using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using DataAccess;

namespace App.Tabs
{
    /// <summary>
    /// The vehicle's parts with what they cost; the kind of vehicle is in the title.
    /// </summary>
    public class ReportWindow : Window
    {
        public ReportWindow(ReportKind kind, string context)
        {
            Title = kind + " - " + context;
            Width = 600;
            Height = 400;
            DataTable parts = new DataTable();
            parts.Columns.Add("Part", typeof(string));
            parts.Columns.Add("Price", typeof(decimal));
            parts.Columns.Add("LaborPrice", typeof(decimal));
            parts.Columns.Add("Quantity", typeof(short));
            parts.Columns.Add("DatePurchased", typeof(DateTime));
            SqlAdapter.Select(parts, "SELECT PartTypes.Name AS Part, Parts.Price, Parts.LaborPrice, Parts.Quantity, Parts.DatePurchased"
                                     + " FROM Parts JOIN PartTypes ON PartTypes.ID = Parts.PartID WHERE Parts.Vehicle = @p0 ORDER BY PartTypes.Name", context);
            Content = new DataGrid { ItemsSource = parts.DefaultView, IsReadOnly = true };
        }
    }
}
