using System;
using System.Data;

namespace DataAccess
{
    /// <summary>
    /// First: entries kept by id (name, text, details); Second: the attribute names; Third: the
    /// attribute values of each vehicle.
    /// </summary>
    public class SourceDataSet : DataSet
    {
        public SourceDataSet()
        {
            Second = new SecondDataTable();
            Tables.Add(Second);
        }

        public SecondDataTable Second { get; private set; }

        public class FirstDataTable : TypedTable<FirstRow>
        {
            public FirstDataTable()
                : base("Entries", "ID", typeof(Guid), "ParentID", typeof(string), "Name", typeof(string), "Text", typeof(string), "Details", typeof(string))
            {
            }
        }

        public class FirstRow : DataRow
        {
            internal FirstRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public class SecondDataTable : TypedTable<SecondRow>
        {
            public SecondDataTable() : base("AttributeNames", "Name", typeof(string), "Text", typeof(string))
            {
            }
        }

        public class SecondRow : DataRow
        {
            internal SecondRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public class ThirdDataTable : TypedTable<ThirdRow>
        {
            public ThirdDataTable()
                : base("Attributes", "Vehicle", typeof(string), "Name", typeof(string), "Value", typeof(string), "Date", typeof(DateTime),
                       "Active", typeof(bool), "Note", typeof(string))
            {
            }
        }

        public class ThirdRow : DataRow
        {
            internal ThirdRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
