// Stand-in for OleDb and the Access engine: SQLite through Mono.Data.Sqlite.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    class OleDbException : Exception
    {
        public OleDbException(string message) : base(message) { }
    }

    class OleDbConnection
    {
        internal SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            sqlite = new SqliteConnection(connectionString.Replace('\\', '/') + ";FailIfMissing=True");
        }

        public void Open()
        {
            try { sqlite.Open(); } catch (SqliteException ex) { throw new OleDbException(ex.Message); }
        }

        public void Close() { sqlite.Close(); }
        public void Dispose() { sqlite.Dispose(); }
    }

    class OleDbCommand
    {
        internal SqliteCommand sqlite;

        public OleDbCommand(string commandText, OleDbConnection connection) { sqlite = new SqliteCommand(commandText, connection.sqlite); }
        /// <summary>
        /// CommandType is stored here but never reaches the SQLite command, unlike OleDbCommand,
        /// where it decides how CommandText is read.
        /// </summary>
        public CommandType CommandType;
        public string CommandText { set { sqlite.CommandText = value; } }

        public int ExecuteNonQuery()
        {
            try { return sqlite.ExecuteNonQuery(); } catch (SqliteException ex) { throw new OleDbException(ex.Message); }
        }
    }

    class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand;

        public int Fill(DataTable dataTable)
        {
            try { return new SqliteDataAdapter(SelectCommand.sqlite).Fill(dataTable); } catch (SqliteException ex) { throw new OleDbException(ex.Message); }
        }
    }
}
