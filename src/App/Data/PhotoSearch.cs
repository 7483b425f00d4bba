using System;
using System.Data;
using DataAccess;

namespace App.Data
{
    /// <summary>
    /// Photos: the id of the photo a search finds, null when none; PhotoContents: that photo.
    /// </summary>
    public class PhotoSearch : DataSet
    {
        public PhotoSearch()
        {
            Photos = new PhotoResultSet();
            PhotoContents = new PhotoDataSet.BLOBDataTable();
            Tables.Add(Photos);
            Tables.Add(PhotoContents);
        }

        public PhotoResultSet Photos { get; private set; }

        public PhotoDataSet.BLOBDataTable PhotoContents { get; private set; }

        public class PhotoResultSet : TypedTable<PhotoResultRow>
        {
            public PhotoResultSet() : base("PhotoResults", "Id", typeof(Guid))
            {
            }
        }

        public class PhotoResultRow : DataRow
        {
            internal PhotoResultRow(DataRowBuilder builder) : base(builder)
            {
            }

            public Guid Id
            {
                get { return (Guid)this["Id"]; }
            }

            public bool IsNull()
            {
                return IsNull("Id");
            }
        }
    }
}
