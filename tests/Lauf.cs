using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using NUnit.Framework;

namespace MiteTix.Tests
{
    /// <summary>
    /// Ein Laufordner wie der von start.sh, darin ein echtes Form1; Meldungen werden geschlossen
    /// und ihr Text gesammelt.
    /// </summary>
    public class Lauf
    {
        public static readonly string Programm = new Uri(typeof(Lauf).Assembly.CodeBase).LocalPath;
        public static readonly string Quelle = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Programm), "..", ".."));
        public string Ordner;
        public Form1 Form;
        public List<string> Meldungen = new List<string>();
        private Timer uhr;

        public static void Main(string[] args)
        {
            // Kindprozess für "Programm beenden".
            Directory.SetCurrentDirectory(args[0]);
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            Console.WriteLine("geklickt");
            new Lauf { Form = form }.Klick("cmdCancel_Click");
            Console.WriteLine("weiter");
        }

        /// <summary>Legt den Ordner an; mit kopiert stehen die Dateien schon in C:\temp.</summary>
        public static Lauf Neu(bool kopiert)
        {
            Lauf lauf = new Lauf();
            lauf.Ordner = Path.Combine(Path.GetTempPath(), "MiteTix_" + Guid.NewGuid().ToString("N"));
            Process p = Process.Start(new ProcessStartInfo("bash", "\"" + Quelle + "/start.sh\" --nur-ordner " + lauf.Ordner) { UseShellExecute = false });
            p.WaitForExit();
            Assert.AreEqual(0, p.ExitCode);
            if (kopiert)
            {
                foreach (string datei in new[] { ".MiteTix.ini", "MiteTix_Beispiel.accdb", "MiteTix_Hilfe.txt" })
                    File.Copy(lauf.Datei(@"C:\temp\WELNERIX\" + datei), lauf.Datei(@"C:\temp\" + datei));
            }
            Directory.SetCurrentDirectory(lauf.Ordner);
            return lauf;
        }

        public string Datei(string name)
        {
            return Path.Combine(Ordner, name);
        }

        /// <summary>Startet das Programm wie Program.Main: Form1 erzeugen und zeigen.</summary>
        public Lauf Start()
        {
            uhr = new Timer { Interval = 50 };
            uhr.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text == null) continue;
                    Meldungen.Add((string)text.GetValue(f));
                    f.DialogResult = DialogResult.OK;
                }
            };
            uhr.Start();
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
            return this;
        }

        public void Ende()
        {
            if (Form != null) Form.Dispose();
            if (uhr != null) uhr.Dispose();
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(Ordner, true);
        }

        public void Klick(string handler, params object[] args)
        {
            MethodInfo m = typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            m.Invoke(Form, args.Length > 0 ? args : new object[] { Form, EventArgs.Empty });
            Application.DoEvents();
        }

        public T Feld<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public string Text(string name)
        {
            return Feld<Control>(name).Text;
        }

        public void Setze(string name, string text)
        {
            Feld<Control>(name).Text = text;
        }

        /// <summary>
        /// Zeilen einer Liste in C:\temp. Form1 schreibt das BOM als drei Zeichen über Encoding.Default;
        /// unter Mono folgt das dem Zeichensatz der C-Bibliothek und ergibt "???" (ASCII) oder "ï»¿"
        /// (UTF-8) statt EF BB BF. Beides wird hier wie U+FEFF abgeschnitten.
        /// </summary>
        public string[] Liste(string datei)
        {
            string[] zeilen = File.ReadAllLines(Datei(@"C:\temp\" + datei));
            if (zeilen.Length > 0) zeilen[0] = zeilen[0].TrimStart('\uFEFF', '\u00EF', '\u00BB', '\u00BF', '?');
            return zeilen;
        }

        /// <summary>Führt SQL auf der Datenbankdatei des Laufordners aus und gibt den ersten Wert zurück.</summary>
        public object Sql(string sql, params object[] werte)
        {
            using (SqliteConnection con = new SqliteConnection("Data Source=" + Datei(@"C:\temp\MiteTix_Beispiel.accdb")))
            {
                con.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, con))
                {
                    foreach (object wert in werte) cmd.Parameters.Add(new SqliteParameter { Value = wert });
                    return cmd.ExecuteScalar();
                }
            }
        }

        /// <summary>Datum als Text, wie es in der Tabelle steht.</summary>
        public static string Tag(DateTime dt)
        {
            return dt.ToString("dd.MM.yyyy");
        }
    }
}
