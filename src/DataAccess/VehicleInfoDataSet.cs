using System.Data;

namespace DataAccess
{
    /// <summary>
    /// The legal notes kept for each vehicle.
    /// </summary>
    public class VehicleInfoDataSet : DataSet
    {
        public class NoteList : TypedTable<NoteRecord>
        {
            public NoteList() : base("Notes", "VehicleName", typeof(string), "Notes", typeof(string))
            {
            }
        }

        public class NoteRecord : DataRow
        {
            internal NoteRecord(DataRowBuilder builder) : base(builder)
            {
            }

            public bool IsNotesNull()
            {
                return IsNull("Notes");
            }
        }
    }
}
