using System.Data;

namespace DataAccess
{
    /// <summary>
    /// Latest: the last stored amount and number; LookupTable: the known makes, models, trims and
    /// years that the vehicle editor offers.
    /// </summary>
    public class TypedDataSet : DataSet
    {
        public class LatestDataTable : TypedTable<LatestRow>
        {
            public LatestDataTable() : base("Latest", "Amount", typeof(double), "Number", typeof(int))
            {
            }
        }

        public class LatestRow : DataRow
        {
            internal LatestRow(DataRowBuilder builder) : base(builder)
            {
            }

            public double Amount
            {
                get { return (double)this["Amount"]; }
            }

            public int Number
            {
                get { return (int)this["Number"]; }
            }
        }

        public class LookupTable : TypedTable<LookupRow>
        {
            public LookupTable() : base("Models", "Make", typeof(string), "Model", typeof(string), "Trim", typeof(string), "Year", typeof(string))
            {
            }
        }

        public class LookupRow : DataRow
        {
            internal LookupRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
