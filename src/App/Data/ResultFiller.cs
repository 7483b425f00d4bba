using DataAccess;

namespace App.Data
{
    public class ResultFiller : SqlAdapter
    {
        public int Fill(PhotoDataSet.BLOBDataTable table, string filter)
        {
            return Select(table, "SELECT * FROM Photos WHERE " + filter);
        }
    }
}
