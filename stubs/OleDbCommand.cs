/*
 * Stand-in für System.Data.OleDb.OleDbCommand, nur außerhalb von Windows übersetzt. Führt den
 * Befehl über die SQLite-Verbindung der OleDbConnection aus; "?" wird wie bei OLE DB nach der
 * Reihenfolge der Parameter belegt, ihre Namen zählen nicht.
 */
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand : IDisposable
    {
        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection();
        }

        public OleDbCommand(string cmdText, OleDbConnection connection) : this()
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        public object ExecuteScalar()
        {
            using (SqliteCommand befehl = Befehl())
            {
                object wert = befehl.ExecuteScalar();
                // Access liefert COUNT(*) als Int32, SQLite als Int64.
                return wert is long ? (object)Convert.ToInt32(wert) : wert;
            }
        }

        public OleDbDataReader ExecuteReader()
        {
            OleDbDataReader leser = new OleDbDataReader(Befehl());
            Connection.OffenerLeser = leser;
            return leser;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand befehl = Befehl())
            {
                return befehl.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Releases nothing here, whereas OleDbCommand.Dispose frees the command's resources.
        /// </summary>
        public void Dispose()
        {
        }

        private SqliteCommand Befehl()
        {
            if (Connection == null || Connection.Sqlite == null) throw new InvalidOperationException("Die Verbindung ist nicht geöffnet.");
            SqliteCommand befehl = Connection.Sqlite.CreateCommand();
            befehl.CommandText = CommandText;
            foreach (object wert in Parameters)
            {
                befehl.Parameters.Add(new SqliteParameter { Value = wert });
            }
            return befehl;
        }
    }

    public class OleDbParameterCollection : List<object>
    {
        /// <summary>
        /// Returns nothing here, unlike OleDb, whose AddWithValue returns the new OleDbParameter.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            Add(value);
        }
    }
}
