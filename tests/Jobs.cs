/*
 * Runs each task of Form1 end to end in a fresh run folder. Lauf.Neu builds the folder with the
 * sample database and files, and Start opens the form. Klick calls a private handler by name and
 * then pumps pending events. The asserts read control texts, the table through Sql and the written
 * files through Liste. Lauf's timer closes message boxes and keeps their texts in Meldungen in the
 * order they appeared. The expected numbers rest on the sample table of eight members.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace MiteTix.Tests
{
    /// <summary>Ein Test je Aufgabe des Programms.</summary>
    [TestFixture, RequiresSTA]
    public class Jobs
    {
        /// <summary>
        /// Set anew by each test. TearDown hands it to Ende, which disposes the form and the timer
        /// and deletes the run folder.
        /// </summary>
        private Lauf lauf;

        [TearDown]
        public void Aufräumen()
        {
            if (lauf != null) lauf.Ende();
        }

        [Test]
        public void Start_KopiertDateienUndZeigtDatensatz1()
        {
            // With false nothing is copied ahead, so Form1 finds C:\temp empty and places all
            // three files itself, with one message each, in this order.
            lauf = Lauf.Neu(false).Start();
            CollectionAssert.AreEqual(new[] { ".MiteTix.ini wurde in C:\\temp bereitgestellt", "MiteTix_Beispiel.accdb wurde in C:\\temp bereitgestellt", "MiteTix_Hilfe.txt wurde in C:\\temp bereitgestellt" }, lauf.Meldungen);
            Assert.AreEqual("Turn- und Sportverein Beispielstadt e.V.", lauf.Text("textBoxVerein"));
            Assert.AreEqual("1", lauf.Text("textBoxNr"));
            Assert.AreEqual("Berg", lauf.Text("textBoxName"));
            // The sample table holds eight members; other tests expect 9 after an insert and 7
            // after a delete.
            Assert.AreEqual("8", lauf.Text("textBoxMitglieder"));
        }

        [Test]
        public void NeuEinlesen_HoltNeueZeilen()
        {
            lauf = Lauf.Neu(true).Start();
            // Written straight into the database file, past the form, so the grid shows nine rows
            // only if the reload button reads the table again.
            lauf.Sql("INSERT INTO Buchhaltung (nummer, Vorname, Name) VALUES (9, 'Ida', 'Neu')");
            lauf.Klick("cmdReadDB_Click");
            Assert.AreEqual(9, ((DataTable)lauf.Feld<DataGridView>("dataGridView1").DataSource).Rows.Count);
        }

        [Test]
        public void Anzeigen_PfeileUndNummer()
        {
            lauf = Lauf.Neu(true).Start();
            lauf.Klick("VorButton_Click");
            Assert.AreEqual("Albers", lauf.Text("textBoxName"));
            lauf.Klick("backButton_Click");
            Assert.AreEqual("Berg", lauf.Text("textBoxName"));
            // Only the number box's text is set, with no button, so the text change alone loads
            // record 4; the birth date comes out as dd.MM.yyyy.
            lauf.Setze("textBoxNr", "4");
            Assert.AreEqual("Köhler", lauf.Text("textBoxName"));
            Assert.AreEqual("09.05.1972", lauf.Text("textBoxGeburt"));
        }

        [Test]
        public void Speichern_AendertUndFuegtEin()
        {
            lauf = Lauf.Neu(true).Start();
            lauf.Setze("textBoxOrt", "Wetzlar");
            lauf.Klick("cmdUpdate_Click");
            Assert.AreEqual("Wetzlar", lauf.Sql("SELECT Ort FROM Buchhaltung WHERE nummer = 1"));
            // Number 9 is not in the table, so the same button now inserts. PLZ is filled because
            // saving without it stops at a message.
            lauf.Setze("textBoxNr", "9");
            lauf.Setze("textBoxName", "Neu");
            lauf.Setze("textBoxPLZ", "35390");
            lauf.Setze("textBoxGeburt", "01.02.2000");
            lauf.Klick("cmdUpdate_Click");
            Assert.AreEqual("Neu", lauf.Sql("SELECT Name FROM Buchhaltung WHERE nummer = 9"));
            // The update and the insert each report one changed row, and the member count goes
            // from 8 to 9.
            CollectionAssert.AreEqual(new[] { "Geänderte Datensätze:1", "Geänderte Datensätze:1" }, lauf.Meldungen);
            Assert.AreEqual("9", lauf.Text("textBoxMitglieder"));
        }

        [Test]
        public void NeuerDatensatz_LeeresFormularMitNaechsterNummer()
        {
            lauf = Lauf.Neu(true).Start();
            // Numbers 1 to 8 are taken, so the next number is 9 and the fields are cleared.
            lauf.Klick("buttonNeuerDS_Click");
            Assert.AreEqual("9", lauf.Text("textBoxNr"));
            Assert.AreEqual("", lauf.Text("textBoxName"));
            // Danach eine vorhandene Nummer eingetippt und gespeichert: UPDATE, kein INSERT.
            lauf.Setze("textBoxNr", "2");
            lauf.Setze("textBoxOrt", "Wetzlar");
            lauf.Klick("cmdUpdate_Click");
            CollectionAssert.AreEqual(new[] { "Geänderte Datensätze:1" }, lauf.Meldungen);
            Assert.AreEqual("Wetzlar", lauf.Sql("SELECT Ort FROM Buchhaltung WHERE nummer = 2"));
        }

        [Test]
        public void Loeschen_EntferntAngezeigtesMitglied()
        {
            lauf = Lauf.Neu(true).Start();
            lauf.Klick("VorButton_Click");
            // Deletes the record shown, here number 2 after one step forward.
            lauf.Klick("cmdDelete_Click");
            // Sql asks SQLite directly, where COUNT(*) is a 64-bit integer, hence 0L.
            Assert.AreEqual(0L, lauf.Sql("SELECT COUNT(*) FROM Buchhaltung WHERE nummer = 2"));
            Assert.AreEqual("7", lauf.Text("textBoxMitglieder"));
        }

        [Test]
        public void Suche_TrefferBlaetternUndLoeschen()
        {
            lauf = Lauf.Neu(true).Start();
            lauf.Feld<ListBox>("listBox_Tabelle").SelectedItem = "Ort";
            lauf.Setze("textBoxSuche", "LINDEN");
            // This handler takes KeyEventArgs, so the sender and an Enter key are passed instead
            // of Klick's default EventArgs.
            lauf.Klick("Tb_Suche_Enter", lauf.Form, new KeyEventArgs(Keys.Enter));
            // Upper-case LINDEN still finds members 5 and 6, and the first hit is shown.
            Assert.AreEqual("2", lauf.Text("textBoxFilterAnzahl"));
            Assert.AreEqual("5", lauf.Text("textBoxNr"));
            lauf.Klick("VorButton_Click");
            Assert.AreEqual("6", lauf.Text("textBoxNr"));
            // Clearing the filter empties the hit count and lets the arrows run over all members
            // again, so forward from 6 reaches 7.
            lauf.Klick("buttonLoeschenFilter_Click");
            Assert.AreEqual("", lauf.Text("textBoxFilterAnzahl"));
            lauf.Klick("VorButton_Click");
            Assert.AreEqual("7", lauf.Text("textBoxNr"));
        }

        [Test]
        public void ListeLDVH()
        {
            lauf = Lauf.Neu(true).Start();
            lauf.Klick("buttonListeLDVH_Click");
            string[] zeilen = lauf.Liste("LDVH_Meldung_gesamt.csv");
            // Seven lines for eight members, and the first line is already a member.
            Assert.AreEqual(7, zeilen.Length);
            Assert.AreEqual("Anna;Berg;14.03.1991;", zeilen[0]);
            CollectionAssert.AreEqual(new[] { "C:\\temp\\LDVH_Meldung_gesamt.csv ist erstellt" }, lauf.Meldungen);
        }

        [Test]
        public void ListeEMails()
        {
            lauf = Lauf.Neu(true).Start();
            lauf.Klick("buttonListeEmails_Click");
            string[] zeilen = lauf.Liste("mailadr_gesamt.txt");
            // The file opens with a line holding only the separator, then one address per line.
            CollectionAssert.AreEqual(new[] { ";", "anna.berg@example.org;" }, zeilen.Take(2));
            Assert.AreEqual(8, zeilen.Length);
        }

        [Test]
        public void MannschaftsListen()
        {
            lauf = Lauf.Neu(true).Start();
            lauf.Klick("buttonListeZweite_Click");
            // A title, a header, then one numbered line per player with LDVH number, birth date
            // and remark.
            CollectionAssert.AreEqual(new[] { "Liste der 2.ten Mannschaft des TSV", "lfd.Nr.;Vorname;Name;LDVH-Nr.;Geboren;Bemerkung", "1;Clara;Schulz;2001;21.07.1985;", "2;Dieter;Köhler;2002;09.05.1972;zahlt beim Training" }, lauf.Liste("Mannschaft_2_TSV.csv"));
            lauf.Klick("buttonListeErste_Click");
            lauf.Klick("buttonListeDritte_Click");
            Assert.AreEqual("Liste der 1.ten Mannschaft des TSV", lauf.Liste("Mannschaft_1_TSV.csv")[0]);
            Assert.AreEqual("Liste der 3.ten Mannschaft des TSV", lauf.Liste("Mannschaft_3_TSV.csv")[0]);
            lauf.Klick("buttonListeVierte_Click");
            lauf.Klick("buttonListeFünfte_Click");
            // Skip(3) passes over the messages of the three lists written first, leaving the notes
            // for teams 4 and 5, which have no players.
            CollectionAssert.AreEqual(new[] { "Mannschaft 4 hat keine Spieler zugeordnet", "Mannschaft 5 hat keine Spieler zugeordnet" }, lauf.Meldungen.Skip(3));
        }

        [Test]
        public void KurzlisteUndAuswahlliste()
        {
            lauf = Lauf.Neu(true).Start();
            lauf.Klick("buttonKurzliste_Click");
            Assert.AreEqual(9, lauf.Liste("Kurzliste_gesamt.csv").Length);
            lauf.Klick("buttonAuswahlliste_Click");
            CollectionAssert.AreEqual(new[] { "lfd. Nr.;Name;Vorname;Mannschaft;Mobil;Email", "1;Berg;Anna;1;0151 1111111;anna.berg@example.org", "2;Schulz;Clara;2;0160 3333333;clara.schulz@example.org", "3;Vogel;Hanna;1;0173 8888888;hanna.vogel@example.org", "4;Wagner;Emil;3;0171 5555555;emil.wagner@example.org" }, lauf.Liste("Auswahlliste_x.csv"));
        }

        [Test]
        public void ZahlungFehlt_ListeUndLastschrift()
        {
            lauf = Lauf.Neu(true);
            // One month back and 40 days more. On 15 June this is 5 April, so the list shows month
            // 04 and 2 months outstanding.
            DateTime bezahlt = DateTime.Today.AddMonths(-1).AddDays(-40);
            // Runs before Start so the form reads these dates; Lauf.Tag writes them as the
            // dd.MM.yyyy text the table holds.
            lauf.Sql("UPDATE Buchhaltung SET Bezahlt = ? WHERE nummer IN (2, 4)", Lauf.Tag(bezahlt));
            lauf.Start();
            // Taken before the click so the last assert can show the field was restored.
            string angezeigt = lauf.Text("textBoxBezahlt");
            lauf.Klick("buttonZahlungfehlt_Click");
            CollectionAssert.Contains(lauf.Liste("Zahlungfehlt.csv"), "Köhler;Dieter;" + bezahlt.ToString("MM.yyyy") + ";2 Monate;8");
            // The same click moves member 2's date on by three months.
            Assert.AreEqual(bezahlt.AddMonths(3), Convert.ToDateTime(lauf.Sql("SELECT Bezahlt FROM Buchhaltung WHERE nummer = 2")));
            // Das Feld zeigt wieder das Datum des angezeigten Mitglieds, so schreibt Speichern kein fremdes.
            Assert.AreEqual(angezeigt, lauf.Text("textBoxBezahlt"));
        }

        [Test]
        public void HSBMeldung()
        {
            lauf = Lauf.Neu(true).Start();
            lauf.Klick("buttonHSB_Click");
            string[] zeilen = lauf.Liste("HSB-Meldung.csv");
            Assert.AreEqual(11, zeilen.Length);
            Assert.AreEqual("4711;0;2008;2;1", zeilen[1]);
            Assert.AreEqual("4711;17;1950;0;1", zeilen[10]);
        }

        [Test]
        public void Effektivitaet()
        {
            lauf = Lauf.Neu(true).Start();
            lauf.Klick("buttonEffektivität_Click");
            // The 1,5 values need a current culture with a decimal comma.
            CollectionAssert.AreEqual(new[] { "TSV1 Gesamt: 3 Effektiv: 3", "TSV2 Gesamt: 2 Effektiv: 1,5", "TSV3 Gesamt: 2 Effektiv: 1,5" }, lauf.Feld<ListBox>("listBox1").Items);
        }

        [Test]
        public void Hilfe()
        {
            lauf = Lauf.Neu(true).Start();
            lauf.Klick("buttonHilfe_Click");
            // The list box shows the help file line for line.
            CollectionAssert.AreEqual(System.IO.File.ReadAllLines(lauf.Datei(@"C:\temp\MiteTix_Hilfe.txt")), lauf.Feld<ListBox>("listBox1").Items);
        }

        [Test]
        public void Beenden_EndetProzessMitCode1()
        {
            // Only the folder is made, because the child process opens its own form.
            lauf = Lauf.Neu(true);
            // Runs this test assembly as a program. Lauf.Main shows Form1 in the given folder,
            // prints geklickt and calls the cancel handler. It prints weiter only if that call
            // returns.
            Process p = Process.Start(new ProcessStartInfo("mono", "\"" + Lauf.Programm + "\" " + lauf.Ordner) { UseShellExecute = false, RedirectStandardOutput = true });
            string ausgabe = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            // Output of only geklickt and exit code 1 show that the cancel handler ended the
            // process with code 1 before returning.
            Assert.AreEqual("geklickt", ausgabe.Trim());
            Assert.AreEqual(1, p.ExitCode);
        }
    }
}
