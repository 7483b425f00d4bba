using System;

namespace DataAccess
{
    public class ValueTableAdapter : SqlAdapter
    {
        public int Fill(ServiceDataSet.ValueDataTable table, string filter)
        {
            return Select(table, "SELECT * FROM (SELECT * FROM History ORDER BY Date DESC) WHERE " + filter);
        }

        /// <summary>
        /// Removes the item's entries for the code; with a value, only the entries holding it.
        /// </summary>
        public int Delete(int? value, Guid id, string code)
        {
            return Execute("DELETE FROM History WHERE (@p0 IS NULL OR Value = @p0) AND ID = @p1 AND Code = @p2", value, id, code);
        }
    }
}
