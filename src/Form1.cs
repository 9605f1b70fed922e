/*
 * Keeps the members of the Buchhaltung table in an in-memory DataTable (DVE), bound to the grid,
 * and shows one member at a time in the edit fields, looked up by its nummer column over a shared
 * OLE DB connection. The constructor reads paths, club data and monthly fees from the ini file,
 * and Form1_Load then builds the connection string from them and does the first reload. Saving
 * runs an UPDATE, or an INSERT when anzeige has found no row for the number and set Flag_leer.
 * Saving and deleting both end in readDB, which reloads DVE and shows the current record again.
 * The exports and the search read only from DVE; they collect lines in JG, sort them, write a
 * semicolon-separated file to the export folder and mirror the lines, padded by Semitospace, in
 * listBox1. Navigation state (SpNr, FilterFlag, NR_F, Filter_Index) and the team selector
 * Mannschaft are fields shared by the handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Text;
using System.Reflection;

namespace MiteTix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared connection and command for showing, saving and deleting records and for
        /// paid-until updates. The connection string is set only in Form1_Load. Each user opens the
        /// connection and closes it again, so its Open state also tells textBoxNr_TextChanged that
        /// anzeige is running.
        /// </summary>
        private readonly OleDbConnection con = new OleDbConnection();
        private readonly OleDbCommand cmd = new OleDbCommand();
        /// <summary>
        /// Reader for single-record queries on cmd; it has to be closed before cmd runs another
        /// statement on the same connection.
        /// </summary>
        private OleDbDataReader reader;
        private OleDbDataAdapter objDA;
        /// <summary>
        /// Copy of the whole Buchhaltung table, refilled by readDB. Exports, the search and the
        /// member count read from here rather than from the database, so they see the data as of
        /// the last reload.
        /// </summary>
        private DataTable DVE = new DataTable();
        /// <summary>
        /// nummer of the record on screen. It starts at 1, so the first reload shows record 1.
        /// </summary>
        private int SpNr = 1;
        /// <summary>
        /// True while the form shows an empty record for a number that has no row yet;
        /// cmdUpdate_Click then inserts instead of updating and resets it.
        /// </summary>
        private bool Flag_leer = false;
        /// <summary>
        /// Set only for the duration of buttonAuswahlliste_Click, so that buttonKurzliste_Click writes just
        /// the members marked "x" in TN, to a separate file.
        /// </summary>
        private bool Auswahl_Liste = false;

        /// <summary>
        /// Per-birth-year counts for the HSB report, indexed in parallel with the sorted year list
        /// in JG; 100 slots, one per distinct year.
        /// </summary>
        private int[] Anzahl_m = new int[100];
        private int[] Anzahl_w = new int[100];

        private string DB_Pfad;
        private string Verein_Name;
        private string Verein_Kurzname;
        private string Programm_Exports;

        /// <summary>
        /// Scratch list reused by every export: it holds output lines, or the distinct birth years
        /// for the HSB report. Each handler clears it before use.
        /// </summary>
        private List<string> JG = new List<string>();
        /// <summary>
        /// nummer values of the rows that matched the last search, sorted ascending; Filter_Index
        /// points into it while FilterFlag is set.
        /// </summary>
        private List<int> NR_F = new List<int>();
        /// <summary>
        /// Team number as text, compared with the text of the Mannschaft column. The Zweite to
        /// Fünfte handlers set it for one call of buttonListeErste_Click and then set it back to
        /// "1".
        /// </summary>
        private string Mannschaft = "1";
        /// <summary>
        /// Fee chosen by Beitrag for the row being priced; 0 when a row's fee type matches none of
        /// the known names.
        /// </summary>
        private double Monatsbeitrag;

        /// <summary>
        /// Both values come from the [Verein] section of the ini file and go into the first two
        /// columns of the HSB report.
        /// </summary>
        private int VKZ;
        private int HSBSportartenNr;

        // Beitragstypen
        private double Standard;

        /// <summary>
        /// Monthly fees per contribution type, read from the [Beitrag] section; a key that is
        /// missing there leaves its fee at 0.
        /// </summary>
        private double Passiv;
        private double Jugend;
        private double Ermässigt;

        /// <summary>
        /// Number of current rows in DVE. Almost every handler refreshes it before looping over
        /// DVE.Rows, and it is shown as the member count.
        /// </summary>
        private int Max_SpNr;

        /// <summary>
        /// Fixed locations that the constructor fills from C:\temp\WELNERIX when the files are
        /// missing. The database actually opened is the one named by Pfad in the ini's [DB]
        /// section, not DB.
        /// </summary>
        string Ini = @"C:\temp\.MiteTix.ini";
        string DB = @"C:\temp\MiteTix_Beispiel.accdb";
        /// <summary>
        /// True after a search with at least one hit; the arrow buttons then step through NR_F
        /// instead of counting nummer up or down.
        /// </summary>
        private bool FilterFlag = false;
        int Filter_Index = 0;
        /// <summary>
        /// Paid-until and entry dates of the row last looked at; buttonZahlungfehlt_Click also
        /// uses Bezahlt as its per-row variable.
        /// </summary>
        private DateTime Bezahlt;
        private DateTime Eintritt;
        /// <summary>
        /// Pieces of the last split "key=value" ini line, or of a time-span text.
        /// </summary>
        private string[] teil;

        public Form1()
        {
            InitializeComponent();
            // Appends the assembly version to the window caption.
            this.Text = this.Text + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // Preselects the first column name ("Vorname"), so the search always finds a
            // SelectedItem to read.
            listBox_Tabelle.SetSelected(0, true);
            StreamReader sr = null;
            try
            {
                // Each missing file is copied once from C:\temp\WELNERIX and the user is told. A
                // failed copy goes to the catch below, and the ini is then not read.
                if (!System.IO.File.Exists(Ini))
                {
                    System.IO.File.Copy(@"C:\temp\WELNERIX\.MiteTix.ini", Ini);
                    System.Windows.Forms.MessageBox.Show(".MiteTix.ini wurde in C:\\temp bereitgestellt");
                }
                if (!System.IO.File.Exists(DB))
                {
                    System.IO.File.Copy(@"C:\temp\WELNERIX\MiteTix_Beispiel.accdb", DB);
                    System.Windows.Forms.MessageBox.Show("MiteTix_Beispiel.accdb wurde in C:\\temp bereitgestellt");
                }
                if (!File.Exists(@"C:\temp\MiteTix_Hilfe.txt"))
                {
                    System.IO.File.Copy(@"C:\temp\WELNERIX\MiteTix_Hilfe.txt", @"C:\temp\MiteTix_Hilfe.txt");
                    System.Windows.Forms.MessageBox.Show("MiteTix_Hilfe.txt wurde in C:\\temp bereitgestellt");
                }
                //Abfrage der Standardwerte in der ini-Datei
                string LIZ;
                // The ini file is read line by line, and every section expects its keys on the
                // lines right after the header. [DB] and [Exports] expect "Pfad=" on the next
                // line. [Verein] expects Name, Kurzname, VKZ and HSBSportartenNr on the next four
                // lines, in that order. A key found out of place is passed over, and its field
                // keeps its previous value.
                sr = new StreamReader(File.Open(Ini, FileMode.Open));
                while (sr.Peek() >= 0)
                {
                    LIZ = sr.ReadLine();
                    if (LIZ == "[DB]")
                    //Abfrage DB (Pfad)
                    {
                        LIZ = sr.ReadLine();
                        // Splitting at '=' keeps only the text between the first and the second
                        // '='. A line without '=' gives a one-element array, so teil[1] throws,
                        // the catch shows the message, and all later settings stay unread.
                        teil = LIZ.Split('=');
                        if (teil[0] == "Pfad") { DB_Pfad = teil[1]; }
                    }
                    else if (LIZ == "[Exports]")
                    //Abfrage Exports (Pfad)
                    {
                        LIZ = sr.ReadLine();
                        teil = LIZ.Split('=');
                        if (teil[0] == "Pfad") { Programm_Exports = teil[1]; }
                    }
                    else if (LIZ == "[Verein]")
                    //Abfrage Verein (Name) (Kurzname)
                    {
                        LIZ = sr.ReadLine();
                        teil = LIZ.Split('=');
                        // The club name also replaces the default caption text "Vereinssoftware"
                        // shown at the top of the form.
                        if (teil[0] == "Name") { Verein_Name = teil[1]; textBoxVerein.Text = Verein_Name; }
                        LIZ = sr.ReadLine();
                        teil = LIZ.Split('=');
                        if (teil[0] == "Kurzname") { Verein_Kurzname = teil[1]; }
                        LIZ = sr.ReadLine();
                        teil = LIZ.Split('=');
                        // VKZ and HSBSportartenNr must be whole numbers; other text makes
                        // Convert.ToInt32 throw into the catch.
                        if (teil[0] == "VKZ") { VKZ = Convert.ToInt32(teil[1]); }
                        LIZ = sr.ReadLine();
                        teil = LIZ.Split('=');
                        if (teil[0] == "HSBSportartenNr") { HSBSportartenNr = Convert.ToInt32(teil[1]); }
                    }
                    else if (LIZ == "[Beitrag]")
                    //Abfrage Beitrag
                    {
                        while (sr.Peek() >= 0)
                        {
                            LIZ = sr.ReadLine();
                            teil = LIZ.Split('=');
                            if (teil[0] == "Standard") { Standard = Convert.ToDouble(teil[1]); }
                            if (teil[0] == "Jugend") { Jugend = Convert.ToDouble(teil[1]); }
                            if (teil[0] == "Passiv") { Passiv = Convert.ToDouble(teil[1]); }
                            if (teil[0] == "Ermässigt") { Ermässigt = Convert.ToDouble(teil[1]); }
                        }
                    }
                }
                sr.Close();
            }
            catch (Exception ex) { if (sr != null) sr.Close(); System.Windows.Forms.MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Exports first name, last name and birth date of every member whose team is not "0",
        /// sorted by first name, to LDVH_Meldung_gesamt.csv and into listBox1.
        /// </summary>
        private void buttonListeLDVH_Click(object sender, EventArgs e)
        {
            int i;
            string name = Programm_Exports + "\\LDVH_Meldung_gesamt.csv";
            string LIZ;
            StreamWriter sw;
            // Select is used only for its count; the loop then indexes DVE.Rows from 0 up to that
            // count.
            Max_SpNr = DVE.Select(null, null, DataViewRowState.CurrentRows).Length;
            listBox1.Items.Clear();
            JG.Clear();
            try
            {
                for (i = 0; i < Max_SpNr; i++)
                {
                    if (DVE.Rows[i]["Mannschaft"].ToString() != "0")
                    {
                        // An empty birthday makes Convert.ToDateTime throw, which ends the export
                        // in the catch before the file is created.
                        DateTime dt = Convert.ToDateTime(DVE.Rows[i]["Geburtstag"]);
                        // Substring(0, 10) of the date-time text keeps the date part, "dd.MM.yyyy"
                        // under a German culture.
                        LIZ = DVE.Rows[i]["Vorname"].ToString() + ";" + DVE.Rows[i]["Name"].ToString() + ";" + dt.ToString().Substring(0, 10);
                        JG.Add(LIZ);
                    }
                }
                // Sorting whole lines orders them by first name, then by last name.
                JG.Sort();
                listBox1.Sorted = false;

                //CSV-Datei
                BinaryWriter bw = new BinaryWriter(new FileStream(name, FileMode.Create), Encoding.Default); // für Umlaute!!
                bw.Write('\xEF');
                bw.Write('\xBB');
                bw.Write('\xBF');
                bw.Close();

                // Reopens the file for appending with a StreamWriter, which writes UTF-8 without a
                // mark of its own, so the three bytes above stay the only marker.
                sw = new StreamWriter(new FileStream(name, FileMode.Append));
                for (i = 0; i < JG.Count(); i++)
                {
                    // Each exported line ends with a ";" after its last field.
                    LIZ = JG[i] + ";";
                    sw.WriteLine(LIZ);
                    listBox1.Items.Add(LIZ);
                }
                listBox1.EndUpdate();
                sw.Close();
                System.Windows.Forms.MessageBox.Show(name + " ist erstellt");
            }
            catch (Exception a)
            {
                System.Windows.Forms.MessageBox.Show(a.Message);
            }
        }

        /// <summary>
        /// Writes one address per line, each followed by ";", from every row including those with
        /// an empty Email. Sorting puts the blank entries first, and duplicates are kept. This file
        /// gets no byte order mark.
        /// </summary>
        private void buttonListeEmails_Click(object sender, EventArgs e)
        {
            int i;
            String name = Programm_Exports + "\\mailadr_gesamt.txt";
            String LIZ;
            StreamWriter sw;
            Max_SpNr = DVE.Select(null, null, DataViewRowState.CurrentRows).Length;
            listBox1.Items.Clear();
            JG.Clear();
            try
            {
                for (i = 0; i < Max_SpNr; i++)
                {
                    LIZ = DVE.Rows[i]["Email"].ToString();
                    JG.Add(LIZ);
                }
                JG.Sort();
                listBox1.Sorted = false;

                sw = new StreamWriter(new FileStream(name, FileMode.Create));
                for (i = 0; i < JG.Count(); i++)
                {
                    LIZ = JG[i] + ";";
                    sw.WriteLine(LIZ);
                    listBox1.Items.Add(LIZ);
                }
                listBox1.EndUpdate();
                sw.Close();
                System.Windows.Forms.MessageBox.Show(name + " ist erstellt");
            }
            catch (Exception a)
            {
                System.Windows.Forms.MessageBox.Show(a.Message);
            }
        }

        /// <summary>
        /// Writes the list of the team in Mannschaft (1 unless a wrapper handler has set another
        /// number) to Mannschaft_&lt;team&gt;_&lt;short name&gt;.csv. The file has a title line, a
        /// header line and one numbered line per player, sorted by first name, and the same lines
        /// appear padded in listBox1.
        /// </summary>
        private void buttonListeErste_Click(object sender, EventArgs e)
        {
            int i, Nr;
            string name = Programm_Exports + "\\Mannschaft_" + Mannschaft + "_" + Verein_Kurzname + ".csv";
            string LIZ;
            StreamWriter f;
            DateTime dt;
            Max_SpNr = DVE.Select(null, null, DataViewRowState.CurrentRows).Length;
            listBox1.Items.Clear();
            JG.Clear();

            Nr = 1;
            string neuezeile;
            int Anzahl = 0;
            // Finds the highest team number in the data; a request above it gets the message at
            // the end instead of a file. With teams 1 to 4 present, for example, "Liste Fünfte"
            // only shows that team 5 has no players.
            for (i = 0; i < Max_SpNr; i++)
            {
                if (Anzahl < Convert.ToInt32(DVE.Rows[i]["Mannschaft"]))
                {
                    Anzahl = Convert.ToInt32(DVE.Rows[i]["Mannschaft"]);
                }
            }
            if (Convert.ToInt32(Mannschaft) <= Anzahl)
            {
                try
                {
                    for (i = 0; i < Max_SpNr; i++)
                    {
                        // The birth date is converted for every row, not only for the requested
                        // team, so one empty birthday anywhere makes the whole export end in the
                        // catch.
                        dt = Convert.ToDateTime(DVE.Rows[i]["Geburtstag"]);
                        if (DVE.Rows[i]["Mannschaft"].ToString() == Mannschaft)
                        {
                            // Line layout is Vorname;Name;Passnummer;birth date;Bemerkung, which
                            // makes the sort order by first name; the running number is added
                            // after sorting.
                            LIZ = DVE.Rows[i]["Vorname"].ToString() + ";" + DVE.Rows[i]["Name"].ToString() + ";" + DVE.Rows[i]["Passnummer"].ToString() + ";" + dt.ToString().Substring(0, 10) + ";" + DVE.Rows[i]["Bemerkung"].ToString();
                            JG.Add(LIZ);
                        }
                    }
                    JG.Sort();
                    listBox1.Sorted = false;

                    //CSV-Datei
                    BinaryWriter bw = new BinaryWriter(new FileStream(name, FileMode.Create), Encoding.Default); // für Umlaute!!
                    bw.Write('\xEF');
                    bw.Write('\xBB');
                    bw.Write('\xBF');
                    bw.Close();

                    f = new StreamWriter(new FileStream(name, FileMode.Append));
                    // Title line, for team 2 "Liste der 2.ten Mannschaft des " followed by the
                    // club's short name.
                    LIZ = "Liste der " + Mannschaft + ".ten Mannschaft des " + Verein_Kurzname;
                    f.WriteLine(LIZ, Encoding.Default);
                    listBox1.Items.Add(LIZ);
                    LIZ = "lfd.Nr.;Vorname;Name;LDVH-Nr.;Geboren;Bemerkung";
                    f.WriteLine(LIZ, Encoding.Default);

                    // The on-screen copy pads every column to 11 characters; the file keeps the
                    // semicolons.
                    neuezeile = Semitospace(LIZ, 11, 11);
                    listBox1.Items.Add(neuezeile);
                    for (i = 0; i < JG.Count(); i++)
                    {
                        LIZ = (Nr++).ToString() + ";" + JG[i];
                        f.WriteLine(LIZ, Encoding.Default);

                        neuezeile = Semitospace(LIZ, 11, 11);
                        listBox1.Items.Add(neuezeile);
                    }
                    listBox1.EndUpdate();
                    f.Close();
                    System.Windows.Forms.MessageBox.Show(name + " ist erstellt");
                }
                catch (Exception a)
                {
                    System.Windows.Forms.MessageBox.Show(a.Message);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Mannschaft " + Mannschaft + " hat keine Spieler zugeordnet");
            }
        }

        /// <summary>
        /// For members paying by transfer ("ü") or cash ("bar") who are behind, writes name,
        /// paid-until month, months owed and amount to Zahlungfehlt.csv and listBox1. For
        /// direct-debit members who are behind, it moves the paid-until date in the database
        /// forward by one period.
        /// </summary>
        private void buttonZahlungfehlt_Click(object sender, System.EventArgs e)
        {
            int i;
            String name = Programm_Exports + "\\Zahlungfehlt.csv";
            StreamWriter sw = null;
            String LIZ;
            string Bezahlt_Anzeige = textBoxBezahlt.Text;
            Max_SpNr = DVE.Select(null, null, DataViewRowState.CurrentRows).Length;
            listBox1.Items.Clear();
            try
            {
                // The shared connection is opened here because UpdateBezahlt uses it without
                // opening it.
                con.Open();
                BinaryWriter bw = new BinaryWriter(new FileStream(name, FileMode.Create), Encoding.Default); // für Umlaute!!
                bw.Write('\xEF');
                bw.Write('\xBB');
                bw.Write('\xBF');
                bw.Close();

                sw = new StreamWriter(new FileStream(name, FileMode.Append));
                TimeSpan Zeit;

                LIZ = "_Name;Vorname;Bezahlt bis;Ausstehend;in €";
                sw.WriteLine(LIZ, Encoding.Default);

                string neuezeile = Semitospace(LIZ, 13, 15);
                listBox1.Items.Add(neuezeile);
                for (i = 0; i < Max_SpNr; i++)
                {
                    Bezahlt = Convert.ToDateTime(DVE.Rows[i]["Bezahlt"]);
                    // A member counts as behind only when one month after the paid-until date is
                    // earlier than today.
                    if (Bezahlt.AddMonths(1) < DateTime.Today)
                    {
                        if (DVE.Rows[i]["Zahlung"].ToString() == "ü" || DVE.Rows[i]["Zahlung"].ToString() == "bar")
                        {
                            // TimeSpan text has the form "d.hh:mm:ss", so the part before the
                            // first '.' is the whole number of days. Example: 33 days past the
                            // grace month gives 33 / 30 + 1 = 2 months owed.
                            Zeit = DateTime.Today - Bezahlt.AddMonths(1);
                            teil = Zeit.ToString().Split('.');
                            int Tag = Convert.ToInt32(teil[0]);
                            int Monate = Tag / 30 + 1;
                            // Beitrag sets Monatsbeitrag from this row's fee type. The amount is
                            // months times fee, so 2 months at 12.5 gives 25.
                            Beitrag(i);
                            double preis = Monate * Monatsbeitrag;
                            // Substring(3, 7) of "dd.MM.yyyy HH:mm:ss" leaves the "MM.yyyy" part.
                            LIZ = DVE.Rows[i]["Name"].ToString() + ";" + DVE.Rows[i]["Vorname"].ToString() + ";" + Bezahlt.ToString().Substring(3, 7) + ";" + Monate.ToString() + " Monate;" + preis.ToString();
                            sw.WriteLine(LIZ, Encoding.Default);

                            neuezeile = Semitospace(LIZ, 13, 15);
                            listBox1.Items.Add(neuezeile);
                        }
                        else if (DVE.Rows[i]["Zahlung"].ToString() == "m" || DVE.Rows[i]["Zahlung"].ToString() == "ls" || DVE.Rows[i]["Zahlung"].ToString() == "vj" || DVE.Rows[i]["Zahlung"].ToString() == "hj")
                        {
                            //Lastschrift
                            if (DVE.Rows[i]["Zahlung"].ToString() == "m" || DVE.Rows[i]["Zahlung"].ToString() == "ls")
                            {
                                // The text box serves as carrier for the new date: "m" and "ls"
                                // add one month, "vj" three and "hj" six, and UpdateBezahlt writes
                                // it. Each run advances one period only. DVE is not reloaded, so
                                // the grid keeps the old dates until the next reload, and the box
                                // gets the shown record's date back at the end.
                                textBoxBezahlt.Text = Bezahlt.AddMonths(1).ToString();
                            }
                            else if (DVE.Rows[i]["Zahlung"].ToString() == "vj")
                            {
                                textBoxBezahlt.Text = Bezahlt.AddMonths(3).ToString();
                            }
                            else if (DVE.Rows[i]["Zahlung"].ToString() == "hj")
                            {
                                textBoxBezahlt.Text = Bezahlt.AddMonths(6).ToString();
                            }
                            UpdateBezahlt(textBoxBezahlt.Text, Convert.ToInt32(DVE.Rows[i]["nummer"]));
                        }
                    }
                }
                // The screen list is sorted alphabetically after filling; the file keeps table
                // order.
                listBox1.Sorted = true;
                listBox1.EndUpdate();
                sw.Close();
                System.Windows.Forms.MessageBox.Show(name + " ist erstellt");
            }
            catch (Exception a)
            {
                if (sw != null) sw.Close();
                System.Windows.Forms.MessageBox.Show(a.Message);
            }
            // Closed outside the try, so the connection is released after an error too.
            con.Close();
            textBoxBezahlt.Text = Bezahlt_Anzeige;
        }

        /// <summary>
        /// Sets the paid-until text of one member, chosen by nummer. OLE DB binds the ?
        /// placeholders by position and ignores the parameter names, so the parameters must be
        /// added in the order Bezahlt, nummer. The caller must have opened con already.
        /// </summary>
        private void UpdateBezahlt(string bezahlt, int nummer)
        {
            using (OleDbCommand upd = new OleDbCommand("UPDATE Buchhaltung SET Bezahlt = ? WHERE   nummer = ?", con))
            {
                upd.Parameters.AddWithValue("@Bezahlt", bezahlt);
                upd.Parameters.AddWithValue("@nummer", nummer);
                upd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes all members, or with Auswahl_Liste set only those marked "x" in TN, as numbered
        /// lines Name;Vorname;Mannschaft;Mobil;Email, sorted by last name, to a CSV file and into
        /// listBox1.
        /// </summary>
        private void buttonKurzliste_Click(object sender, EventArgs e)
        {
            int i;
            string name;
            // The file name depends on the flag: Kurzliste_gesamt.csv for everyone,
            // Auswahlliste_x.csv for the selection.
            if (!(Auswahl_Liste))
            {
                name = Programm_Exports + "\\Kurzliste_gesamt.csv";
            }
            else
            {
                name = Programm_Exports + "\\Auswahlliste_x.csv";
            }
            StreamWriter f;
            String LIZ;
            Max_SpNr = DVE.Select(null, null, DataViewRowState.CurrentRows).Length;
            listBox1.Items.Clear();
            JG.Clear();

            try
            {
                BinaryWriter bw = new BinaryWriter(new FileStream(name, FileMode.Create), Encoding.Default); // für Umlaute!!
                bw.Write('\xEF');
                bw.Write('\xBB');
                bw.Write('\xBF');
                bw.Close();

                f = new StreamWriter(new FileStream(name, FileMode.Append));

                for (i = 0; i < Max_SpNr; i++)
                {
                    if (Auswahl_Liste)
                    {
                        if (DVE.Rows[i]["TN"].ToString() == "x")
                        {
                            LIZ = DVE.Rows[i]["Name"].ToString() + ";" + DVE.Rows[i]["Vorname"].ToString() + ";" + DVE.Rows[i]["Mannschaft"].ToString() + ";" + DVE.Rows[i]["Mobil"].ToString() + ";" + DVE.Rows[i]["Email"].ToString();
                            JG.Add(LIZ);
                        }
                    }
                    if (!(Auswahl_Liste))
                    {
                        LIZ = DVE.Rows[i]["Name"].ToString() + ";" + DVE.Rows[i]["Vorname"].ToString() + ";" + DVE.Rows[i]["Mannschaft"].ToString() + ";" + DVE.Rows[i]["Mobil"].ToString() + ";" + DVE.Rows[i]["Email"].ToString();
                        JG.Add(LIZ);
                    }
                }
                JG.Sort();
                listBox1.Sorted = false;
                int j = 1;
                LIZ = "lfd. Nr.;Name;Vorname;Mannschaft;Mobil;Email";
                f.WriteLine(LIZ, Encoding.Default);

                // Screen columns are 11 characters wide for the first four fields and 15 from the
                // fifth (Mobil) on.
                string neuezeile = Semitospace(LIZ, 11, 15);
                listBox1.Items.Add(neuezeile);
                for (i = 0; i < JG.Count(); i++)
                {
                    LIZ = (j++).ToString() + ";" + JG[i];
                    f.WriteLine(LIZ, Encoding.Default);

                    neuezeile = Semitospace(LIZ, 11, 15);
                    listBox1.Items.Add(neuezeile);
                }
                listBox1.EndUpdate();
                f.Close();
                System.Windows.Forms.MessageBox.Show(name + " ist erstellt");
            }
            catch (Exception a)
            {
                System.Windows.Forms.MessageBox.Show(a.Message);
            }
        }

        /// <summary>
        /// Turns a semicolon-separated line into fixed-width columns for the Courier New list box.
        /// Each field is padded with spaces to width i, and from the fifth field on to width j. A
        /// longer field is neither cut nor padded, so the columns after it shift. Example:
        /// ("1;Anna;Berg", 6, 6) gives "1     Anna  Berg  ".
        /// </summary>
        private string Semitospace(string rein, int i, int j)
        {
            string neu = "";
            int p;
            string[] woerter = rein.Split(';');
            int Nr = 5;  // ab dem fünften Wort gilt die Spaltenbreite j statt i
            for (int o = 0; o < woerter.Length; o++)  //Wortweise
            {
                neu += woerter[o];
                p = woerter[o].Length;
                // Nr counts down before each check and reaches 0 exactly at the fifth field (o =
                // 4); after that it goes negative, so i stays at j.
                if (--Nr == 0) { i = j; }  //auf j erhöhen mit --Nr
                while (i - p > 0)
                {
                    neu += " ";
                    p++;
                }
            }
            return neu;
        }

        /// <summary>
        /// Builds the yearly association report in HSB-Meldung.csv and listBox1: members counted
        /// per birth year and sex, youngest year first.
        /// </summary>
        private void buttonHSB_Click(object sender, EventArgs e)
        {
            int i;
            StreamWriter sw;
            string name = Programm_Exports + "\\HSB-Meldung.csv";
            Max_SpNr = DVE.Select(null, null, DataViewRowState.CurrentRows).Length;
            JG.Clear();
            Array.Clear(Anzahl_m, 0, Anzahl_m.Length);
            Array.Clear(Anzahl_w, 0, Anzahl_w.Length);
            for (i = 0; i < Max_SpNr; i++)
            {
                // The birth year is taken from characters 6 to 9 of the date text, which assumes
                // the "dd.MM.yyyy" layout; each distinct year is kept once.
                string jahr = DVE.Rows[i]["geburtstag"].ToString().Substring(6, 4);
                if (!(JG.Contains(jahr)))
                {
                    JG.Add(jahr);
                }
            }
            listBox1.Sorted = false;
            // Sorting and then reversing lists the newest year first. Text sorting orders the
            // years correctly because they all have four digits.
            JG.Sort();
            JG.Reverse();
            for (i = 0; i < Max_SpNr; i++)
            {
                string jahr = DVE.Rows[i]["geburtstag"].ToString().Substring(6, 4);
                // Any value other than "m", including an empty one, is counted as female.
                if (DVE.Rows[i]["mw"].ToString() == "m")
                { Anzahl_m[JG.IndexOf(jahr)]++; }
                else
                { Anzahl_w[JG.IndexOf(jahr)]++; }
            }
            listBox1.Items.Clear();
            try
            {
                BinaryWriter bw = new BinaryWriter(new FileStream(name, FileMode.Create), Encoding.Default); // für Umlaute!!
                bw.Write('\xEF');
                bw.Write('\xBB');
                bw.Write('\xBF');
                bw.Close();

                sw = new StreamWriter(new FileStream(name, FileMode.Append));
                {
                    string LIZ = "VKZ;HSBSportartenNr;Jahrgang;Anzahl Männlich;Anzahl Weiblich";
                    sw.WriteLine(LIZ, Encoding.Default);
                    string neuezeile = Semitospace(LIZ, 16, 16);
                    listBox1.Items.Add(neuezeile);

                    for (i = 0; i < JG.Count; i++)
                    {
                        // The first block uses sport number 0, meaning the club as a whole. The
                        // second block repeats the same counts under HSBSportartenNr, so the file
                        // has a header plus two lines per birth year.
                        LIZ = VKZ.ToString() + ";0;" + JG[i] + ";" + Anzahl_m[i].ToString() + ";" + Anzahl_w[i].ToString();
                        sw.WriteLine(LIZ, Encoding.Default);
                        neuezeile = Semitospace(LIZ, 16, 16);
                        listBox1.Items.Add(neuezeile);
                    }
                    //mit Sportart
                    for (i = 0; i < JG.Count; i++)
                    {
                        LIZ = VKZ.ToString() + ";" + HSBSportartenNr.ToString() + ";" + JG[i] + ";" + Anzahl_m[i].ToString() + ";" + Anzahl_w[i].ToString();
                        sw.WriteLine(LIZ, Encoding.Default);
                        neuezeile = Semitospace(LIZ, 16, 16);
                        listBox1.Items.Add(neuezeile);
                    }
                    sw.Close();
                    System.Windows.Forms.MessageBox.Show(name + " ist erstellt");
                }
            }
            catch (Exception a)
            {
                System.Windows.Forms.MessageBox.Show(a.Message);
            }
        }

        private void buttonSuche_Click(object sender, EventArgs e)
        {
            Suche_Ausführen();
        }

        /// <summary>
        /// Searches the column named in listBox_Tabelle for the text in textBoxSuche, ignoring case,
        /// and collects the nummer of each matching row in NR_F. On a hit it switches the arrows to
        /// filter mode, colours the search controls, shows the hit count and displays the first
        /// hit.
        /// </summary>
        private void Suche_Ausführen()
        {
            int i;
            String LIZ = listBox_Tabelle.SelectedItem.ToString();
            String Suchtext = textBoxSuche.Text;
            Max_SpNr = DVE.Select(null, null, DataViewRowState.CurrentRows).Length;
            List<int> NR_alt = new List<int>(NR_F);
            NR_F.Clear();
            try
            {
                for (i = 0; i < Max_SpNr; i++)
                {
                    // Regex.Escape makes the input a literal substring, so "a.b" matches only that
                    // exact text. An empty search text matches every row. A column name missing
                    // from the table throws, and the catch ends the search.
                    if (Regex.IsMatch(DVE.Rows[i][LIZ].ToString(), Regex.Escape(Suchtext), RegexOptions.IgnoreCase)) NR_F.Add(Convert.ToInt32(DVE.Rows[i]["nummer"]));
                }
                // With no hits, the filter state, colours, count and hits stay as they were and
                // no record is shown.
                if (NR_F.Count() > 0)
                {
                    Filter_Index = 0;
                    listBox_Tabelle.BackColor = System.Drawing.Color.GreenYellow;
                    textBoxSuche.BackColor = System.Drawing.Color.GreenYellow;
                    FilterFlag = true;
                    textBoxFilterAnzahl.ForeColor = Color.Black;
                    textBoxFilterAnzahl.BackColor = Color.GreenYellow;
                    textBoxFilterAnzahl.Text = NR_F.Count().ToString();
                }
            }
            catch (Exception ec)
            {
                System.Windows.Forms.MessageBox.Show(ec.Message);
                return;
            }
            if (NR_F.Count() > 0)
            {
                // Sorted so that the arrows step through the hits by rising nummer.
                NR_F.Sort();
                SpNr = NR_F[Filter_Index];
                anzeige(SpNr);
            }
            else
            {
                NR_F.AddRange(NR_alt);
            }
        }

        private void Tb_Suche_Enter(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box does the same as the search button.
            if (e.KeyCode == Keys.Enter)
            {
                Suche_Ausführen();
            }
        }

        /// <summary>
        /// Leaves filter mode, so the arrows count nummer up and down again, and resets the colours
        /// and the count.
        /// </summary>
        private void buttonLoeschenFilter_Click(object sender, EventArgs e)
        {
            FilterFlag = false;
            textBoxSuche.Text = "";
            listBox_Tabelle.BackColor = System.Drawing.Color.White;
            textBoxSuche.BackColor = System.Drawing.Color.White;
            textBoxFilterAnzahl.BackColor = System.Drawing.Color.White;
            textBoxFilterAnzahl.Text = "";
        }

        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            // Environment.Exit ends the process at once with exit code 1, without the normal form
            // closing.
            Environment.Exit(1);
        }

        private void cmdReadDB_Click(object sender, System.EventArgs e)
        {
            readDB();
        }

        /// <summary>
        /// Reloads DVE from the table over a connection of its own, separate from con, rebinds the
        /// grid and then shows record SpNr again.
        /// </summary>
        private void readDB()
        {
            OleDbConnection conDB = new System.Data.OleDb.OleDbConnection();
            conDB.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + DB_Pfad;
            try
            {
                conDB.Open();
                // Cleared first so that the table holds only the rows just read.
                DVE.Clear();
                objDA = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM buchhaltung", conDB);
                objDA.Fill(DVE); dataGridView1.DataSource = DVE;
                return;
            }
            catch (Exception a)
            {
                System.Windows.Forms.MessageBox.Show(a.Message);
                System.Windows.Forms.MessageBox.Show("Lesen NotOK");
                return;
            }
            finally
            {
                if (objDA != null) { objDA.Dispose(); objDA = null; }
                if (conDB != null) { conDB.Close(); conDB.Dispose(); }
                // In finally, so the current record is shown again even after a failed read.
                anzeige(SpNr);
            }
        }

        /// <summary>
        /// Shows the record with nummer spnr in the edit fields, or an empty form in new-record
        /// mode when no such row exists. It also advances an overdue direct-debit date and saves it
        /// at once.
        /// </summary>
        private void anzeige(int spnr)
        {
            // Numbers below 1 are ignored, which keeps the back arrow from going below the first
            // record.
            if (spnr < 1) return;

            try
            {
                con.Open();
                // Exactly one row must have this nummer. The number goes into the SQL text, but as
                // an int it can only hold digits.
                cmd.CommandText = "SELECT COUNT(*) from Buchhaltung WHERE nummer like " + spnr.ToString();
                if ((int)cmd.ExecuteScalar() == 1)
                {
                    // A found row is saved by UPDATE, even after an empty form was shown.
                    Flag_leer = false;
                    cmd.CommandText = "SELECT * FROM Buchhaltung WHERE nummer = " + spnr.ToString();
                    reader = cmd.ExecuteReader();
                    reader.Read();
                    textBoxName.Text = (reader["name"]) + "";
                    textBoxVorname.Text = (reader["vorname"]) + "";
                    // Setting this box fires textBoxNr_TextChanged; con is open at this point, so
                    // that handler does not call anzeige again.
                    textBoxNr.Text = (reader["nummer"]) + "";
                    textBoxMobil.Text = (reader["Mobil"]) + "";
                    textBoxStrasse.Text = (reader["Strasse"]) + "";
                    textBoxOrt.Text = (reader["Ort"]) + "";
                    textBoxPLZ.Text = (reader["PLZ"]) + "";
                    textBoxEmail.Text = (reader["Email"]) + "";
                    textBoxEintritt.Text = (reader["Eintritt"]) + "";
                    comboBoxTyp.Text = (reader["Beitragstyp"]) + "";
                    if (textBoxEintritt.Text != "")
                    {
                        Eintritt = Convert.ToDateTime(reader["Eintritt"]);
                        // Short date "dd.MM.yyyy" cut to "MM.yyyy", so the box, and anything saved
                        // from it, carries only month and year.
                        textBoxEintritt.Text = Eintritt.ToShortDateString().Substring(3, 7);
                    }
                    textBoxMannschaft.Text = (reader["Mannschaft"]) + "";
                    textBoxPassnr.Text = (reader["Passnummer"]) + "";
                    textBoxEffektiv.Text = (reader["Effektiv"]) + "";
                    comboBoxZahlweise.Text = (reader["Zahlung"]) + "";
                    textBoxBemerkung.Text = (reader["Bemerkung"]) + "";
                    comboBoxmw.Text = (reader["mw"]) + "";
                    textBoxTN.Text = (reader["TN"]) + "";
                    DateTime dt = Convert.ToDateTime(reader["geburtstag"]);
                    textBoxGeburt.Text = dt.ToShortDateString();

                    Bezahlt = Convert.ToDateTime(reader["Bezahlt"]);
                    // The reader is closed before UpdateBezahlt below runs a command on the same
                    // connection.
                    reader.Close();
                    textBoxBezahlt.Text = Bezahlt.ToShortDateString().Substring(3, 7);
                    textBoxBezahlt.BackColor = Color.White;
                    // Same rule as the overdue list. Cash and transfer payers get a red box.
                    // Direct-debit payers ("m", "ls", "vj", "hj") are moved one period forward and
                    // written back, any other payment type is left as it is: a monthly
                    // payer found two months behind ends up paid until one month later. The box
                    // then shows the full date-time text.
                    if (Bezahlt.AddMonths(1) < DateTime.Today)
                    {
                        if (comboBoxZahlweise.Text == "ü" || comboBoxZahlweise.Text == "bar")
                        {
                            textBoxBezahlt.BackColor = Color.Red;
                        }
                        else if (comboBoxZahlweise.Text == "m" || comboBoxZahlweise.Text == "ls" || comboBoxZahlweise.Text == "vj" || comboBoxZahlweise.Text == "hj")
                        {
                            //Lastschrift
                            if (comboBoxZahlweise.Text == "m" || comboBoxZahlweise.Text == "ls")
                            {
                                textBoxBezahlt.Text = Bezahlt.AddMonths(1).ToString();
                            }
                            else if (comboBoxZahlweise.Text == "vj")
                            {
                                textBoxBezahlt.Text = Bezahlt.AddMonths(3).ToString();
                            }
                            else if (comboBoxZahlweise.Text == "hj")
                            {
                                textBoxBezahlt.Text = Bezahlt.AddMonths(6).ToString();
                            }
                            UpdateBezahlt(textBoxBezahlt.Text, Convert.ToInt32(textBoxNr.Text));
                        }
                    }
                    Max_SpNr = DVE.Select(null, null, DataViewRowState.CurrentRows).Length;
                    // Refreshes the member count from DVE.
                    textBoxMitglieder.Text = Max_SpNr.ToString();
                }
                else
                {
                    // No row for this number: the form is emptied for a new member with that
                    // number, "m" is preselected, and Flag_leer makes the next save an INSERT.
                    textBoxNr.Text = spnr.ToString();
                    textBoxName.Text = "";
                    textBoxVorname.Text = "";
                    textBoxMobil.Text = "";
                    textBoxStrasse.Text = "";
                    textBoxOrt.Text = "";
                    textBoxPLZ.Text = "";
                    textBoxEmail.Text = "";
                    textBoxGeburt.Text = "";
                    textBoxEintritt.Text = "";
                    textBoxMannschaft.Text = "";
                    textBoxPassnr.Text = "";
                    textBoxEffektiv.Text = "";
                    comboBoxZahlweise.Text = "";
                    textBoxBezahlt.Text = "";
                    textBoxBezahlt.BackColor = Color.White;
                    textBoxTN.Text = "";
                    comboBoxmw.Text = "m";
                    textBoxBemerkung.Text = "";
                    comboBoxTyp.Text = "";
                    Flag_leer = true;
                }
            }
            catch (Exception a)
            {
                System.Windows.Forms.MessageBox.Show(a.Message);
            }
            // Closed outside the try, so the connection is released after an error too.
            con.Close();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Runs after the constructor has read DB_Pfad from the ini file, so the shared
            // connection gets the configured database. The first reload then shows record 1.
            con.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + DB_Pfad;
            cmd.Connection = con;
            cmdReadDB_Click(sender, e);
        }

        /// <summary>
        /// Deletes the row with nummer SpNr if it exists, then reloads. The anzeige call inside
        /// readDB then finds no row and shows an empty form for the same number in new-record mode.
        /// </summary>
        private void cmdDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandText = "SELECT COUNT(*) from Buchhaltung WHERE nummer like " + SpNr.ToString();
                if ((int)cmd.ExecuteScalar() == 1)
                {
                    cmd.CommandText = "Delete from Buchhaltung WHERE nummer = " + SpNr.ToString();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            { System.Windows.Forms.MessageBox.Show("DELETE NotOK"); }
            finally { con.Close(); }
            readDB();
            Max_SpNr = DVE.Select(null, null, DataViewRowState.CurrentRows).Length;
            textBoxMitglieder.Text = Max_SpNr.ToString();
        }

        /// <summary>
        /// Fills defaults into empty fields and then saves the form: UPDATE by nummer normally,
        /// INSERT when Flag_leer is set. Afterwards it reloads DVE and the record.
        /// </summary>
        private void cmdUpdate_Click(object sender, EventArgs e)
        {
            int Month;
            DateTime dt = DateTime.Today;

            try
            {
                con.Open();
                // An empty entry field becomes the current month as "MM.yyyy".
                if (textBoxEintritt.Text == "") { textBoxEintritt.Text = dt.ToString().Substring(3, 7); }
                if (textBoxBezahlt.Text == "")
                {
                    // The month is read from characters 3 and 4 of the "dd.MM..." date text, and
                    // an empty paid-until field becomes the last month of the previous quarter.
                    // February moves back two months to December of the previous year; May gives
                    // "03." plus the year, and November "09." plus the year.
                    Month = Convert.ToInt32(dt.ToString().Substring(3, 2));
                    if (Month >= 1 && Month < 4)
                    {
                        textBoxBezahlt.Text = dt.AddMonths(-Month).ToString().Substring(3, 7);
                    }
                    else if (Month >= 4 && Month < 7)
                    {
                        textBoxBezahlt.Text = "03." + dt.Year.ToString();
                    }
                    else if (Month >= 7 && Month < 10)
                    {
                        textBoxBezahlt.Text = "06." + dt.Year.ToString();
                    }
                    else if (Month >= 10)
                    {
                        textBoxBezahlt.Text = "09." + dt.Year.ToString();
                    }
                }
                // Default team is 3 and default effectiveness 1. A postcode is required; con is
                // closed before returning because the return skips the later Close.
                if (textBoxMannschaft.Text == "") { textBoxMannschaft.Text = "3"; }
                if (textBoxEffektiv.Text == "") { textBoxEffektiv.Text = "1"; }
                if (textBoxPLZ.Text == "") { System.Windows.Forms.MessageBox.Show("PLZ fehlt"); con.Close(); return; }

                // Clears parameters left over from an earlier use of the shared command.
                cmd.Parameters.Clear();
                if (!(Flag_leer))
                {
                    // Placeholders are bound by position, so the parameters below must stay in the
                    // same order as the ? marks. Values are passed as text and Access converts
                    // them; text it cannot convert, such as a bad date, lands in the catch with
                    // the hint to check the fields.
                    cmd.CommandText = "UPDATE Buchhaltung SET Vorname = ?, Name = ? , Ort = ?, PLZ = ? , Strasse = ?, Mobil = ?, EMail = ?, geburtstag = ?, Mannschaft = ?, Passnummer = ?, Beitragstyp = ?, Bemerkung = ?, Effektiv = ?, Zahlung = ?, mw = ?, Bezahlt = ?, Eintritt = ?, TN = ? WHERE   nummer = ?";
                    cmd.Parameters.AddWithValue("@Vorname", textBoxVorname.Text);
                    cmd.Parameters.AddWithValue("@Name", textBoxName.Text);
                    cmd.Parameters.AddWithValue("@Ort", textBoxOrt.Text);
                    cmd.Parameters.AddWithValue("@PLZ", textBoxPLZ.Text);
                    cmd.Parameters.AddWithValue("@Strasse", textBoxStrasse.Text);
                    cmd.Parameters.AddWithValue("@Mobil", textBoxMobil.Text);
                    cmd.Parameters.AddWithValue("@EMail", textBoxEmail.Text);
                    cmd.Parameters.AddWithValue("@geburtstag", textBoxGeburt.Text);
                    cmd.Parameters.AddWithValue("@Mannschaft", textBoxMannschaft.Text);
                    cmd.Parameters.AddWithValue("@Passnummer", textBoxPassnr.Text);
                    cmd.Parameters.AddWithValue("@Beitragstyp", comboBoxTyp.Text);
                    cmd.Parameters.AddWithValue("@Bemerkung", textBoxBemerkung.Text);
                    cmd.Parameters.AddWithValue("@Effektiv", textBoxEffektiv.Text);
                    cmd.Parameters.AddWithValue("@Zahlung", comboBoxZahlweise.Text);
                    cmd.Parameters.AddWithValue("@mw", comboBoxmw.Text);
                    cmd.Parameters.AddWithValue("@Bezahlt", textBoxBezahlt.Text);
                    cmd.Parameters.AddWithValue("@Eintritt", textBoxEintritt.Text);
                    cmd.Parameters.AddWithValue("@TN", textBoxTN.Text);
                    cmd.Parameters.AddWithValue("@nummer", Convert.ToInt32(textBoxNr.Text));
                }
                else
                {
                    // INSERT takes the new key from textBoxNr, which anzeige filled with the
                    // number that had no row.
                    cmd.CommandText = "INSERT INTO Buchhaltung ( Vorname, Name, nummer, geburtstag, Ort, Strasse, PLZ, Mobil, EMail, Eintritt, Mannschaft, Passnummer, Effektiv, Zahlung, Bezahlt, mw, Bemerkung, Beitragstyp, TN) VALUES (?, ?, ?, ? , ?, ?, ?, ?,?,?,?,?,?,?,?,?,?,?,?)";
                    cmd.Parameters.AddWithValue("@Vorname", textBoxVorname.Text);
                    cmd.Parameters.AddWithValue("@Name", textBoxName.Text);
                    cmd.Parameters.AddWithValue("@nummer", textBoxNr.Text);
                    cmd.Parameters.AddWithValue("@geburtstag", textBoxGeburt.Text);
                    cmd.Parameters.AddWithValue("@Ort", textBoxOrt.Text);
                    cmd.Parameters.AddWithValue("@Strasse", textBoxStrasse.Text);
                    cmd.Parameters.AddWithValue("@PLZ", textBoxPLZ.Text);
                    cmd.Parameters.AddWithValue("@Mobil", textBoxMobil.Text);
                    cmd.Parameters.AddWithValue("@EMail", textBoxEmail.Text);
                    cmd.Parameters.AddWithValue("@Eintritt", textBoxEintritt.Text);
                    cmd.Parameters.AddWithValue("@Mannschaft", textBoxMannschaft.Text);
                    cmd.Parameters.AddWithValue("@Passnummer", textBoxPassnr.Text);
                    cmd.Parameters.AddWithValue("@Effektiv", textBoxEffektiv.Text);
                    cmd.Parameters.AddWithValue("@Zahlung", comboBoxZahlweise.Text);
                    cmd.Parameters.AddWithValue("@Bezahlt", textBoxBezahlt.Text);
                    cmd.Parameters.AddWithValue("@mw", comboBoxmw.Text);
                    cmd.Parameters.AddWithValue("@Bemerkung", textBoxBemerkung.Text);
                    cmd.Parameters.AddWithValue("@Beitragstyp", comboBoxTyp.Text);
                    cmd.Parameters.AddWithValue("@TN", textBoxTN.Text);
                    // Reset before the command runs, so even a failed insert leaves the form in
                    // update mode.
                    Flag_leer = false;
                }
                // Month is reused here to hold the number of affected rows.
                Month = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                System.Windows.Forms.MessageBox.Show("Geänderte Datensätze:" + Month.ToString());
                // con is closed before readDB, because the anzeige call inside it opens con again.
                con.Close();
                readDB();
                Max_SpNr = DVE.Select(null, null, DataViewRowState.CurrentRows).Length;
                textBoxMitglieder.Text = Max_SpNr.ToString();
            }
            catch (Exception a) { System.Windows.Forms.MessageBox.Show(a.Message + " Bitte entsprechende Datenfelder prüfen!"); }
            cmd.Parameters.Clear();
            con.Close();
        }

        /// <summary>
        /// Empty handler; clicking a grid cell does not change the record on screen.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Next record. In filter mode it moves to the next hit and stays on the last one.
        /// Otherwise it counts nummer up, and a number past the last row shows an empty form in
        /// new-record mode.
        /// </summary>
        private void VorButton_Click(object sender, System.EventArgs e)
        {
            // Cleared here; anzeige sets it again if the number has no row.
            Flag_leer = false;
            if (FilterFlag)
            {
                if (NR_F.Count() - 1 > Filter_Index) SpNr = NR_F[++Filter_Index];
            }
            else
            {
                SpNr++;
            }
            anzeige(SpNr);
        }

        private void backButton_Click(object sender, System.EventArgs e)
        {
            Flag_leer = false;
            if (FilterFlag)
            {
                if (Filter_Index > 0)
                {
                    SpNr = NR_F[--Filter_Index];
                    anzeige(SpNr);
                }
            }
            else
            {
                // Without a filter the number does not go below 1.
                if (SpNr > 1) anzeige(--SpNr);
            }
        }

        /// <summary>
        /// Typing a number in this box jumps to that record. All returns true for empty text, hence
        /// the second check. The call is skipped while con is open, which is the case when anzeige
        /// itself writes this box.
        /// </summary>
        private void textBoxNr_TextChanged(object sender, System.EventArgs e)
        {
            if (textBoxNr.Text.All(char.IsDigit))
            {
                if (textBoxNr.Text != "")
                {
                    SpNr = Convert.ToInt32(textBoxNr.Text);
                    if (con.State != System.Data.ConnectionState.Open) anzeige(SpNr);
                }
            }
        }

        /// <summary>
        /// Runs the short list restricted to rows with "x" in TN, then switches the flag off again.
        /// </summary>
        private void buttonAuswahlliste_Click(object sender, EventArgs e)
        {
            Auswahl_Liste = true;
            buttonKurzliste_Click(sender, e);
            Auswahl_Liste = false;
        }

        /// <summary>
        /// The team-list handlers for 2 to 5 set the team, reuse the first team's export and set
        /// the team back to "1".
        /// </summary>
        private void buttonListeZweite_Click(object sender, EventArgs e)
        {
            Mannschaft = "2";
            buttonListeErste_Click(sender, e);
            Mannschaft = "1";
        }

        private void buttonListeDritte_Click(object sender, EventArgs e)
        {
            Mannschaft = "3";
            buttonListeErste_Click(sender, e);
            Mannschaft = "1";
        }

        private void buttonListeFünfte_Click(object sender, EventArgs e)
        {
            Mannschaft = "5";
            buttonListeErste_Click(sender, e);
            Mannschaft = "1";
        }

        /// <summary>
        /// Chooses the monthly fee for DVE row Nr by its Beitragstyp. Both spellings "Ermässigt"
        /// and "Ermäßigt" (the latter is what the combo box offers) map to the same fee. Any other
        /// value gives 0.
        /// </summary>
        private void Beitrag(int Nr)
        {
            string Beitragstyp = DVE.Rows[Nr]["Beitragstyp"].ToString();
            if (Beitragstyp == "Standard") { Monatsbeitrag = Standard; }
            else if (Beitragstyp == "Jugend") { Monatsbeitrag = Jugend; }
            else if (Beitragstyp == "Passiv") { Monatsbeitrag = Passiv; }
            else if (Beitragstyp == "Ermässigt" || Beitragstyp == "Ermäßigt") { Monatsbeitrag = Ermässigt; }
            else { Monatsbeitrag = 0; }
        }

        private void buttonListeVierte_Click(object sender, EventArgs e)
        {
            Mannschaft = "4";
            buttonListeErste_Click(sender, e);
            Mannschaft = "1";
        }

        /// <summary>
        /// Opens an empty form for the lowest nummer from 1 up to the row count that has no row.
        /// For a missing number Read returns false and reading the nummer field throws, so the
        /// catch shows the form for that i. If every number exists, the next one after the count is
        /// used. Example: numbers 1, 2 and 4 with three rows give a new form for 3.
        /// </summary>
        private void buttonNeuerDS_Click(object sender, EventArgs e)
        {
            int i = 0;
            Max_SpNr = DVE.Select(null, null, DataViewRowState.CurrentRows).Length;
            try
            {
                con.Open();
                for (i = 1; i < Max_SpNr + 1; i++)
                {
                    cmd.CommandText = "SELECT * FROM Buchhaltung WHERE nummer = " + i.ToString();
                    reader = cmd.ExecuteReader();
                    reader.Read();
                    string Zahl = (reader["nummer"]) + "";
                    reader.Close();
                }
                // con is closed before anzeige because anzeige opens it itself.
                con.Close();
                anzeige(Max_SpNr + 1);
            }
            catch
            {
                con.Close();
                SpNr = i;
                anzeige(SpNr);
            }
        }

        /// <summary>
        /// For each team from the highest number down, counts the members and sums their Effektiv
        /// factors, then shows one line per team in listBox1. Example: factors 1, 0.5 and 1 in team
        /// 2 give "Gesamt: 3 Effektiv: 2.5".
        /// </summary>
        private void buttonEffektivität_Click(object sender, EventArgs e)
        {
            int i, j;
            String LIZ;
            Max_SpNr = DVE.Select(null, null, DataViewRowState.CurrentRows).Length;
            listBox1.Items.Clear();
            JG.Clear();

            double Prozent = 0;
            int Gesamt = 0;
            int Anzahl = 0;
            for (i = 0; i < Max_SpNr; i++)
            {
                if (Anzahl < Convert.ToInt32(DVE.Rows[i]["Mannschaft"])) { Anzahl = Convert.ToInt32(DVE.Rows[i]["Mannschaft"]); }
            }
            // Runs only when a team above Mannschaft ("1") exists; with only team 1 in the data,
            // nothing is shown.
            if (Convert.ToInt32(Mannschaft) < Anzahl)
            {
                try
                {
                    for (j = Anzahl; j > 0; j--)
                    {
                        for (i = 0; i < Max_SpNr; i++)
                        {
                            if (Convert.ToInt32(DVE.Rows[i]["Mannschaft"]) == j)
                            {
                                Prozent += Convert.ToDouble(DVE.Rows[i]["Effektiv"]);
                                Gesamt++;
                            }
                        }
                        LIZ = Verein_Kurzname + j.ToString() + " Gesamt: " + Gesamt.ToString() + " Effektiv: " + Prozent.ToString();

                        JG.Add(LIZ);
                        Prozent = 0;
                        Gesamt = 0;
                    }
                    // Sorted as text, so a team 10 line would come before team 2.
                    JG.Sort();
                    for (i = 0; i < JG.Count(); i++)
                    {
                        listBox1.Items.Add(JG[i]);
                    }
                }
                catch (Exception a)
                {
                    System.Windows.Forms.MessageBox.Show(a.Message);
                }
            }
        }

        /// <summary>
        /// Shows the lines of the help file in listBox1, in file order.
        /// </summary>
        private void buttonHilfe_Click(object sender, EventArgs e)
        {
            try
            {
                listBox1.Items.Clear();
                listBox1.Sorted = false;

                //Abfrage in der Hilfe-Datei
                string LIZ;
                if (!File.Exists(@"C:\temp\MiteTix_Hilfe.txt"))
                { System.Windows.Forms.MessageBox.Show("MiteTix_Hilfe.txt wurde in C:\\temp nicht gefunden"); return; }
                StreamReader sr = new StreamReader(File.Open(@"C:\temp\MiteTix_Hilfe.txt", FileMode.Open));
                while (sr.Peek() >= 0)
                {
                    LIZ = sr.ReadLine();
                    listBox1.Items.Add(LIZ);
                }
                sr.Close();
            }
            catch (Exception a)
            {
                System.Windows.Forms.MessageBox.Show(a.Message);
            }
        }

        /// <summary>
        /// Empty; the search reads the selected column name itself when it runs.
        /// </summary>
        private void listBox_Tabelle_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
