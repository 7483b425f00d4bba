using System;
using System.Data;

namespace DataAccess
{
    /// <summary>
    /// The tools, each kept for a vehicle (code).
    /// </summary>
    public class ToolDataSet : DataSet
    {
        public ToolDataSet()
        {
            Tools = new ToolDataTable();
            Tables.Add(Tools);
        }

        public ToolDataTable Tools { get; private set; }

        public DataTableCollection DataSource
        {
            get { return Tables; }
        }

        public class ToolDataTable : TypedTable<ToolRow>
        {
            public ToolDataTable()
                : base("Tools", "Id", typeof(Guid), "Name", typeof(string), "code", typeof(string), "description", typeof(string),
                       "Price", typeof(decimal), "purchased", typeof(DateTime), "vendor", typeof(string), "category", typeof(string),
                       "location", typeof(string), "serviced", typeof(DateTime), "owner", typeof(Guid), "notes", typeof(string))
            {
            }
        }

        public class ToolRow : DataRow
        {
            internal ToolRow(DataRowBuilder builder) : base(builder)
            {
            }

            public Guid Id
            {
                get { return (Guid)this["Id"]; }
            }
        }
    }
}
