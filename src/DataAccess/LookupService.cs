namespace DataAccess
{
    /// <summary>
    /// Reads a vehicle's odometer and stores a new one.
    /// </summary>
    public class LookupService : SqlAdapter
    {
        public int Fill(TableDataSet.LookupDataTable table, string filter)
        {
            return Select(table, "SELECT Name, Number FROM Vehicles WHERE " + filter);
        }

        public int UpdateOdometer(int odometer, string name)
        {
            return Execute("UPDATE Vehicles SET Number = @p0 WHERE Name = @p1", odometer, name);
        }
    }
}
