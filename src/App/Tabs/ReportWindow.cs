using System.Windows;

namespace App.Tabs
{
    /// <summary>
    /// A report on the vehicle's parts, for one kind of vehicle.
    /// </summary>
    public class ReportWindow : Window
    {
        private readonly string context;

        public ReportWindow(ReportKind kind, string context)
        {
            this.context = context;
            Title = kind + " - " + context;
        }
    }
}
