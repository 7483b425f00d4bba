using System;

namespace DataAccess
{
    /// <summary>
    /// Adds the entries that EntryTableAdapter reads.
    /// </summary>
    public class EntryWriter : SqlAdapter
    {
        public int Insert(Guid id, string key, string name, string text, string details)
        {
            return Execute("INSERT INTO Entries (ID, ParentID, Name, Text, Details) VALUES (@p0, @p1, @p2, @p3, @p4)", id, key, name, text, details);
        }
    }
}
