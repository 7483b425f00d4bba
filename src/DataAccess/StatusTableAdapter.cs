using App.Views;

namespace DataAccess
{
    /// <summary>
    /// The statuses a part can have.
    /// </summary>
    public class StatusTableAdapter : SqlAdapter
    {
        public int Fill(PartData.StatusDataTable table)
        {
            return Select(table, "SELECT * FROM Statuses ORDER BY Name");
        }
    }
}
