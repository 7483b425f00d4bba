namespace DataAccess
{
    /// <summary>
    /// The latest value: Fill puts the last one stored first.
    /// </summary>
    public class TableAdapter : SqlAdapter
    {
        public int Fill(TypedDataSet.LatestDataTable table)
        {
            return Select(table, "SELECT * FROM Latest ORDER BY rowid DESC");
        }

        public int Insert(double amount, int number)
        {
            return Execute("INSERT INTO Latest (Amount, Number) VALUES (@p0, @p1)", amount, number);
        }
    }
}
