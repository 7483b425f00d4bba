namespace DataAccess
{
    public class LookupTableAdapter : SqlAdapter
    {
        public int Fill(TypedDataSet.LookupTable table)
        {
            return Select(table, "SELECT * FROM Models");
        }

        /// <summary>
        /// The rows that match the filter, one for each value of the column at that position.
        /// </summary>
        public int Fill(TypedDataSet.LookupTable table, int column, string filter)
        {
            return Select(table, "SELECT * FROM Models WHERE " + filter + " GROUP BY \"" + table.Columns[column].ColumnName + "\"");
        }

        /// <summary>
        /// One row for each model.
        /// </summary>
        public int FillModels(TypedDataSet.LookupTable table)
        {
            return Select(table, "SELECT * FROM Models GROUP BY Model");
        }
    }
}
