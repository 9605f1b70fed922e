/*
 * Stand-in für System.Data.OleDb.OleDbConnection, nur außerhalb von Windows übersetzt (Mono hat
 * kein OLE DB und es gibt keinen Access-Treiber). Öffnet die Datei aus "Data Source=" als
 * SQLite-Datenbank über Mono.Data.Sqlite; "Provider=" wird übergangen.
 */
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;
        internal OleDbDataReader OffenerLeser;

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        public void Open()
        {
            if (Sqlite != null) throw new InvalidOperationException("Die Verbindung ist bereits geöffnet.");
            string datei = null;
            foreach (string teil in ConnectionString.Split(';'))
            {
                string[] paar = teil.Split(new[] { '=' }, 2);
                if (paar.Length == 2 && paar[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase)) datei = paar[1].Trim();
            }
            // Wie OLE DB legt das Öffnen keine leere Datenbank an.
            if (datei == null || !File.Exists(datei)) throw new FileNotFoundException("Datenbank nicht gefunden: " + datei);
            SqliteConnection neu = new SqliteConnection();
            neu.ConnectionString = new SqliteConnectionStringBuilder { DataSource = datei }.ConnectionString;
            neu.Open();
            Sqlite = neu;
        }

        public void Close()
        {
            if (OffenerLeser != null) { OffenerLeser.Close(); OffenerLeser = null; }
            if (Sqlite != null) { Sqlite.Dispose(); Sqlite = null; }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
