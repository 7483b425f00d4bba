namespace DataAccess
{
    public class FirstTableAdapter : SqlAdapter
    {
        public int Fill(SourceDataSet.FirstDataTable table)
        {
            return Select(table, "SELECT * FROM Entries");
        }
    }
}
