namespace DataAccess
{
    public class NameTableAdapter : SqlAdapter
    {
        public int Fill(ServiceDataSet.NameDataTable table, string filter)
        {
            return Select(table, "SELECT * FROM (SELECT * FROM History ORDER BY Date) WHERE " + filter);
        }
    }
}
