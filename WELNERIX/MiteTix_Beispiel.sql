-- Beispieldatenbank für MiteTix: Tabelle Buchhaltung mit erfundenen Mitgliedern.
-- Datumsangaben und Effektiv stehen als deutscher Text darin, so wie das Programm sie liest.
CREATE TABLE Buchhaltung (
  nummer INTEGER PRIMARY KEY, Vorname TEXT, Name TEXT, Strasse TEXT, PLZ TEXT, Ort TEXT,
  Mobil TEXT, EMail TEXT, geburtstag TEXT, Eintritt TEXT, Mannschaft TEXT, Passnummer TEXT,
  Beitragstyp TEXT, Zahlung TEXT, Bezahlt TEXT, Effektiv TEXT, mw TEXT, TN TEXT, Bemerkung TEXT);
INSERT INTO Buchhaltung VALUES
(1, 'Anna', 'Berg', 'Lindenweg 3', '35390', 'Gießen', '0151 1111111', 'anna.berg@example.org', '14.03.1991', '04.2012', '1', '1001', 'Standard', 'm', '31.12.2026', '1', 'w', 'x', 'Kapitänin'),
(2, 'Bernd', 'Albers', 'Am Markt 7', '35390', 'Gießen', '0152 2222222', 'b.albers@example.org', '02.11.2008', '09.2019', '1', '1002', 'Jugend', 'vj', '30.06.2026', '1', 'm', '', ''),
(3, 'Clara', 'Schulz', 'Bahnhofstraße 12', '35394', 'Gießen', '0160 3333333', 'clara.schulz@example.org', '21.07.1985', '01.2015', '2', '2001', 'Ermäßigt', 'hj', '31.03.2026', '0,5', 'w', 'x', ''),
(4, 'Dieter', 'Köhler', 'Gartenstraße 1', '35398', 'Gießen', '0170 4444444', '', '09.05.1972', '06.2001', '2', '2002', 'Passiv', 'bar', '31.08.2026', '1', 'm', '', 'zahlt beim Training'),
(5, 'Emil', 'Wagner', 'Schulstraße 22', '35440', 'Linden', '0171 5555555', 'emil.wagner@example.org', '30.01.2008', '03.2020', '3', '3001', 'Standard', 'ü', '30.04.2026', '0,5', 'm', 'x', ''),
(6, 'Frieda', 'Lang', 'Ringstraße 5', '35440', 'Linden', '', 'frieda.lang@example.org', '17.09.1950', '05.1980', '0', '', 'Passiv', 'ls', '31.12.2026', '0', 'w', '', 'Ehrenmitglied'),
(7, 'Gustav', 'Meier', 'Feldweg 9', '35394', 'Gießen', '0172 7777777', 'gustav.meier@example.org', '11.12.1991', '08.2010', '3', '3002', 'Ermässigt', 'ü', '31.12.2026', '1', 'm', '', ''),
(8, 'Hanna', 'Vogel', 'Kirchgasse 4', '35390', 'Gießen', '0173 8888888', 'hanna.vogel@example.org', '05.06.2008', '02.2021', '1', '1003', 'Jugend', 'bar', '31.12.2026', '1', 'w', 'x', '');
