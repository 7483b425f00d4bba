using System;
using System.Data;

namespace DataAccess
{
    /// <summary>
    /// Entry: entries kept by id (name, text, details); AttributeName: the attribute names;
    /// Attribute: the attribute values of each vehicle.
    /// </summary>
    public class SourceDataSet : DataSet
    {
        public SourceDataSet()
        {
            AttributeNames = new AttributeNameDataTable();
            Tables.Add(AttributeNames);
        }

        public AttributeNameDataTable AttributeNames { get; private set; }

        public class EntryDataTable : TypedTable<EntryRow>
        {
            public EntryDataTable()
                : base("Entries", "ID", typeof(Guid), "ParentID", typeof(string), "Name", typeof(string), "Text", typeof(string), "Details", typeof(string))
            {
            }
        }

        public class EntryRow : DataRow
        {
            internal EntryRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public class AttributeNameDataTable : TypedTable<AttributeNameRow>
        {
            public AttributeNameDataTable() : base("AttributeNames", "Name", typeof(string), "Text", typeof(string))
            {
            }
        }

        public class AttributeNameRow : DataRow
        {
            internal AttributeNameRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public class AttributeDataTable : TypedTable<AttributeRow>
        {
            public AttributeDataTable()
                : base("Attributes", "Vehicle", typeof(string), "Name", typeof(string), "Value", typeof(string), "Date", typeof(DateTime),
                       "Active", typeof(bool), "Note", typeof(string))
            {
            }
        }

        public class AttributeRow : DataRow
        {
            internal AttributeRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
