using DataAccess;

namespace App.Data
{
    public class QueryExecutor : SqlAdapter
    {
        /// <summary>
        /// Always gives one row: the id of the first photo the filter finds, null when none.
        /// </summary>
        public int Execute(PhotoSearch.PhotoResultSet table, string filter)
        {
            return Select(table, "SELECT (SELECT BLOBGUID FROM Photos WHERE " + filter + ") AS Id");
        }
    }
}
