using System;

namespace DataAccess
{
    public class ToolRepository : SqlAdapter
    {
        private const string Columns = "Id = @p0, Name = @p1, code = @p2, description = @p3, Price = @p4, purchased = @p5, vendor = @p6, category = @p7, location = @p8, serviced = @p9, owner = @p10, notes = @p11";

        public int Fill(ToolDataSet.ToolDataTable table, string filter)
        {
            return Select(table, "SELECT * FROM Tools WHERE " + filter);
        }

        public int Insert(Guid id, string name, string code, string description, decimal? price, DateTime? purchased, string vendor, string category, string location, DateTime? serviced, Guid? owner, string notes)
        {
            return Execute("INSERT INTO Tools (Id, Name, code, description, Price, purchased, vendor, category, location, serviced, owner, notes) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
                           id, name, code, description, price, purchased, vendor, category, location, serviced, owner, notes);
        }

        public int Update(Guid id, string name, string code, string description, decimal? price, DateTime? purchased, string vendor, string category, string location, DateTime? serviced, Guid? owner, string notes, Guid originalId)
        {
            return Execute("UPDATE Tools SET " + Columns + " WHERE Id = @p12",
                           id, name, code, description, price, purchased, vendor, category, location, serviced, owner, notes, originalId);
        }

        public int Delete(Guid id)
        {
            return Execute("DELETE FROM Tools WHERE Id = @p0", id);
        }
    }
}
