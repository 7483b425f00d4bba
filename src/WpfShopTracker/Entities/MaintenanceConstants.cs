namespace WpfShopTracker.Entities
{
    public static class MaintenanceConstants
    {
        /// <summary>
        /// Text that the data store's failures carry.
        /// </summary>
        public const string DataStoreMessageTest = "SqlCeException";
    }
}
