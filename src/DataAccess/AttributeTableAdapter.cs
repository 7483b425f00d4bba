using System;

namespace DataAccess
{
    /// <summary>
    /// The attribute values of each vehicle.
    /// </summary>
    public class AttributeTableAdapter : SqlAdapter
    {
        public int Fill(SourceDataSet.AttributeDataTable table, string filter)
        {
            return Select(table, "SELECT * FROM Attributes WHERE " + filter);
        }

        public int Insert(string vehicle, string name, string value, DateTime date, bool active, string note)
        {
            return Execute("INSERT INTO Attributes (Vehicle, Name, Value, Date, Active, Note) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                           vehicle, name, value, date, active, note);
        }

        public int Delete(string vehicle, string name)
        {
            return Execute("DELETE FROM Attributes WHERE Vehicle = @p0 AND Name = @p1", vehicle, name);
        }

        public int Update(string vehicle, string name, string value, DateTime date, bool active, string note, string originalVehicle, string originalName)
        {
            return Execute("UPDATE Attributes SET Vehicle = @p0, Name = @p1, Value = @p2, Date = @p3, Active = @p4, Note = @p5 WHERE Vehicle = @p6 AND Name = @p7",
                           vehicle, name, value, date, active, note, originalVehicle, originalName);
        }
    }
}
