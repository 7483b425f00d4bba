using System;
using System.Data;

namespace DataAccess
{
    /// <summary>
    /// The vehicles: name, model, trim, year, date added, current odometer (Number) and main photo.
    /// </summary>
    public class TableDataSet : DataSet
    {
        public class MainDataTable : TypedTable<MainRow>
        {
            public MainDataTable()
                : base("Vehicles", "Name", typeof(string), "Model", typeof(string), "Trim", typeof(string), "Year", typeof(string),
                       "Date", typeof(DateTime), "Number", typeof(int), "BLOBGUID", typeof(Guid))
            {
            }
        }

        public class MainRow : DataRow
        {
            internal MainRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Number
            {
                get { return (int)this["Number"]; }
            }
        }

        public class LookupDataTable : TypedTable<MainRow>
        {
            public LookupDataTable() : base("Vehicles", "Name", typeof(string), "Number", typeof(int))
            {
            }
        }
    }
}
