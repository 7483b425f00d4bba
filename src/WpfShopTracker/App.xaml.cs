using System;
using System.IO;
using System.Windows;
using App.Data;
using App.Tabs;

namespace WpfShopTracker
{
    /// <summary>
    /// The start: finds or creates the database in the user's own folder, makes the first read,
    /// welcomes a new user and opens the main window.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            // The windows before the main one must not end the program when they close.
            ShutdownMode = ShutdownMode.OnExplicitShutdown;

            string directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "WpfShopTracker");
            Directory.CreateDirectory(directory);
            AppDomain.CurrentDomain.SetData("DataDirectory", directory);
            string databaseLocation = Path.Combine(directory, "CarTracker.sdf");
            // The first read's recovery finds the database's location in this slot.
            AppDomain.CurrentDomain.SetData(StringTable.GetString492(), databaseLocation);

            bool created = !File.Exists(databaseLocation);
            if (created)
            {
                Maintenance.MoveAndAggregateData.AggregateData(databaseLocation);
            }
            PartsData.RunWithRetry();
            if (created)
            {
                new WelcomeWindow().ShowAndConfirm();
            }

            UCMainWindow mainWindow = new UCMainWindow();
            MainWindow = mainWindow;
            ShutdownMode = ShutdownMode.OnMainWindowClose;
            mainWindow.Show();
        }
    }
}
