namespace DataAccess
{
    public class NoteStore : SqlAdapter
    {
        public int FillByVehicleName(VehicleInfoDataSet.NoteList table, string filter)
        {
            return Select(table, "SELECT * FROM Notes WHERE " + filter);
        }

        /// <summary>
        /// Adds the vehicle's notes.
        /// </summary>
        public int UpdateNotes(string vehicleName, string notes)
        {
            return Execute("INSERT INTO Notes (VehicleName, Notes) VALUES (@p0, @p1)", vehicleName, notes);
        }

        public int UpdateNotes(string vehicleName, string notes, string originalVehicleName)
        {
            return Execute("UPDATE Notes SET VehicleName = @p0, Notes = @p1 WHERE VehicleName = @p2", vehicleName, notes, originalVehicleName);
        }
    }
}
