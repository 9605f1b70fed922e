/*
 * Stand-in für System.Data.OleDb.OleDbDataReader, nur außerhalb von Windows übersetzt. Liest die
 * Zeilen eines SQLite-Befehls; ein Feld ohne aktuelle Zeile zu lesen wirft wie bei OLE DB.
 */
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataReader
    {
        private readonly SqliteCommand befehl;
        private readonly SqliteDataReader leser;
        private bool zeile;

        internal OleDbDataReader(SqliteCommand befehl)
        {
            this.befehl = befehl;
            leser = befehl.ExecuteReader();
        }

        public bool Read()
        {
            return zeile = leser.Read();
        }

        public object this[string name]
        {
            get
            {
                if (!zeile) throw new InvalidOperationException("Keine Daten für die Zeile oder Spalte vorhanden.");
                return leser[name];
            }
        }

        public void Close()
        {
            zeile = false;
            leser.Dispose();
            befehl.Dispose();
        }
    }
}
