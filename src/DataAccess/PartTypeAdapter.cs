using System;
using App.Views;

namespace DataAccess
{
    /// <summary>
    /// The part types: id, name, subsystem, description and flag. A filter may also name the
    /// Vehicle whose parts are of that type.
    /// </summary>
    public class PartTypeAdapter : SqlAdapter
    {
        internal static string SelectPartTypes(string filter)
        {
            return "SELECT DISTINCT ID, Name, Subsystem, Description, Flag FROM (SELECT PartTypes.*, Parts.Vehicle FROM PartTypes LEFT JOIN Parts ON Parts.PartID = PartTypes.ID) WHERE " + filter;
        }

        public int Fill(PartData.PartTypeDataTable table, string filter)
        {
            return Select(table, SelectPartTypes(filter));
        }

        public int Insert(Guid id, string subsystem, string name, string description, bool flag)
        {
            return Execute("INSERT INTO PartTypes (ID, Name, Subsystem, Description, Flag) VALUES (@p0, @p1, @p2, @p3, @p4)", id, name, subsystem, description, flag);
        }
    }
}
