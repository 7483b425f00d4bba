namespace WpfShopTracker.Properties
{
    /// <summary>
    /// Labels hidden behind a key; a key stands for its own label.
    /// </summary>
    public static class LabelSwitch
    {
        public enum Manager
        {
            newveh3,
            newveh35,
            newveh36,
            newveh37,
            newveh38,
            regveh4,
            regveh5,
            registerToolLabel13,
            registerToolLabel17,
            vin,
        }

        public static string GetLabel(Manager key)
        {
            return key.ToString();
        }
    }
}
