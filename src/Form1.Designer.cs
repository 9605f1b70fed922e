namespace MiteTix
{
    partial class Form1
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdReadDB = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdUpdate = new System.Windows.Forms.Button();
            this.buttonName = new System.Windows.Forms.Button();
            this.buttonVorname = new System.Windows.Forms.Button();
            this.buttonStrasse = new System.Windows.Forms.Button();
            this.buttonOrt = new System.Windows.Forms.Button();
            this.buttonPLZ = new System.Windows.Forms.Button();
            this.buttonGDatum = new System.Windows.Forms.Button();
            this.buttonTelefon = new System.Windows.Forms.Button();
            this.buttonEmail = new System.Windows.Forms.Button();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.textBoxVorname = new System.Windows.Forms.TextBox();
            this.textBoxStrasse = new System.Windows.Forms.TextBox();
            this.textBoxOrt = new System.Windows.Forms.TextBox();
            this.textBoxPLZ = new System.Windows.Forms.TextBox();
            this.textBoxGeburt = new System.Windows.Forms.TextBox();
            this.textBoxMobil = new System.Windows.Forms.TextBox();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.backButton = new System.Windows.Forms.Button();
            this.VorButton = new System.Windows.Forms.Button();
            this.textBoxNr = new System.Windows.Forms.TextBox();
            this.textBoxTN = new System.Windows.Forms.TextBox();
            this.textBoxBezahlt = new System.Windows.Forms.TextBox();
            this.textBoxEffektiv = new System.Windows.Forms.TextBox();
            this.textBoxPassnr = new System.Windows.Forms.TextBox();
            this.textBoxMannschaft = new System.Windows.Forms.TextBox();
            this.textBoxEintritt = new System.Windows.Forms.TextBox();
            this.buttonTN = new System.Windows.Forms.Button();
            this.buttonBezahlt = new System.Windows.Forms.Button();
            this.buttonZahlungsweise = new System.Windows.Forms.Button();
            this.buttonEffektiv = new System.Windows.Forms.Button();
            this.buttonPassnr = new System.Windows.Forms.Button();
            this.buttonMannschaft = new System.Windows.Forms.Button();
            this.buttonmw = new System.Windows.Forms.Button();
            this.buttonKurzliste = new System.Windows.Forms.Button();
            this.buttonZahlungfehlt = new System.Windows.Forms.Button();
            this.buttonAuswahlliste = new System.Windows.Forms.Button();
            this.buttonHSB = new System.Windows.Forms.Button();
            this.buttonListeLDVH = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.buttonSuche = new System.Windows.Forms.Button();
            this.buttonLoeschenFilter = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.buttonListeEmails = new System.Windows.Forms.Button();
            this.buttonListeVierte = new System.Windows.Forms.Button();
            this.buttonListeDritte = new System.Windows.Forms.Button();
            this.buttonListeZweite = new System.Windows.Forms.Button();
            this.buttonListeErste = new System.Windows.Forms.Button();
            this.textBoxSuche = new System.Windows.Forms.TextBox();
            this.textBoxFilterAnzahl = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panelFilter = new System.Windows.Forms.Panel();
            this.listBox_Tabelle = new System.Windows.Forms.ListBox();
            this.buttonGeschlecht = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.buttonBemerkung = new System.Windows.Forms.Button();
            this.textBoxBemerkung = new System.Windows.Forms.TextBox();
            this.textBoxVerein = new System.Windows.Forms.TextBox();
            this.buttonHilfe = new System.Windows.Forms.Button();
            this.buttonListeFünfte = new System.Windows.Forms.Button();
            this.buttonEffektivität = new System.Windows.Forms.Button();
            this.buttonBeitragstyp = new System.Windows.Forms.Button();
            this.comboBoxTyp = new System.Windows.Forms.ComboBox();
            this.textBoxMitglieder = new System.Windows.Forms.TextBox();
            this.buttonNeuerDS = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonMitglieder = new System.Windows.Forms.Button();
            this.comboBoxmw = new System.Windows.Forms.ComboBox();
            this.comboBoxZahlweise = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(578, 54);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(78, 41);
            this.cmdCancel.TabIndex = 0;
            this.cmdCancel.Text = "Programm beenden";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdReadDB
            // 
            this.cmdReadDB.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdReadDB.Location = new System.Drawing.Point(153, 54);
            this.cmdReadDB.Name = "cmdReadDB";
            this.cmdReadDB.Size = new System.Drawing.Size(137, 41);
            this.cmdReadDB.TabIndex = 1;
            this.cmdReadDB.Text = "Alle Daten neu einlesen";
            this.cmdReadDB.UseVisualStyleBackColor = true;
            this.cmdReadDB.Click += new System.EventHandler(this.cmdReadDB_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(16, 101);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 82;
            this.dataGridView1.Size = new System.Drawing.Size(897, 170);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.Location = new System.Drawing.Point(16, 54);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(126, 41);
            this.cmdDelete.TabIndex = 6;
            this.cmdDelete.Text = "Löschen Datensatz";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdUpdate
            // 
            this.cmdUpdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdUpdate.Location = new System.Drawing.Point(301, 54);
            this.cmdUpdate.Name = "cmdUpdate";
            this.cmdUpdate.Size = new System.Drawing.Size(137, 41);
            this.cmdUpdate.TabIndex = 7;
            this.cmdUpdate.Text = "Speichern akt. oder neuer Datensatz";
            this.cmdUpdate.UseVisualStyleBackColor = true;
            this.cmdUpdate.Click += new System.EventHandler(this.cmdUpdate_Click);
            // 
            // buttonName
            // 
            this.buttonName.Location = new System.Drawing.Point(34, 306);
            this.buttonName.Name = "buttonName";
            this.buttonName.Size = new System.Drawing.Size(75, 23);
            this.buttonName.TabIndex = 8;
            this.buttonName.Text = "Name";
            this.buttonName.UseVisualStyleBackColor = true;
            // 
            // buttonVorname
            // 
            this.buttonVorname.Location = new System.Drawing.Point(34, 353);
            this.buttonVorname.Name = "buttonVorname";
            this.buttonVorname.Size = new System.Drawing.Size(75, 23);
            this.buttonVorname.TabIndex = 9;
            this.buttonVorname.Text = "Vorname";
            this.buttonVorname.UseVisualStyleBackColor = true;
            // 
            // buttonStrasse
            // 
            this.buttonStrasse.Location = new System.Drawing.Point(34, 400);
            this.buttonStrasse.Name = "buttonStrasse";
            this.buttonStrasse.Size = new System.Drawing.Size(75, 23);
            this.buttonStrasse.TabIndex = 10;
            this.buttonStrasse.Text = "Strasse";
            this.buttonStrasse.UseVisualStyleBackColor = true;
            // 
            // buttonOrt
            // 
            this.buttonOrt.Location = new System.Drawing.Point(34, 447);
            this.buttonOrt.Name = "buttonOrt";
            this.buttonOrt.Size = new System.Drawing.Size(75, 23);
            this.buttonOrt.TabIndex = 11;
            this.buttonOrt.Text = "Ort";
            this.buttonOrt.UseVisualStyleBackColor = true;
            // 
            // buttonPLZ
            // 
            this.buttonPLZ.Location = new System.Drawing.Point(34, 494);
            this.buttonPLZ.Name = "buttonPLZ";
            this.buttonPLZ.Size = new System.Drawing.Size(75, 23);
            this.buttonPLZ.TabIndex = 12;
            this.buttonPLZ.Text = "PLZ";
            this.buttonPLZ.UseVisualStyleBackColor = true;
            // 
            // buttonGDatum
            // 
            this.buttonGDatum.Location = new System.Drawing.Point(34, 541);
            this.buttonGDatum.Name = "buttonGDatum";
            this.buttonGDatum.Size = new System.Drawing.Size(75, 23);
            this.buttonGDatum.TabIndex = 13;
            this.buttonGDatum.Text = "Geb.Datum";
            this.buttonGDatum.UseVisualStyleBackColor = true;
            // 
            // buttonTelefon
            // 
            this.buttonTelefon.Location = new System.Drawing.Point(34, 588);
            this.buttonTelefon.Name = "buttonTelefon";
            this.buttonTelefon.Size = new System.Drawing.Size(75, 23);
            this.buttonTelefon.TabIndex = 14;
            this.buttonTelefon.Text = "Mobil";
            this.buttonTelefon.UseVisualStyleBackColor = true;
            // 
            // buttonEmail
            // 
            this.buttonEmail.Location = new System.Drawing.Point(34, 635);
            this.buttonEmail.Name = "buttonEmail";
            this.buttonEmail.Size = new System.Drawing.Size(75, 23);
            this.buttonEmail.TabIndex = 15;
            this.buttonEmail.Text = "eMail";
            this.buttonEmail.UseVisualStyleBackColor = true;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(123, 308);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(151, 20);
            this.textBoxName.TabIndex = 16;
            // 
            // textBoxVorname
            // 
            this.textBoxVorname.Location = new System.Drawing.Point(123, 353);
            this.textBoxVorname.Name = "textBoxVorname";
            this.textBoxVorname.Size = new System.Drawing.Size(151, 20);
            this.textBoxVorname.TabIndex = 17;
            // 
            // textBoxStrasse
            // 
            this.textBoxStrasse.Location = new System.Drawing.Point(123, 402);
            this.textBoxStrasse.Name = "textBoxStrasse";
            this.textBoxStrasse.Size = new System.Drawing.Size(151, 20);
            this.textBoxStrasse.TabIndex = 18;
            // 
            // textBoxOrt
            // 
            this.textBoxOrt.Location = new System.Drawing.Point(123, 449);
            this.textBoxOrt.Name = "textBoxOrt";
            this.textBoxOrt.Size = new System.Drawing.Size(151, 20);
            this.textBoxOrt.TabIndex = 19;
            // 
            // textBoxPLZ
            // 
            this.textBoxPLZ.Location = new System.Drawing.Point(123, 496);
            this.textBoxPLZ.Name = "textBoxPLZ";
            this.textBoxPLZ.Size = new System.Drawing.Size(151, 20);
            this.textBoxPLZ.TabIndex = 20;
            // 
            // textBoxGeburt
            // 
            this.textBoxGeburt.Location = new System.Drawing.Point(123, 543);
            this.textBoxGeburt.Name = "textBoxGeburt";
            this.textBoxGeburt.Size = new System.Drawing.Size(151, 20);
            this.textBoxGeburt.TabIndex = 21;
            // 
            // textBoxMobil
            // 
            this.textBoxMobil.Location = new System.Drawing.Point(123, 590);
            this.textBoxMobil.Name = "textBoxMobil";
            this.textBoxMobil.Size = new System.Drawing.Size(151, 20);
            this.textBoxMobil.TabIndex = 22;
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(123, 637);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(151, 20);
            this.textBoxEmail.TabIndex = 23;
            // 
            // backButton
            // 
            this.backButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.backButton.Location = new System.Drawing.Point(668, 54);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(51, 40);
            this.backButton.TabIndex = 24;
            this.backButton.Text = "<";
            this.backButton.UseVisualStyleBackColor = false;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // VorButton
            // 
            this.VorButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.VorButton.Location = new System.Drawing.Point(725, 54);
            this.VorButton.Name = "VorButton";
            this.VorButton.Size = new System.Drawing.Size(51, 40);
            this.VorButton.TabIndex = 25;
            this.VorButton.Text = ">";
            this.VorButton.UseVisualStyleBackColor = false;
            this.VorButton.Click += new System.EventHandler(this.VorButton_Click);
            // 
            // textBoxNr
            // 
            this.textBoxNr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxNr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxNr.Location = new System.Drawing.Point(785, 64);
            this.textBoxNr.Name = "textBoxNr";
            this.textBoxNr.Size = new System.Drawing.Size(55, 20);
            this.textBoxNr.TabIndex = 26;
            this.textBoxNr.Text = "Nr";
            this.textBoxNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip2.SetToolTip(this.textBoxNr, "Aktuelle Datensatznummer");
            this.toolTip1.SetToolTip(this.textBoxNr, "Aktuelle Datensatznummer");
            this.textBoxNr.TextChanged += new System.EventHandler(this.textBoxNr_TextChanged);
            // 
            // textBoxTN
            // 
            this.textBoxTN.Location = new System.Drawing.Point(408, 449);
            this.textBoxTN.Name = "textBoxTN";
            this.textBoxTN.Size = new System.Drawing.Size(64, 20);
            this.textBoxTN.TabIndex = 41;
            // 
            // textBoxBezahlt
            // 
            this.textBoxBezahlt.Location = new System.Drawing.Point(408, 496);
            this.textBoxBezahlt.Name = "textBoxBezahlt";
            this.textBoxBezahlt.Size = new System.Drawing.Size(64, 20);
            this.textBoxBezahlt.TabIndex = 40;
            // 
            // textBoxEffektiv
            // 
            this.textBoxEffektiv.Location = new System.Drawing.Point(408, 402);
            this.textBoxEffektiv.Name = "textBoxEffektiv";
            this.textBoxEffektiv.Size = new System.Drawing.Size(64, 20);
            this.textBoxEffektiv.TabIndex = 38;
            // 
            // textBoxPassnr
            // 
            this.textBoxPassnr.Location = new System.Drawing.Point(408, 353);
            this.textBoxPassnr.Name = "textBoxPassnr";
            this.textBoxPassnr.Size = new System.Drawing.Size(64, 20);
            this.textBoxPassnr.TabIndex = 37;
            // 
            // textBoxMannschaft
            // 
            this.textBoxMannschaft.Location = new System.Drawing.Point(408, 308);
            this.textBoxMannschaft.Name = "textBoxMannschaft";
            this.textBoxMannschaft.Size = new System.Drawing.Size(64, 20);
            this.textBoxMannschaft.TabIndex = 36;
            // 
            // textBoxEintritt
            // 
            this.textBoxEintritt.Location = new System.Drawing.Point(123, 684);
            this.textBoxEintritt.Name = "textBoxEintritt";
            this.textBoxEintritt.Size = new System.Drawing.Size(151, 20);
            this.textBoxEintritt.TabIndex = 35;
            // 
            // buttonTN
            // 
            this.buttonTN.Location = new System.Drawing.Point(304, 447);
            this.buttonTN.Name = "buttonTN";
            this.buttonTN.Size = new System.Drawing.Size(86, 23);
            this.buttonTN.TabIndex = 33;
            this.buttonTN.Text = "Auswahl (TN)";
            this.buttonTN.UseVisualStyleBackColor = true;
            // 
            // buttonBezahlt
            // 
            this.buttonBezahlt.Location = new System.Drawing.Point(304, 494);
            this.buttonBezahlt.Name = "buttonBezahlt";
            this.buttonBezahlt.Size = new System.Drawing.Size(86, 23);
            this.buttonBezahlt.TabIndex = 32;
            this.buttonBezahlt.Text = "bezahlt bis";
            this.buttonBezahlt.UseVisualStyleBackColor = true;
            // 
            // buttonZahlungsweise
            // 
            this.buttonZahlungsweise.Location = new System.Drawing.Point(304, 542);
            this.buttonZahlungsweise.Name = "buttonZahlungsweise";
            this.buttonZahlungsweise.Size = new System.Drawing.Size(86, 23);
            this.buttonZahlungsweise.TabIndex = 31;
            this.buttonZahlungsweise.Text = "Zahlungsweise";
            this.buttonZahlungsweise.UseVisualStyleBackColor = true;
            // 
            // buttonEffektiv
            // 
            this.buttonEffektiv.Location = new System.Drawing.Point(304, 400);
            this.buttonEffektiv.Name = "buttonEffektiv";
            this.buttonEffektiv.Size = new System.Drawing.Size(86, 23);
            this.buttonEffektiv.TabIndex = 30;
            this.buttonEffektiv.Text = "Effektivität";
            this.toolTip1.SetToolTip(this.buttonEffektiv, "Faktor 0 bis 1 gibt an, wie zuverlässig ein Mitglied teilnehmen kann");
            this.buttonEffektiv.UseVisualStyleBackColor = true;
            // 
            // buttonPassnr
            // 
            this.buttonPassnr.Location = new System.Drawing.Point(304, 353);
            this.buttonPassnr.Name = "buttonPassnr";
            this.buttonPassnr.Size = new System.Drawing.Size(86, 23);
            this.buttonPassnr.TabIndex = 29;
            this.buttonPassnr.Text = "Passnummer";
            this.buttonPassnr.UseVisualStyleBackColor = true;
            // 
            // buttonMannschaft
            // 
            this.buttonMannschaft.Location = new System.Drawing.Point(304, 306);
            this.buttonMannschaft.Name = "buttonMannschaft";
            this.buttonMannschaft.Size = new System.Drawing.Size(86, 23);
            this.buttonMannschaft.TabIndex = 28;
            this.buttonMannschaft.Text = "Mannschaft";
            this.buttonMannschaft.UseVisualStyleBackColor = true;
            // 
            // buttonmw
            // 
            this.buttonmw.Location = new System.Drawing.Point(35, 683);
            this.buttonmw.Name = "buttonmw";
            this.buttonmw.Size = new System.Drawing.Size(75, 23);
            this.buttonmw.TabIndex = 27;
            this.buttonmw.Text = "Eintritt";
            this.buttonmw.UseVisualStyleBackColor = true;
            // 
            // buttonKurzliste
            // 
            this.buttonKurzliste.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonKurzliste.Location = new System.Drawing.Point(541, 306);
            this.buttonKurzliste.Name = "buttonKurzliste";
            this.buttonKurzliste.Size = new System.Drawing.Size(100, 23);
            this.buttonKurzliste.TabIndex = 42;
            this.buttonKurzliste.Text = "Kurzliste alle";
            this.buttonKurzliste.UseVisualStyleBackColor = false;
            this.buttonKurzliste.Click += new System.EventHandler(this.buttonKurzliste_Click);
            // 
            // buttonZahlungfehlt
            // 
            this.buttonZahlungfehlt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonZahlungfehlt.Location = new System.Drawing.Point(541, 353);
            this.buttonZahlungfehlt.Name = "buttonZahlungfehlt";
            this.buttonZahlungfehlt.Size = new System.Drawing.Size(100, 23);
            this.buttonZahlungfehlt.TabIndex = 43;
            this.buttonZahlungfehlt.Text = "Zahlung fehlt";
            this.buttonZahlungfehlt.UseVisualStyleBackColor = false;
            this.buttonZahlungfehlt.Click += new System.EventHandler(this.buttonZahlungfehlt_Click);
            // 
            // buttonAuswahlliste
            // 
            this.buttonAuswahlliste.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonAuswahlliste.Location = new System.Drawing.Point(541, 400);
            this.buttonAuswahlliste.Name = "buttonAuswahlliste";
            this.buttonAuswahlliste.Size = new System.Drawing.Size(100, 23);
            this.buttonAuswahlliste.TabIndex = 44;
            this.buttonAuswahlliste.Text = "Auswahl L.  TN (x)";
            this.buttonAuswahlliste.UseVisualStyleBackColor = false;
            this.buttonAuswahlliste.Click += new System.EventHandler(this.buttonAuswahlliste_Click);
            // 
            // buttonHSB
            // 
            this.buttonHSB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonHSB.Location = new System.Drawing.Point(541, 447);
            this.buttonHSB.Name = "buttonHSB";
            this.buttonHSB.Size = new System.Drawing.Size(100, 23);
            this.buttonHSB.TabIndex = 45;
            this.buttonHSB.Text = "HSB-Meldung";
            this.buttonHSB.UseVisualStyleBackColor = false;
            this.buttonHSB.Click += new System.EventHandler(this.buttonHSB_Click);
            // 
            // buttonListeLDVH
            // 
            this.buttonListeLDVH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonListeLDVH.Location = new System.Drawing.Point(795, 353);
            this.buttonListeLDVH.Name = "buttonListeLDVH";
            this.buttonListeLDVH.Size = new System.Drawing.Size(100, 23);
            this.buttonListeLDVH.TabIndex = 46;
            this.buttonListeLDVH.Text = "Liste LDVH";
            this.buttonListeLDVH.UseVisualStyleBackColor = false;
            this.buttonListeLDVH.Click += new System.EventHandler(this.buttonListeLDVH_Click);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.button6.Location = new System.Drawing.Point(795, 400);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(100, 23);
            this.button6.TabIndex = 47;
            this.button6.UseVisualStyleBackColor = false;
            // 
            // buttonSuche
            // 
            this.buttonSuche.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonSuche.Location = new System.Drawing.Point(181, 87);
            this.buttonSuche.Name = "buttonSuche";
            this.buttonSuche.Size = new System.Drawing.Size(143, 23);
            this.buttonSuche.TabIndex = 48;
            this.buttonSuche.Text = "Ausführen Suche";
            this.buttonSuche.UseVisualStyleBackColor = false;
            this.buttonSuche.Click += new System.EventHandler(this.buttonSuche_Click);
            // 
            // buttonLoeschenFilter
            // 
            this.buttonLoeschenFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonLoeschenFilter.Location = new System.Drawing.Point(181, 12);
            this.buttonLoeschenFilter.Name = "buttonLoeschenFilter";
            this.buttonLoeschenFilter.Size = new System.Drawing.Size(143, 23);
            this.buttonLoeschenFilter.TabIndex = 55;
            this.buttonLoeschenFilter.Text = "Löschen Suche";
            this.buttonLoeschenFilter.UseVisualStyleBackColor = false;
            this.buttonLoeschenFilter.Click += new System.EventHandler(this.buttonLoeschenFilter_Click);
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.button9.Location = new System.Drawing.Point(795, 447);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(100, 23);
            this.button9.TabIndex = 54;
            this.button9.UseVisualStyleBackColor = false;
            // 
            // buttonListeEmails
            // 
            this.buttonListeEmails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonListeEmails.Location = new System.Drawing.Point(795, 306);
            this.buttonListeEmails.Name = "buttonListeEmails";
            this.buttonListeEmails.Size = new System.Drawing.Size(100, 23);
            this.buttonListeEmails.TabIndex = 53;
            this.buttonListeEmails.Text = "Liste EMails";
            this.buttonListeEmails.UseVisualStyleBackColor = false;
            this.buttonListeEmails.Click += new System.EventHandler(this.buttonListeEmails_Click);
            // 
            // buttonListeVierte
            // 
            this.buttonListeVierte.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonListeVierte.Location = new System.Drawing.Point(669, 447);
            this.buttonListeVierte.Name = "buttonListeVierte";
            this.buttonListeVierte.Size = new System.Drawing.Size(100, 23);
            this.buttonListeVierte.TabIndex = 52;
            this.buttonListeVierte.Text = "Liste Vierte";
            this.buttonListeVierte.UseVisualStyleBackColor = false;
            this.buttonListeVierte.Click += new System.EventHandler(this.buttonListeVierte_Click);
            // 
            // buttonListeDritte
            // 
            this.buttonListeDritte.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonListeDritte.Location = new System.Drawing.Point(669, 400);
            this.buttonListeDritte.Name = "buttonListeDritte";
            this.buttonListeDritte.Size = new System.Drawing.Size(100, 23);
            this.buttonListeDritte.TabIndex = 51;
            this.buttonListeDritte.Text = "Liste Dritte";
            this.buttonListeDritte.UseVisualStyleBackColor = false;
            this.buttonListeDritte.Click += new System.EventHandler(this.buttonListeDritte_Click);
            // 
            // buttonListeZweite
            // 
            this.buttonListeZweite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonListeZweite.Location = new System.Drawing.Point(669, 353);
            this.buttonListeZweite.Name = "buttonListeZweite";
            this.buttonListeZweite.Size = new System.Drawing.Size(100, 23);
            this.buttonListeZweite.TabIndex = 50;
            this.buttonListeZweite.Text = "Liste Zweite";
            this.buttonListeZweite.UseVisualStyleBackColor = false;
            this.buttonListeZweite.Click += new System.EventHandler(this.buttonListeZweite_Click);
            // 
            // buttonListeErste
            // 
            this.buttonListeErste.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonListeErste.Location = new System.Drawing.Point(669, 306);
            this.buttonListeErste.Name = "buttonListeErste";
            this.buttonListeErste.Size = new System.Drawing.Size(100, 23);
            this.buttonListeErste.TabIndex = 49;
            this.buttonListeErste.Text = "Liste Erste";
            this.buttonListeErste.UseVisualStyleBackColor = false;
            this.buttonListeErste.Click += new System.EventHandler(this.buttonListeErste_Click);
            // 
            // textBoxSuche
            // 
            this.textBoxSuche.Location = new System.Drawing.Point(181, 62);
            this.textBoxSuche.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxSuche.Name = "textBoxSuche";
            this.textBoxSuche.Size = new System.Drawing.Size(97, 20);
            this.textBoxSuche.TabIndex = 57;
            this.textBoxSuche.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Suche_Enter);
            // 
            // textBoxFilterAnzahl
            // 
            this.textBoxFilterAnzahl.HideSelection = false;
            this.textBoxFilterAnzahl.Location = new System.Drawing.Point(286, 62);
            this.textBoxFilterAnzahl.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxFilterAnzahl.Name = "textBoxFilterAnzahl";
            this.textBoxFilterAnzahl.ReadOnly = true;
            this.textBoxFilterAnzahl.Size = new System.Drawing.Size(54, 20);
            this.textBoxFilterAnzahl.TabIndex = 58;
            this.textBoxFilterAnzahl.TabStop = false;
            this.textBoxFilterAnzahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 59;
            this.label1.Text = "Tabelle";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(198, 49);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 60;
            this.label2.Text = "Suche/Inhalt";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(284, 49);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 61;
            this.label3.Text = "Anzahl";
            // 
            // panelFilter
            // 
            this.panelFilter.AccessibleName = "Filter";
            this.panelFilter.BackColor = System.Drawing.Color.Transparent;
            this.panelFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFilter.Controls.Add(this.label3);
            this.panelFilter.Controls.Add(this.listBox_Tabelle);
            this.panelFilter.Controls.Add(this.label2);
            this.panelFilter.Controls.Add(this.label1);
            this.panelFilter.Controls.Add(this.textBoxFilterAnzahl);
            this.panelFilter.Controls.Add(this.textBoxSuche);
            this.panelFilter.Controls.Add(this.buttonLoeschenFilter);
            this.panelFilter.Controls.Add(this.buttonSuche);
            this.panelFilter.Location = new System.Drawing.Point(543, 577);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(352, 126);
            this.panelFilter.TabIndex = 62;
            // 
            // listBox_Tabelle
            // 
            this.listBox_Tabelle.FormattingEnabled = true;
            this.listBox_Tabelle.Items.AddRange(new object[] {
            "Vorname",
            "Name",
            "Strasse",
            "Ort",
            "PLZ",
            "Mobil",
            "eMail",
            "Eintritt",
            "Mannschaft",
            "geburtstag",
            "Beitragstyp",
            "Zahlung",
            "Bezahlt",
            "mw"});
            this.listBox_Tabelle.Location = new System.Drawing.Point(44, 23);
            this.listBox_Tabelle.Name = "listBox_Tabelle";
            this.listBox_Tabelle.Size = new System.Drawing.Size(72, 95);
            this.listBox_Tabelle.TabIndex = 80;
            this.listBox_Tabelle.SelectedIndexChanged += new System.EventHandler(this.listBox_Tabelle_SelectedIndexChanged);
            // 
            // buttonGeschlecht
            // 
            this.buttonGeschlecht.Location = new System.Drawing.Point(304, 634);
            this.buttonGeschlecht.Name = "buttonGeschlecht";
            this.buttonGeschlecht.Size = new System.Drawing.Size(86, 23);
            this.buttonGeschlecht.TabIndex = 63;
            this.buttonGeschlecht.Text = "Geschlecht";
            this.buttonGeschlecht.UseVisualStyleBackColor = true;
            // 
            // listBox1
            // 
            this.listBox1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 14;
            this.listBox1.Location = new System.Drawing.Point(919, 13);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(591, 690);
            this.listBox1.TabIndex = 65;
            // 
            // buttonBemerkung
            // 
            this.buttonBemerkung.Location = new System.Drawing.Point(543, 541);
            this.buttonBemerkung.Name = "buttonBemerkung";
            this.buttonBemerkung.Size = new System.Drawing.Size(82, 23);
            this.buttonBemerkung.TabIndex = 66;
            this.buttonBemerkung.Text = "Bemerkung";
            this.buttonBemerkung.UseVisualStyleBackColor = true;
            // 
            // textBoxBemerkung
            // 
            this.textBoxBemerkung.Location = new System.Drawing.Point(638, 543);
            this.textBoxBemerkung.Name = "textBoxBemerkung";
            this.textBoxBemerkung.Size = new System.Drawing.Size(257, 20);
            this.textBoxBemerkung.TabIndex = 67;
            // 
            // textBoxVerein
            // 
            this.textBoxVerein.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxVerein.ForeColor = System.Drawing.Color.Red;
            this.textBoxVerein.Location = new System.Drawing.Point(12, 15);
            this.textBoxVerein.Name = "textBoxVerein";
            this.textBoxVerein.ReadOnly = true;
            this.textBoxVerein.Size = new System.Drawing.Size(897, 29);
            this.textBoxVerein.TabIndex = 68;
            this.textBoxVerein.Text = "Vereinssoftware";
            this.textBoxVerein.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonHilfe
            // 
            this.buttonHilfe.BackColor = System.Drawing.Color.Yellow;
            this.buttonHilfe.Location = new System.Drawing.Point(795, 494);
            this.buttonHilfe.Name = "buttonHilfe";
            this.buttonHilfe.Size = new System.Drawing.Size(100, 23);
            this.buttonHilfe.TabIndex = 71;
            this.buttonHilfe.Text = "Hilfe";
            this.buttonHilfe.UseVisualStyleBackColor = false;
            this.buttonHilfe.Click += new System.EventHandler(this.buttonHilfe_Click);
            // 
            // buttonListeFünfte
            // 
            this.buttonListeFünfte.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonListeFünfte.Location = new System.Drawing.Point(669, 494);
            this.buttonListeFünfte.Name = "buttonListeFünfte";
            this.buttonListeFünfte.Size = new System.Drawing.Size(100, 23);
            this.buttonListeFünfte.TabIndex = 70;
            this.buttonListeFünfte.Text = "Liste Fünfte";
            this.buttonListeFünfte.UseVisualStyleBackColor = false;
            this.buttonListeFünfte.Click += new System.EventHandler(this.buttonListeFünfte_Click);
            // 
            // buttonEffektivität
            // 
            this.buttonEffektivität.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonEffektivität.Location = new System.Drawing.Point(541, 494);
            this.buttonEffektivität.Name = "buttonEffektivität";
            this.buttonEffektivität.Size = new System.Drawing.Size(100, 23);
            this.buttonEffektivität.TabIndex = 69;
            this.buttonEffektivität.Tag = "";
            this.buttonEffektivität.Text = "Effektivität";
            this.toolTip1.SetToolTip(this.buttonEffektivität, "Berechnet die effektive Mannschaftsstärke");
            this.buttonEffektivität.UseVisualStyleBackColor = false;
            this.buttonEffektivität.Click += new System.EventHandler(this.buttonEffektivität_Click);
            // 
            // buttonBeitragstyp
            // 
            this.buttonBeitragstyp.Location = new System.Drawing.Point(304, 588);
            this.buttonBeitragstyp.Name = "buttonBeitragstyp";
            this.buttonBeitragstyp.Size = new System.Drawing.Size(86, 23);
            this.buttonBeitragstyp.TabIndex = 72;
            this.buttonBeitragstyp.Text = "Beitragstyp";
            this.buttonBeitragstyp.UseVisualStyleBackColor = true;
            // 
            // comboBoxTyp
            // 
            this.comboBoxTyp.BackColor = System.Drawing.SystemColors.Info;
            this.comboBoxTyp.Cursor = System.Windows.Forms.Cursors.Default;
            this.comboBoxTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTyp.FormattingEnabled = true;
            this.comboBoxTyp.Items.AddRange(new object[] {
            "Standard",
            "Jugend",
            "Passiv",
            "Ermäßigt"});
            this.comboBoxTyp.Location = new System.Drawing.Point(408, 590);
            this.comboBoxTyp.Name = "comboBoxTyp";
            this.comboBoxTyp.Size = new System.Drawing.Size(81, 21);
            this.comboBoxTyp.TabIndex = 74;
            // 
            // textBoxMitglieder
            // 
            this.textBoxMitglieder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxMitglieder.BackColor = System.Drawing.Color.PaleGreen;
            this.textBoxMitglieder.Enabled = false;
            this.textBoxMitglieder.Location = new System.Drawing.Point(408, 685);
            this.textBoxMitglieder.Name = "textBoxMitglieder";
            this.textBoxMitglieder.ReadOnly = true;
            this.textBoxMitglieder.Size = new System.Drawing.Size(55, 20);
            this.textBoxMitglieder.TabIndex = 75;
            this.textBoxMitglieder.Text = "Nr";
            this.textBoxMitglieder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip2.SetToolTip(this.textBoxMitglieder, "Anzahl Mitglieder");
            this.toolTip1.SetToolTip(this.textBoxMitglieder, "Anzahl Mitglieder");
            // 
            // buttonNeuerDS
            // 
            this.buttonNeuerDS.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNeuerDS.Location = new System.Drawing.Point(449, 54);
            this.buttonNeuerDS.Name = "buttonNeuerDS";
            this.buttonNeuerDS.Size = new System.Drawing.Size(117, 41);
            this.buttonNeuerDS.TabIndex = 76;
            this.buttonNeuerDS.Text = "Eingabe neuer Datensatz";
            this.buttonNeuerDS.UseVisualStyleBackColor = true;
            this.buttonNeuerDS.Click += new System.EventHandler(this.buttonNeuerDS_Click);
            // 
            // toolTip2
            // 
            this.toolTip2.IsBalloon = true;
            // 
            // buttonMitglieder
            // 
            this.buttonMitglieder.Location = new System.Drawing.Point(304, 683);
            this.buttonMitglieder.Name = "buttonMitglieder";
            this.buttonMitglieder.Size = new System.Drawing.Size(86, 23);
            this.buttonMitglieder.TabIndex = 77;
            this.buttonMitglieder.Text = "Mitglieder";
            this.buttonMitglieder.UseVisualStyleBackColor = true;
            // 
            // comboBoxmw
            // 
            this.comboBoxmw.BackColor = System.Drawing.SystemColors.Info;
            this.comboBoxmw.Cursor = System.Windows.Forms.Cursors.Default;
            this.comboBoxmw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxmw.FormattingEnabled = true;
            this.comboBoxmw.Items.AddRange(new object[] {
            "w",
            "m"});
            this.comboBoxmw.Location = new System.Drawing.Point(408, 634);
            this.comboBoxmw.Name = "comboBoxmw";
            this.comboBoxmw.Size = new System.Drawing.Size(39, 21);
            this.comboBoxmw.TabIndex = 78;
            // 
            // comboBoxZahlweise
            // 
            this.comboBoxZahlweise.BackColor = System.Drawing.SystemColors.Info;
            this.comboBoxZahlweise.Cursor = System.Windows.Forms.Cursors.Default;
            this.comboBoxZahlweise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZahlweise.FormattingEnabled = true;
            this.comboBoxZahlweise.Items.AddRange(new object[] {
            "m",
            "vj",
            "hj",
            "j",
            "bar",
            "ü",
            "ls"});
            this.comboBoxZahlweise.Location = new System.Drawing.Point(408, 544);
            this.comboBoxZahlweise.Name = "comboBoxZahlweise";
            this.comboBoxZahlweise.Size = new System.Drawing.Size(39, 21);
            this.comboBoxZahlweise.TabIndex = 79;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1518, 719);
            this.Controls.Add(this.comboBoxZahlweise);
            this.Controls.Add(this.comboBoxmw);
            this.Controls.Add(this.buttonMitglieder);
            this.Controls.Add(this.buttonNeuerDS);
            this.Controls.Add(this.textBoxMitglieder);
            this.Controls.Add(this.comboBoxTyp);
            this.Controls.Add(this.buttonBeitragstyp);
            this.Controls.Add(this.buttonHilfe);
            this.Controls.Add(this.buttonListeFünfte);
            this.Controls.Add(this.buttonEffektivität);
            this.Controls.Add(this.textBoxVerein);
            this.Controls.Add(this.textBoxBemerkung);
            this.Controls.Add(this.buttonBemerkung);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.buttonGeschlecht);
            this.Controls.Add(this.panelFilter);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.buttonListeEmails);
            this.Controls.Add(this.buttonListeVierte);
            this.Controls.Add(this.buttonListeDritte);
            this.Controls.Add(this.buttonListeZweite);
            this.Controls.Add(this.buttonListeErste);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.buttonListeLDVH);
            this.Controls.Add(this.buttonHSB);
            this.Controls.Add(this.buttonAuswahlliste);
            this.Controls.Add(this.buttonZahlungfehlt);
            this.Controls.Add(this.buttonKurzliste);
            this.Controls.Add(this.textBoxTN);
            this.Controls.Add(this.textBoxBezahlt);
            this.Controls.Add(this.textBoxEffektiv);
            this.Controls.Add(this.textBoxPassnr);
            this.Controls.Add(this.textBoxMannschaft);
            this.Controls.Add(this.textBoxEintritt);
            this.Controls.Add(this.buttonTN);
            this.Controls.Add(this.buttonBezahlt);
            this.Controls.Add(this.buttonZahlungsweise);
            this.Controls.Add(this.buttonEffektiv);
            this.Controls.Add(this.buttonPassnr);
            this.Controls.Add(this.buttonMannschaft);
            this.Controls.Add(this.buttonmw);
            this.Controls.Add(this.textBoxNr);
            this.Controls.Add(this.VorButton);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.textBoxEmail);
            this.Controls.Add(this.textBoxMobil);
            this.Controls.Add(this.textBoxGeburt);
            this.Controls.Add(this.textBoxPLZ);
            this.Controls.Add(this.textBoxOrt);
            this.Controls.Add(this.textBoxStrasse);
            this.Controls.Add(this.textBoxVorname);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.buttonEmail);
            this.Controls.Add(this.buttonTelefon);
            this.Controls.Add(this.buttonGDatum);
            this.Controls.Add(this.buttonPLZ);
            this.Controls.Add(this.buttonOrt);
            this.Controls.Add(this.buttonStrasse);
            this.Controls.Add(this.buttonVorname);
            this.Controls.Add(this.buttonName);
            this.Controls.Add(this.cmdUpdate);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.cmdReadDB);
            this.Controls.Add(this.cmdCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WELNERIX Verein ";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panelFilter.ResumeLayout(false);
            this.panelFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdReadDB;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdUpdate;
        private System.Windows.Forms.Button buttonName;
        private System.Windows.Forms.Button buttonVorname;
        private System.Windows.Forms.Button buttonStrasse;
        private System.Windows.Forms.Button buttonOrt;
        private System.Windows.Forms.Button buttonPLZ;
        private System.Windows.Forms.Button buttonGDatum;
        private System.Windows.Forms.Button buttonTelefon;
        private System.Windows.Forms.Button buttonEmail;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.TextBox textBoxVorname;
        private System.Windows.Forms.TextBox textBoxStrasse;
        private System.Windows.Forms.TextBox textBoxOrt;
        private System.Windows.Forms.TextBox textBoxPLZ;
        private System.Windows.Forms.TextBox textBoxGeburt;
        private System.Windows.Forms.TextBox textBoxMobil;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.Button VorButton;
        private System.Windows.Forms.TextBox textBoxNr;
        private System.Windows.Forms.TextBox textBoxTN;
        private System.Windows.Forms.TextBox textBoxBezahlt;
        private System.Windows.Forms.TextBox textBoxEffektiv;
        private System.Windows.Forms.TextBox textBoxPassnr;
        private System.Windows.Forms.TextBox textBoxMannschaft;
        private System.Windows.Forms.TextBox textBoxEintritt;
        private System.Windows.Forms.Button buttonTN;
        private System.Windows.Forms.Button buttonBezahlt;
        private System.Windows.Forms.Button buttonZahlungsweise;
        private System.Windows.Forms.Button buttonEffektiv;
        private System.Windows.Forms.Button buttonPassnr;
        private System.Windows.Forms.Button buttonMannschaft;
        private System.Windows.Forms.Button buttonmw;
        private System.Windows.Forms.Button buttonKurzliste;
        private System.Windows.Forms.Button buttonZahlungfehlt;
        private System.Windows.Forms.Button buttonAuswahlliste;
        private System.Windows.Forms.Button buttonHSB;
        private System.Windows.Forms.Button buttonListeLDVH;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button buttonSuche;
        private System.Windows.Forms.Button buttonLoeschenFilter;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button buttonListeEmails;
        private System.Windows.Forms.Button buttonListeVierte;
        private System.Windows.Forms.Button buttonListeDritte;
        private System.Windows.Forms.Button buttonListeZweite;
        private System.Windows.Forms.Button buttonListeErste;
        private System.Windows.Forms.TextBox textBoxSuche;
        private System.Windows.Forms.TextBox textBoxFilterAnzahl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelFilter;
        private System.Windows.Forms.Button buttonGeschlecht;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button buttonBemerkung;
        private System.Windows.Forms.TextBox textBoxBemerkung;
        private System.Windows.Forms.TextBox textBoxVerein;
        private System.Windows.Forms.Button buttonHilfe;
        private System.Windows.Forms.Button buttonListeFünfte;
        private System.Windows.Forms.Button buttonEffektivität;
        private System.Windows.Forms.Button buttonBeitragstyp;
        private System.Windows.Forms.ComboBox comboBoxTyp;
        private System.Windows.Forms.Button buttonNeuerDS;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;
        public System.Windows.Forms.Button buttonMitglieder;
        public System.Windows.Forms.TextBox textBoxMitglieder;
        private System.Windows.Forms.ComboBox comboBoxmw;
        private System.Windows.Forms.ComboBox comboBoxZahlweise;
        private System.Windows.Forms.ListBox listBox_Tabelle;
    }
}
