using System;
using System.Windows;
using System.Windows.Controls;

namespace DataAccess
{
    /// <summary>
    /// The history entries kept for an item of a vehicle.
    /// </summary>
    public static class SelectionStore
    {
        /// <summary>
        /// Asks for a history entry; null when the question is cancelled.
        /// </summary>
        public static string GetSelection()
        {
            Window window = new Window { Title = "History entry", SizeToContent = SizeToContent.WidthAndHeight, WindowStartupLocation = WindowStartupLocation.CenterScreen };
            TextBox entryBox = new TextBox { MinWidth = 250 };
            Button okButton = new Button { Content = "OK", IsDefault = true, MinWidth = 75, Margin = new Thickness(0, 10, 5, 0) };
            Button cancelButton = new Button { Content = "Cancel", IsCancel = true, MinWidth = 75, Margin = new Thickness(0, 10, 0, 0) };
            okButton.Click += delegate { window.DialogResult = true; };
            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(okButton);
            buttons.Children.Add(cancelButton);
            StackPanel panel = new StackPanel { Margin = new Thickness(10) };
            panel.Children.Add(entryBox);
            panel.Children.Add(buttons);
            window.Content = panel;
            entryBox.Focus();
            return window.ShowDialog() == true ? entryBox.Text : null;
        }

        /// <summary>
        /// Stores the entry for the vehicle and the item.
        /// </summary>
        public static void SaveSelection(string selection, string vehicleId, Guid id)
        {
            SqlAdapter.Execute("INSERT INTO History (Code, ID, Name, Value, Date) VALUES (@p0, @p1, @p2, @p2, @p3)", vehicleId, id, selection, DateTime.Now);
        }
    }
}
