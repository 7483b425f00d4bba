namespace WpfShopTracker.Properties
{
    /// <summary>
    /// The program's settings: where its database lives.
    /// </summary>
    internal sealed class Settings
    {
        private static readonly Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        public string CarTrackerConnectionString
        {
            get { return @"Data Source=|DataDirectory|\CarTracker.sdf"; }
        }
    }
}
