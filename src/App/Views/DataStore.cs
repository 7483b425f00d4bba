using DataAccess;

namespace App.Views
{
    /// <summary>
    /// Reads the subsystems, and the subsystem of each part type.
    /// </summary>
    public class DataStore : SqlAdapter
    {
        public int Fill(PartData.SubsystemDataTable table)
        {
            return Select(table, "SELECT * FROM Subsystems ORDER BY Name");
        }

        public int FillByPartGuid(PartData.PartSubsystemsDataTable table, string filter)
        {
            return Select(table, PartTypeAdapter.SelectPartTypes(filter));
        }
    }
}
