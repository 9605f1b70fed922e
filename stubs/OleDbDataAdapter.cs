/*
 * Stand-in für System.Data.OleDb.OleDbDataAdapter, nur außerhalb von Windows übersetzt. Füllt
 * eine DataTable über die geöffnete SQLite-Verbindung der OleDbConnection.
 */
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter : IDisposable
    {
        private readonly string auswahl;
        private readonly OleDbConnection verbindung;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            auswahl = selectCommandText;
            verbindung = selectConnection;
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(auswahl, verbindung.Sqlite))
            {
                return adapter.Fill(dataTable);
            }
        }

        public void Dispose()
        {
        }
    }
}
