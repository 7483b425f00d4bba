using System;
using System.Data;
using System.Reflection;

namespace DataAccess
{
    /// <summary>
    /// A typed table: its rows are TRow, and its columns are given as name and type pairs.
    /// </summary>
    public class TypedTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        public TypedTable(string tableName, params object[] columns)
        {
            TableName = tableName;
            for (int i = 0; i < columns.Length; i += 2)
            {
                Columns.Add((string)columns[i], (Type)columns[i + 1]);
            }
        }

        public int Count
        {
            get { return Rows.Count; }
        }

        public TRow this[int index]
        {
            get { return (TRow)Rows[index]; }
        }

        protected override Type GetRowType()
        {
            return typeof(TRow);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return (DataRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { builder }, null);
        }
    }
}
