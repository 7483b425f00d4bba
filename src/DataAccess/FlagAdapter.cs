using System;

namespace DataAccess
{
    /// <summary>
    /// Sets the flag of a part's photo; a photo given with it replaces the stored one.
    /// </summary>
    public class FlagAdapter : SqlAdapter
    {
        public int Update(byte[] photo, Guid partId, string vehicleName, byte flag)
        {
            return Execute("UPDATE Photos SET Photo = COALESCE(@p0, Photo), Flag = @p3 WHERE PartID = @p1 AND VehicleName = @p2", photo, partId, vehicleName, flag);
        }
    }
}
