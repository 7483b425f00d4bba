using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.IO;

namespace Maintenance
{
    /// <summary>
    /// Creates the program's database from the schema it ships, and rescues what it can of a file
    /// that cannot be read.
    /// </summary>
    public static class MoveAndAggregateData
    {
        /// <summary>
        /// Moves the file at databaseLocation aside, when there is one, creates a fresh database
        /// there and copies over every row of the old file that can still be read.
        /// </summary>
        public static void AggregateData(string databaseLocation)
        {
            string oldLocation = null;
            if (File.Exists(databaseLocation))
            {
                oldLocation = databaseLocation + "." + DateTime.Now.ToString("yyyyMMddHHmmss") + ".old";
                File.Move(databaseLocation, oldLocation);
            }
            using (SqlCeConnection connection = new SqlCeConnection("Data Source=" + databaseLocation))
            {
                connection.Open();
                using (SqlCeCommand command = new SqlCeCommand(ReadSchema(), connection))
                {
                    command.ExecuteNonQuery();
                }
                if (oldLocation != null)
                {
                    foreach (string table in TableNames(connection))
                    {
                        CopyReadableRows(oldLocation, table, connection);
                    }
                }
            }
        }

        private static string ReadSchema()
        {
            using (Stream stream = typeof(MoveAndAggregateData).Assembly.GetManifestResourceStream("Maintenance.CarTracker.sql"))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        private static List<string> TableNames(SqlCeConnection connection)
        {
            List<string> names = new List<string>();
            using (SqlCeCommand command = new SqlCeCommand("SELECT name FROM sqlite_master WHERE type = 'table'", connection))
            using (DbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    names.Add(reader.GetString(0));
                }
            }
            return names;
        }

        /// <summary>
        /// Copies the table's rows in order until the old file fails to give the next one; rows
        /// whose key the new database already holds are left as they are.
        /// </summary>
        private static void CopyReadableRows(string oldLocation, string table, SqlCeConnection target)
        {
            try
            {
                using (SqlCeConnection source = new SqlCeConnection("Data Source=" + oldLocation))
                {
                    source.Open();
                    using (SqlCeCommand select = new SqlCeCommand("SELECT * FROM \"" + table + "\"", source))
                    using (DbDataReader reader = select.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            List<string> columns = new List<string>();
                            List<string> names = new List<string>();
                            using (SqlCeCommand insert = new SqlCeCommand())
                            {
                                insert.Connection = target;
                                for (int i = 0; i < reader.FieldCount; i++)
                                {
                                    columns.Add("\"" + reader.GetName(i) + "\"");
                                    names.Add("@p" + i);
                                    insert.Parameters.AddWithValue("@p" + i, reader.GetValue(i));
                                }
                                insert.CommandText = "INSERT OR IGNORE INTO \"" + table + "\" (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", names) + ")";
                                insert.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // What follows an unreadable row, or a table the old file lacks, is lost.
            }
        }
    }
}
