namespace DataAccess
{
    /// <summary>
    /// The attribute names.
    /// </summary>
    public class AttributeNameTableAdapter : SqlAdapter
    {
        public int Fill(SourceDataSet.AttributeNameDataTable table)
        {
            return Select(table, "SELECT * FROM AttributeNames ORDER BY Name");
        }

        public int Fill(SourceDataSet.AttributeNameDataTable table, string filter)
        {
            return Select(table, "SELECT * FROM AttributeNames WHERE " + filter);
        }

        public int Insert(string name, string text)
        {
            return Execute("INSERT INTO AttributeNames (Name, Text) VALUES (@p0, @p1)", name, text);
        }
    }
}
