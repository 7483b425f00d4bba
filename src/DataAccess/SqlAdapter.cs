using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Globalization;

namespace DataAccess
{
    /// <summary>
    /// What the table adapters share: a connection to the program's database, SELECTs that fill a
    /// typed table, and statements whose values are passed as parameters @p0, @p1, ...
    /// </summary>
    public class SqlAdapter
    {
        public static SqlCeConnection Open()
        {
            SqlCeConnection connection = new SqlCeConnection(WpfShopTracker.Properties.Settings.Default.CarTrackerConnectionString);
            connection.Open();
            return connection;
        }

        public static SqlCeCommand Command(SqlCeConnection connection, string sql, object[] values)
        {
            SqlCeCommand command = new SqlCeCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return command;
        }

        /// <summary>
        /// Replaces the table's rows with those the query yields; a result column the table does not
        /// have is skipped. Returns the number of rows.
        /// </summary>
        public static int Select(DataTable table, string sql, params object[] values)
        {
            table.Clear();
            using (SqlCeConnection connection = Open())
            using (SqlCeCommand command = Command(connection, sql, values))
            using (DbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    DataRow row = table.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        DataColumn column = table.Columns[reader.GetName(i)];
                        if (column != null && !reader.IsDBNull(i))
                        {
                            row[column] = ToColumnType(reader.GetValue(i), column.DataType);
                        }
                    }
                    table.Rows.Add(row);
                }
            }
            table.AcceptChanges();
            return table.Rows.Count;
        }

        public static int Execute(string sql, params object[] values)
        {
            using (SqlCeConnection connection = Open())
            using (SqlCeCommand command = Command(connection, sql, values))
            {
                return command.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (SqlCeConnection connection = Open())
            using (SqlCeCommand command = Command(connection, sql, values))
            {
                return command.ExecuteScalar();
            }
        }

        private static object ToColumnType(object value, Type type)
        {
            if (type.IsInstanceOfType(value))
                return value;
            if (type == typeof(Guid))
                return value is byte[] ? new Guid((byte[])value) : new Guid(value.ToString());
            if (type == typeof(DateTime))
                return DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
