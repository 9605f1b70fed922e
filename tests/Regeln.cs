/*
 * Checks the rules the tasks rest on. Most tests change the ini file or the sample table between
 * Lauf.Neu and Start, so the form reads the changed data when it opens. The shared Rueckstand date
 * puts members two months in arrears for the Zahlungfehlt list. Other tests follow error paths
 * through their message and the unchanged data.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace MiteTix.Tests
{
    /// <summary>Regeln, Zweige und Fehlerwege, auf denen die Aufgaben beruhen.</summary>
    [TestFixture, RequiresSTA]
    public class Regeln
    {
        private Lauf lauf;
        /// <summary>Bezahlt bis: 40 Tage nach dem Karenzmonat, also 2 Monate im Rückstand.</summary>
        private static readonly DateTime Rueckstand = DateTime.Today.AddMonths(-1).AddDays(-40);

        [TearDown]
        public void Aufräumen()
        {
            if (lauf != null) lauf.Ende();
        }

        /// <summary>
        /// Plain text replace in the run folder's ini. It must run before Start. If alt does not
        /// occur, the file stays as it was and the test runs on the sample ini.
        /// </summary>
        private void Ini(string alt, string neu)
        {
            string ini = lauf.Datei(@"C:\temp\.MiteTix.ini");
            File.WriteAllText(ini, File.ReadAllText(ini).Replace(alt, neu));
        }

        [Test]
        public void Ini_SchluesselAmFalschenPlatzBleibtUngelesen()
        {
            lauf = Lauf.Neu(true);
            // Swapping the lines keeps every key but puts Name after Kurzname. Form1 then shows
            // the default Vereinssoftware with no message and still loads the records.
            Ini("Name=Turn- und Sportverein Beispielstadt e.V.\nKurzname=TSV", "Kurzname=TSV\nName=Turn- und Sportverein Beispielstadt e.V.");
            lauf.Start();
            CollectionAssert.IsEmpty(lauf.Meldungen);
            Assert.AreEqual("Vereinssoftware", lauf.Text("textBoxVerein"));
            Assert.AreEqual("Berg", lauf.Text("textBoxName"));
        }

        [Test]
        public void Ini_FalscherWertMeldetFehlerUndLaesstBeitraegeUngelesen()
        {
            lauf = Lauf.Neu(true);
            // The bad VKZ gives one message. The club name is still read, but the fees are not, so
            // Köhler owes 0 instead of 8.
            Ini("VKZ=4711", "VKZ=abc");
            lauf.Sql("UPDATE Buchhaltung SET Bezahlt = ? WHERE nummer = 4", Lauf.Tag(Rueckstand));
            lauf.Start();
            Assert.AreEqual(1, lauf.Meldungen.Count);
            Assert.AreEqual("Turn- und Sportverein Beispielstadt e.V.", lauf.Text("textBoxVerein"));
            lauf.Klick("buttonZahlungfehlt_Click");
            CollectionAssert.Contains(lauf.Liste("Zahlungfehlt.csv"), "Köhler;Dieter;" + Rueckstand.ToString("MM.yyyy") + ";2 Monate;0");
        }

        [Test]
        public void ZahlungFehlt_BetragJeBeitragstypUndNurImRueckstand()
        {
            lauf = Lauf.Neu(true);
            lauf.Sql("UPDATE Buchhaltung SET Zahlung = 'bar', Bezahlt = ?", Lauf.Tag(Rueckstand));
            // A date one month back is not yet overdue, so member 8 is missing from the list.
            lauf.Sql("UPDATE Buchhaltung SET Bezahlt = ? WHERE nummer = 8", Lauf.Tag(DateTime.Today.AddMonths(-1)));
            lauf.Start();
            lauf.Klick("buttonZahlungfehlt_Click");
            string monat = ";" + Rueckstand.ToString("MM.yyyy") + ";2 Monate;";
            // All members pay cash here, so each is listed after the header with the amount for
            // their fee type, such as 12,5 for Clara Schulz.
            CollectionAssert.AreEqual(new[] { "_Name;Vorname;Bezahlt bis;Ausstehend;in €",
                "Berg;Anna" + monat + "25", "Albers;Bernd" + monat + "15", "Schulz;Clara" + monat + "12,5", "Köhler;Dieter" + monat + "8",
                "Wagner;Emil" + monat + "25", "Lang;Frieda" + monat + "8", "Meier;Gustav" + monat + "12,5" }, lauf.Liste("Zahlungfehlt.csv"));
        }

        [Test]
        public void ZahlungFehlt_LastschriftRueckt1_3_6_1MonateVor()
        {
            lauf = Lauf.Neu(true);
            lauf.Sql("UPDATE Buchhaltung SET Bezahlt = CASE WHEN nummer BETWEEN 2 AND 6 THEN ? ELSE ? END", Lauf.Tag(Rueckstand), Lauf.Tag(DateTime.Today));
            // Numbers 2 to 5 get the codes m, vj, hj and ls, and 6 gets j. All other members are
            // paid up to today.
            lauf.Sql("UPDATE Buchhaltung SET Zahlung = CASE nummer WHEN 2 THEN 'm' WHEN 3 THEN 'vj' WHEN 4 THEN 'hj' WHEN 5 THEN 'ls' WHEN 6 THEN 'j' ELSE Zahlung END");
            lauf.Start();
            lauf.Klick("buttonZahlungfehlt_Click");
            int[] monate = { 1, 3, 6, 1 };
            // i runs over numbers 2 to 5. For example, i = 1 is number 3 with vj, moved on 3
            // months.
            for (int i = 0; i < 4; i++)
                Assert.AreEqual(Rueckstand.AddMonths(monate[i]), Convert.ToDateTime(lauf.Sql("SELECT Bezahlt FROM Buchhaltung WHERE nummer = ?", i + 2)), "Nr. " + (i + 2));
            // "j" hat keine Frist im Programm: das Datum bleibt, auch beim Anzeigen.
            Assert.AreEqual(Lauf.Tag(Rueckstand), lauf.Sql("SELECT Bezahlt FROM Buchhaltung WHERE nummer = 6"));
            // Showing record 6 runs the display check, which still leaves j alone.
            lauf.Setze("textBoxNr", "6");
            Assert.AreEqual(Lauf.Tag(Rueckstand), lauf.Sql("SELECT Bezahlt FROM Buchhaltung WHERE nummer = 6"));
            // Only the header remains, so no member is listed as owing.
            Assert.AreEqual(1, lauf.Liste("Zahlungfehlt.csv").Length);
        }

        [Test]
        public void Anzeige_BarImRueckstandRotLastschriftVorgerueckt()
        {
            lauf = Lauf.Neu(true);
            lauf.Sql("UPDATE Buchhaltung SET Bezahlt = ? WHERE nummer IN (3, 4)", Lauf.Tag(Rueckstand));
            lauf.Sql("UPDATE Buchhaltung SET Bezahlt = ? WHERE nummer = 8", Lauf.Tag(DateTime.Today));
            lauf.Start();
            lauf.Setze("textBoxNr", "4");
            // Record 4 is shown red in arrears, and showing it leaves its date as it was.
            Assert.AreEqual(Color.Red, lauf.Feld<TextBox>("textBoxBezahlt").BackColor);
            Assert.AreEqual(Lauf.Tag(Rueckstand), lauf.Sql("SELECT Bezahlt FROM Buchhaltung WHERE nummer = 4"));
            lauf.Setze("textBoxNr", "8");
            Assert.AreEqual(Color.White, lauf.Feld<TextBox>("textBoxBezahlt").BackColor);
            lauf.Setze("textBoxNr", "3");
            // Showing record 3 moved its date on six months, so displaying a record can write to
            // the table.
            Assert.AreEqual(Rueckstand.AddMonths(6), Convert.ToDateTime(lauf.Sql("SELECT Bezahlt FROM Buchhaltung WHERE nummer = 3")));
        }

        [Test]
        public void Speichern_FuelltVorgabenEin()
        {
            lauf = Lauf.Neu(true).Start();
            lauf.Klick("buttonNeuerDS_Click");
            lauf.Setze("textBoxName", "Neu");
            lauf.Setze("textBoxPLZ", "35390");
            lauf.Setze("textBoxGeburt", "01.02.2000");
            lauf.Setze("comboBoxZahlweise", "bar");
            lauf.Klick("cmdUpdate_Click");
            DateTime heute = DateTime.Today;
            // The expected Bezahlt is the last month of the previous quarter. February gives 12 of
            // the year before, May gives (5 - 1) / 3 * 3 = 3, and August gives 6.
            string quartal = heute.Month < 4 ? heute.AddMonths(-heute.Month).ToString("MM.yyyy") : ((heute.Month - 1) / 3 * 3).ToString("00") + "." + heute.Year;
            // Saving a new record fills team 3, Effektiv 1 and the current month as the entry
            // date.
            Assert.AreEqual("3|1|" + heute.ToString("MM.yyyy") + "|" + quartal, lauf.Sql("SELECT Mannschaft || '|' || Effektiv || '|' || Eintritt || '|' || Bezahlt FROM Buchhaltung WHERE nummer = 9"));
        }

        [Test]
        public void Speichern_OhnePLZMeldungUndDatenbankUnveraendert()
        {
            lauf = Lauf.Neu(true).Start();
            lauf.Setze("textBoxOrt", "Wetzlar");
            lauf.Setze("textBoxPLZ", "");
            lauf.Klick("cmdUpdate_Click");
            CollectionAssert.AreEqual(new[] { "PLZ fehlt" }, lauf.Meldungen);
            // The PLZ check runs before anything is written, so the changed Ort is not saved
            // either.
            Assert.AreEqual("Gießen|35390", lauf.Sql("SELECT Ort || '|' || PLZ FROM Buchhaltung WHERE nummer = 1"));
        }

        [Test]
        public void NeuerDatensatz_NimmtLueckeZuerst()
        {
            lauf = Lauf.Neu(true);
            lauf.Sql("DELETE FROM Buchhaltung WHERE nummer = 3");
            lauf.Start();
            lauf.Klick("buttonNeuerDS_Click");
            // The gap at 3 is used before the number after the highest.
            Assert.AreEqual("3", lauf.Text("textBoxNr"));
            Assert.AreEqual("", lauf.Text("textBoxName"));
        }

        [Test]
        public void Suche_PfeileBleibenAnDenEndenOhneTrefferBleibtAlles()
        {
            lauf = Lauf.Neu(true).Start();
            lauf.Feld<ListBox>("listBox_Tabelle").SelectedItem = "Ort";
            lauf.Setze("textBoxSuche", "linden");
            // Lower-case linden through the button finds the same hits as the Enter key in Jobs.
            lauf.Klick("buttonSuche_Click");
            // Back from the first hit stays on 5, and two steps forward stop at the last hit, 6.
            lauf.Klick("backButton_Click");
            Assert.AreEqual("5", lauf.Text("textBoxNr"));
            lauf.Klick("VorButton_Click");
            lauf.Klick("VorButton_Click");
            Assert.AreEqual("6", lauf.Text("textBoxNr"));
            lauf.Setze("textBoxSuche", "Nirgendwo");
            // A search with no hits keeps the previous filter and the record shown, with no
            // message.
            lauf.Klick("buttonSuche_Click");
            Assert.AreEqual("2", lauf.Text("textBoxFilterAnzahl"));
            Assert.AreEqual("Lang", lauf.Text("textBoxName"));
            lauf.Klick("backButton_Click");
            Assert.AreEqual("5", lauf.Text("textBoxNr"));
            CollectionAssert.IsEmpty(lauf.Meldungen);
        }

        [Test]
        public void Hilfe_DateiFehlt()
        {
            lauf = Lauf.Neu(true).Start();
            // Deleted after Start, so only the help button meets the missing file.
            File.Delete(lauf.Datei(@"C:\temp\MiteTix_Hilfe.txt"));
            lauf.Klick("buttonHilfe_Click");
            CollectionAssert.AreEqual(new[] { "MiteTix_Hilfe.txt wurde in C:\\temp nicht gefunden" }, lauf.Meldungen);
            CollectionAssert.IsEmpty(lauf.Feld<ListBox>("listBox1").Items);
        }
    }
}
