// Stand-in for Microsoft's System.Data.SqlServerCe (SQL Server Compact), which is Windows-only and
// not on the registry. It holds only the members the program calls and hands the work on to a
// SQLite file through Microsoft.Data.Sqlite: it expands |DataDirectory| from the AppDomain data of
// that name, accepts '\' in paths, accepts the N'...' literal of SQL Server Compact, stores a Guid
// as its text so that filters built with a Guid's text match it, and reports every SQLite error as
// a SqlCeException.
using System;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        internal SqliteConnection Inner;

        public SqlCeConnection(string connectionString)
        {
            string directory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? string.Empty;
            string expanded = connectionString.Replace("|DataDirectory|", directory).Replace('\\', Path.DirectorySeparatorChar);
            // SQL Server Compact keeps no pool of open files, so a closed connection frees its file.
            Inner = new SqliteConnection(new SqliteConnectionStringBuilder(expanded) { Pooling = false }.ToString());
        }

        public void Open()
        {
            try
            {
                Inner.Open();
            }
            catch (SqliteException ex)
            {
                throw new SqlCeException(ex);
            }
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public class SqlCeCommand : IDisposable
    {
        private readonly SqliteCommand inner = new SqliteCommand();

        public SqlCeCommand()
        {
            Parameters = new SqlCeParameterCollection(inner);
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public SqlCeConnection Connection { get; set; }

        public string CommandText { get; set; }

        public SqlCeParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return Run(() => inner.ExecuteNonQuery());
        }

        public DbDataReader ExecuteReader()
        {
            return Run(() => inner.ExecuteReader());
        }

        public object ExecuteScalar()
        {
            return Run(() => inner.ExecuteScalar());
        }

        public void Dispose()
        {
            inner.Dispose();
        }

        private T Run<T>(Func<T> action)
        {
            inner.Connection = Connection.Inner;
            // SQL Server Compact writes Unicode literals as N'...'; SQLite knows only '...'.
            inner.CommandText = Regex.Replace(CommandText ?? string.Empty, @"(?<![\w'])N'", "'");
            try
            {
                return action();
            }
            catch (SqliteException ex)
            {
                throw new SqlCeException(ex);
            }
        }
    }

    public class SqlCeParameterCollection
    {
        private readonly SqliteCommand command;

        internal SqlCeParameterCollection(SqliteCommand command)
        {
            this.command = command;
        }

        public void AddWithValue(string parameterName, object value)
        {
            if (value is Guid)
            {
                value = value.ToString();
            }
            command.Parameters.AddWithValue(parameterName, value ?? DBNull.Value);
        }
    }

    public class SqlCeException : Exception
    {
        public SqlCeException(SqliteException inner) : base(inner.Message, inner)
        {
        }
    }
}
