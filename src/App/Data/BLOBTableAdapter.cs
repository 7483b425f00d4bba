using System;
using DataAccess;

namespace App.Data
{
    public class BLOBTableAdapter : SqlAdapter
    {
        public int FillByName(PhotoDataSet.BLOBDataTable table, string filter)
        {
            return Select(table, "SELECT * FROM Photos WHERE " + filter);
        }

        public int Insert(Guid id, string vehicleName, Guid? partId, byte[] photo)
        {
            return Execute("INSERT INTO Photos (BLOBGUID, VehicleName, PartID, Photo, Flag) VALUES (@p0, @p1, @p2, @p3, 1)", id, vehicleName, partId, photo);
        }

        public int DeleteQuery(Guid id)
        {
            return Execute("DELETE FROM Photos WHERE BLOBGUID = @p0", id);
        }
    }
}
