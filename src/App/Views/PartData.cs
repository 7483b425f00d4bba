using System;
using System.Data;
using DataAccess;

namespace App.Views
{
    /// <summary>
    /// Parts: the parts of each vehicle, one row per part type and vehicle. PartSubsystems and
    /// PartTypes: the part types. Status: the statuses. Subsystem: the subsystems.
    /// </summary>
    public class PartData : DataSet
    {
        public PartData()
        {
            Parts = new PartRecord();
            PartSubsystems = new PartSubsystemsDataTable();
            PartTypes = new PartTypeDataTable();
            Tables.Add(Parts);
            Tables.Add(PartSubsystems);
            Tables.Add(PartTypes);
        }

        public PartRecord Parts { get; private set; }

        public PartSubsystemsDataTable PartSubsystems { get; private set; }

        public PartTypeDataTable PartTypes { get; private set; }

        public class PartRecord : TypedTable<PartRecordRow>
        {
            public PartRecord()
                : base("Parts", "PartID", typeof(Guid), "Vehicle", typeof(string), "Manuf", typeof(string), "Price", typeof(decimal),
                       "DatePurchased", typeof(DateTime), "WarrantyLength", typeof(string), "Status", typeof(string), "Description", typeof(string),
                       "PartOdometer", typeof(int), "Quantity", typeof(short), "NextRevision", typeof(int), "LaborPrice", typeof(decimal),
                       "ManufPartID", typeof(string), "PhotoGuid", typeof(Guid), "Retailer", typeof(string), "Kind", typeof(byte),
                       "DateAcquired", typeof(DateTime))
            {
            }
        }

        public class PartRecordRow : DataRow
        {
            internal PartRecordRow(DataRowBuilder builder) : base(builder)
            {
            }

            public byte Kind { get { return (byte)this["Kind"]; } }
            public string Description { get { return (string)this["Description"]; } }
            public string Manuf { get { return (string)this["Manuf"]; } }
            public string ManufPartID { get { return (string)this["ManufPartID"]; } }
            public string Retailer { get { return (string)this["Retailer"]; } }
            public decimal LaborPrice { get { return (decimal)this["LaborPrice"]; } }
            public decimal Price { get { return (decimal)this["Price"]; } }
            public DateTime DatePurchased { get { return (DateTime)this["DatePurchased"]; } }
            public DateTime DateAcquired { get { return (DateTime)this["DateAcquired"]; } }
            public string WarrantyLength { get { return (string)this["WarrantyLength"]; } }
            public string Status { get { return (string)this["Status"]; } }
            public int PartOdometer { get { return (int)this["PartOdometer"]; } }
            public short Quantity { get { return (short)this["Quantity"]; } }
            public int NextRevision { get { return (int)this["NextRevision"]; } }
            public Guid PhotoGuid { get { return (Guid)this["PhotoGuid"]; } }

            public bool IsDescriptionNull() { return IsNull("Description"); }
            public bool IsManufNull() { return IsNull("Manuf"); }
            public bool IsManufPartIDNull() { return IsNull("ManufPartID"); }
            public bool IsRetailerNull() { return IsNull("Retailer"); }
            public bool IsLaborPriceNull() { return IsNull("LaborPrice"); }
            public bool IsPriceNull() { return IsNull("Price"); }
            public bool IsDatePurchasedNull() { return IsNull("DatePurchased"); }
            public bool IsDateAcquiredNull() { return IsNull("DateAcquired"); }
            public bool IsWarrantyLengthNull() { return IsNull("WarrantyLength"); }
            public bool IsStatusNull() { return IsNull("Status"); }
            public bool IsPartOdometerNull() { return IsNull("PartOdometer"); }
            public bool IsQuantityNull() { return IsNull("Quantity"); }
            public bool IsNextRevisionNull() { return IsNull("NextRevision"); }
            public bool IsPhotoGuidNull() { return IsNull("PhotoGuid"); }
        }

        public class PartSubsystemsDataTable : TypedTable<PartSubsystemsRow>
        {
            public PartSubsystemsDataTable() : base("PartSubsystems", "ID", typeof(Guid), "Subsystem", typeof(string))
            {
            }
        }

        public class PartSubsystemsRow : DataRow
        {
            internal PartSubsystemsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Subsystem
            {
                get { return (string)this["Subsystem"]; }
            }
        }

        public class PartTypeDataTable : TypedTable<PartTypeRow>
        {
            public PartTypeDataTable()
                : base("PartTypes", "ID", typeof(Guid), "Name", typeof(string), "Subsystem", typeof(string), "Description", typeof(string), "Flag", typeof(bool))
            {
            }
        }

        public class PartTypeRow : DataRow
        {
            internal PartTypeRow(DataRowBuilder builder) : base(builder)
            {
            }

            public Guid Id
            {
                get { return (Guid)this["ID"]; }
            }

            public string Text
            {
                get { return (string)this["Name"]; }
            }
        }

        public class StatusDataTable : TypedTable<StatusRow>
        {
            public StatusDataTable() : base("Statuses", "Name", typeof(string))
            {
            }
        }

        public class StatusRow : DataRow
        {
            internal StatusRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public class SubsystemDataTable : TypedTable<SubsystemRow>
        {
            public SubsystemDataTable() : base("Subsystems", "Name", typeof(string))
            {
            }
        }

        public class SubsystemRow : DataRow
        {
            internal SubsystemRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
