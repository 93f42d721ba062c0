// Stand-in for System.Data.SqlServerCe (SQL Server Compact is Windows-native and not served).
// Only the members the web dashboard calls; the database file is an SQLite database opened
// through Mono.Data.Sqlite.
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Thrown when the file is not a database this engine can read.
    /// </summary>
    public class SqlCeInvalidDatabaseFormatException : Exception
    {
        public SqlCeInvalidDatabaseFormatException(string message, Exception inner)
            : base(message, inner)
        {
        }

        // Runs an SQLite call; its "not a database" error is what SQL Server Compact callers catch
        // as this.
        internal static T Translate<T>(Func<T> call)
        {
            try
            {
                return call();
            }
            catch (SqliteException ex) when (ex.ErrorCode == SQLiteErrorCode.NotADatabase)
            {
                throw new SqlCeInvalidDatabaseFormatException(ex.Message, ex);
            }
        }
    }

    public class SqlCeEngine : IDisposable
    {
        private readonly string connectionString;

        public SqlCeEngine(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Creates the empty database file named by Data Source; an existing file is an error.
        /// </summary>
        public void CreateDatabase()
        {
            string path = DataSource(connectionString);
            if (System.IO.File.Exists(path))
            {
                throw new InvalidOperationException("The database file already exists: " + path);
            }
            SqliteConnection.CreateFile(path);
        }

        /// <summary>
        /// SQLite has a single file format: rewriting the file with VACUUM brings it up to date,
        /// and fails as the open does when the file is not a database.
        /// </summary>
        public void Upgrade()
        {
            using (SqlCeConnection conn = new SqlCeConnection(connectionString))
            {
                conn.Open();
                using (SqlCeCommand cmd = new SqlCeCommand("VACUUM", conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public void Dispose()
        {
        }

        internal static string DataSource(string connectionString)
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            b.ConnectionString = connectionString;
            object path;
            if (!b.TryGetValue("Data Source", out path))
            {
                throw new ArgumentException("The connection string has no Data Source.");
            }
            return (string)path;
        }
    }

    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public SqlCeConnection(string connectionString)
        {
            Inner = new SqliteConnection("Data Source=" + SqlCeEngine.DataSource(connectionString) + ";Version=3;FailIfMissing=True");
        }

        public void Open()
        {
            SqlCeInvalidDatabaseFormatException.Translate(() => { Inner.Open(); return true; });
        }

        public void Close()
        {
            Inner.Close();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public class SqlCeCommand : IDisposable
    {
        private readonly SqliteCommand inner;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            inner = new SqliteCommand(commandText, connection.Inner);
        }

        public int ExecuteNonQuery()
        {
            return SqlCeInvalidDatabaseFormatException.Translate(inner.ExecuteNonQuery);
        }

        public object ExecuteScalar()
        {
            return SqlCeInvalidDatabaseFormatException.Translate(inner.ExecuteScalar);
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }
}
