namespace DataAccess
{
    /// <summary>
    /// Each part with its name, the odometer it was fitted at and its interval (NextRevision).
    /// </summary>
    public class PartHistoryTableAdapter : SqlAdapter
    {
        public int Fill(ServiceDataSet.PartHistoryDataTable table, string filter)
        {
            return Select(table, "SELECT * FROM (SELECT Parts.Vehicle, Parts.PartID, Parts.PartOdometer AS StartOdometer, Parts.NextRevision AS Interval, PartTypes.Name AS PartName"
                                 + " FROM Parts JOIN PartTypes ON PartTypes.ID = Parts.PartID) WHERE " + filter);
        }
    }
}
