using System;
using DataAccess;

namespace App.Views
{
    /// <summary>
    /// Reads and writes the parts of each vehicle, one row per part type and vehicle.
    /// </summary>
    public class DataWriter : SqlAdapter
    {
        private const string Columns = "(PartID, Vehicle, Manuf, Price, DatePurchased, WarrantyLength, Status, Description, PartOdometer, Quantity, NextRevision, LaborPrice, ManufPartID, PhotoGuid, Retailer, Kind)";

        public int Fill(PartData.PartRecord table, string filter)
        {
            return Select(table, "SELECT * FROM Parts WHERE " + filter);
        }

        public int FillByPartGuid(PartData.PartRecord table, string filter)
        {
            return Select(table, "SELECT * FROM Parts WHERE " + filter);
        }

        /// <summary>
        /// Adds the part, or replaces the vehicle's part of that type.
        /// </summary>
        public int Update(Guid partId, string vehicle, string manuf, decimal? price, DateTime? purchased, string warrantyLength, string status, string description, int? odometer, short quantity, int? nextRevision, decimal? laborPrice, string manufPartId, Guid? photoGuid, string retailer, byte kind)
        {
            return Execute("INSERT OR REPLACE INTO Parts " + Columns + " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15)",
                           partId, vehicle, manuf, price, purchased, warrantyLength, status, description, odometer, quantity, nextRevision, laborPrice, manufPartId, photoGuid, retailer, kind);
        }

        /// <summary>
        /// Updates the part picked by its original type and vehicle.
        /// </summary>
        public int Update(Guid partId, string vehicle, string manuf, decimal? price, DateTime? purchased, string warrantyLength, string status, string description, int? odometer, short quantity, int? nextRevision, decimal? laborPrice, string manufPartId, Guid? photoGuid, string retailer, byte kind, Guid originalPartId, string originalVehicle)
        {
            return Execute("UPDATE Parts SET " + Columns + " = (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15) WHERE PartID = @p16 AND Vehicle = @p17",
                           partId, vehicle, manuf, price, purchased, warrantyLength, status, description, odometer, quantity, nextRevision, laborPrice, manufPartId, photoGuid, retailer, kind, originalPartId, originalVehicle);
        }

        public int Delete(Guid partId, string vehicle)
        {
            return Execute("DELETE FROM Parts WHERE PartID = @p0 AND Vehicle = @p1", partId, vehicle);
        }
    }
}
