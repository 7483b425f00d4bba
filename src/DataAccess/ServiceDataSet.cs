using System;
using System.Data;

namespace DataAccess
{
    /// <summary>
    /// Name and Value: the history entries kept per vehicle (Code) and item (ID); PartHistory: each
    /// part of a vehicle with the odometer it was fitted at and its service interval.
    /// </summary>
    public class ServiceDataSet : DataSet
    {
        public class NameDataTable : TypedTable<NameRow>
        {
            public NameDataTable() : base("History", "Code", typeof(string), "ID", typeof(Guid), "Name", typeof(string), "Date", typeof(DateTime))
            {
            }
        }

        public class NameRow : DataRow
        {
            internal NameRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Name
            {
                get { return (string)this["Name"]; }
            }
        }

        public class ValueDataTable : TypedTable<ValueRow>
        {
            public ValueDataTable() : base("History", "Code", typeof(string), "ID", typeof(Guid), "Value", typeof(string), "Date", typeof(DateTime))
            {
            }
        }

        public class ValueRow : DataRow
        {
            internal ValueRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Value
            {
                get { return (string)this["Value"]; }
            }
        }

        public class PartHistoryDataTable : TypedTable<PartHistoryRow>
        {
            public PartHistoryDataTable()
                : base("PartHistory", "Vehicle", typeof(string), "PartID", typeof(Guid), "StartOdometer", typeof(int), "Interval", typeof(int), "PartName", typeof(string))
            {
            }
        }

        public class PartHistoryRow : DataRow
        {
            internal PartHistoryRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int StartOdometer
            {
                get { return IsNull("StartOdometer") ? 0 : (int)this["StartOdometer"]; }
            }

            public int Interval
            {
                get { return IsNull("Interval") ? 0 : (int)this["Interval"]; }
            }

            public string PartName
            {
                get { return (string)this["PartName"]; }
            }
        }
    }
}
