using System.Windows;
using System.Windows.Controls;

namespace DataAccess
{
    /// <summary>
    /// Says that the value entered may not be lower than the minimum.
    /// </summary>
    public class ErrorMessageBox : Window
    {
        public ErrorMessageBox(int minValue)
        {
            Title = "Value too low";
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            Button okButton = new Button { Content = "OK", IsDefault = true, IsCancel = true, MinWidth = 75, Margin = new Thickness(0, 10, 0, 0), HorizontalAlignment = HorizontalAlignment.Right };
            okButton.Click += delegate { Close(); };
            StackPanel panel = new StackPanel { Margin = new Thickness(10) };
            panel.Children.Add(new TextBlock { Text = "The value may not be lower than " + minValue + "." });
            panel.Children.Add(okButton);
            Content = panel;
        }
    }
}
