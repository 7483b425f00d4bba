namespace WpfShopTracker.Labels
{
    /// <summary>
    /// Labels hidden behind a key; a key stands for its own label.
    /// </summary>
    public static class Acceptors
    {
        public enum Manager
        {
            customEntry,
        }

        public static string GetLabel(Manager key)
        {
            return key.ToString();
        }
    }
}
