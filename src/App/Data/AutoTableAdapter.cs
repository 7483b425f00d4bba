using System;
using DataAccess;

namespace App.Data
{
    /// <summary>
    /// Reads and sets each vehicle's main photo.
    /// </summary>
    public class AutoTableAdapter : SqlAdapter
    {
        public int FillByName(PhotoDataSet.AutoDataTable table, string filter)
        {
            return Select(table, "SELECT Name, BLOBGUID FROM Vehicles WHERE " + filter);
        }

        public int SetBlobGUID(Guid? photoId, string vehicleName)
        {
            return Execute("UPDATE Vehicles SET BLOBGUID = @p0 WHERE Name = @p1", photoId, vehicleName);
        }
    }
}
