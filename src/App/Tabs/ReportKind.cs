namespace App.Tabs
{
    /// <summary>
    /// The kinds of vehicle a report is made for.
    /// </summary>
    public enum ReportKind
    {
        Pkw,
        Bus,
        Lkw,
        Trailer,
        Tractor,
        Schaffe,
        Vankiauto,
        VeoS,
    }
}
