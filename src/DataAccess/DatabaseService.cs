using System;

namespace DataAccess
{
    /// <summary>
    /// Reads and adds vehicles.
    /// </summary>
    public class DatabaseService : SqlAdapter
    {
        public int Fill(TableDataSet.MainDataTable table)
        {
            return Select(table, "SELECT * FROM Vehicles");
        }

        public int Fill(TableDataSet.MainDataTable table, string filter)
        {
            return Select(table, "SELECT * FROM Vehicles WHERE " + filter);
        }

        public int FillAll(TableDataSet.MainDataTable table)
        {
            return Select(table, "SELECT * FROM Vehicles ORDER BY Name");
        }

        /// <summary>
        /// The vehicle's odometer, or -1 when there is no vehicle of that name.
        /// </summary>
        public int Find(string name)
        {
            object odometer = Scalar("SELECT Number FROM Vehicles WHERE Name = @p0", name);
            return odometer == null || odometer is DBNull ? -1 : Convert.ToInt32(odometer);
        }

        public int Insert(string name, string model, string trim, string year, DateTime date, int odometer, Guid? mainPhoto)
        {
            return Execute("INSERT INTO Vehicles (Name, Model, Trim, Year, Date, Number, BLOBGUID) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                           name, model, trim, year, date, odometer, mainPhoto);
        }
    }
}
