using App.Views;

namespace DataAccess
{
    /// <summary>
    /// The statuses a part can have.
    /// </summary>
    public class BodyTableAdapter : SqlAdapter
    {
        public int Fill(PartData.BodyDataTable table)
        {
            return Select(table, "SELECT * FROM Statuses ORDER BY Name");
        }
    }
}
