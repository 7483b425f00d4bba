using System;
using System.Data;
using DataAccess;

namespace App.Data
{
    /// <summary>
    /// BLOB: the stored photos, each of a vehicle and, for a part's photo, of a part (PartID).
    /// Auto: the vehicles with their main photo.
    /// </summary>
    public class PhotoDataSet : DataSet
    {
        public class BLOBDataTable : TypedTable<BLOBRow>
        {
            public BLOBDataTable()
                : base("Photos", "BLOBGUID", typeof(Guid), "VehicleName", typeof(string), "PartID", typeof(Guid), "Photo", typeof(byte[]), "Flag", typeof(byte))
            {
            }
        }

        public class BLOBRow : DataRow
        {
            internal BLOBRow(DataRowBuilder builder) : base(builder)
            {
            }

            public Guid BLOBGUID
            {
                get { return (Guid)this["BLOBGUID"]; }
            }

            public byte[] Photo
            {
                get { return (byte[])this["Photo"]; }
            }
        }

        public class AutoDataTable : TypedTable<AutoRow>
        {
            public AutoDataTable() : base("Vehicles", "Name", typeof(string), "BLOBGUID", typeof(Guid))
            {
            }
        }

        public class AutoRow : DataRow
        {
            internal AutoRow(DataRowBuilder builder) : base(builder)
            {
            }

            public Guid BLOBGUID
            {
                get { return (Guid)this["BLOBGUID"]; }
            }

            public bool IsBLOBGUIDNull()
            {
                return IsNull("BLOBGUID");
            }
        }
    }
}
