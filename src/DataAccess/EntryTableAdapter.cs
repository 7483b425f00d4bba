namespace DataAccess
{
    public class EntryTableAdapter : SqlAdapter
    {
        public int Fill(SourceDataSet.EntryDataTable table)
        {
            return Select(table, "SELECT * FROM Entries");
        }
    }
}
