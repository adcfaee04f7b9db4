-- Fairs database (Messen.mdb), in SQLite standing in for MS Access.
-- Ausstattungen and Flaechendarstellung are created by the program's conversion.
CREATE TABLE "Veranstaltung Allgemeine Daten" (IDNr INTEGER, Kostentraeger VARCHAR(255), Veranstaltungsjahr VARCHAR(255),
  Veranstaltungsname VARCHAR(255), Laufzeit VARCHAR(255), Aufbauzeitraum VARCHAR(255), Abbauzeitraum VARCHAR(255),
  Messecode VARCHAR(255), Hallensatz VARCHAR(255));
CREATE TABLE Hallensaetze (HallenNr VARCHAR(255), Bezeichnung VARCHAR(255), Filename VARCHAR(255), "Eigenschaft 1" VARCHAR(255),
  Hallensatz VARCHAR(255), RefX DOUBLE, RefY DOUBLE, Winkel DOUBLE);
CREATE TABLE "Halle bearbeiten" (IDNr INTEGER, HallenNr VARCHAR(255), Bezeichnung VARCHAR(255), Filename VARCHAR(255),
  "Start mit Vorveranst" BIT, Status VARCHAR(255), Bemerkung VARCHAR(255), Bearbeiter VARCHAR(255), LastModifiedAt DATETIME,
  RefX DOUBLE, RefY DOUBLE, Winkel DOUBLE);
-- old options table of versions before 4.0: per feature present, symbol, position, then per stand state colour, hatch
CREATE TABLE Veranstaltungsoptionen (IDNr INTEGER,
  Strom BIT, StromSymbol VARCHAR(255), StromPosition VARCHAR(255),
  Wasser BIT, WasserSymbol VARCHAR(255), WasserPosition VARCHAR(255),
  Telefon BIT, TelefonSymbol VARCHAR(255), TelefonPosition VARCHAR(255),
  Teppich BIT, TeppichSymbol VARCHAR(255), TeppichPosition VARCHAR(255),
  Druckluft BIT, DruckluftSymbol VARCHAR(255), DruckluftPosition VARCHAR(255),
  Komplettstand BIT, KomplettstandSymbol VARCHAR(255), KomplettstandPosition VARCHAR(255),
  AusstellerFarbe INTEGER, AusstellerSchraffur VARCHAR(255),
  StandangebotFarbe INTEGER, StandangebotSchraffur VARCHAR(255),
  AktionsflaecheFarbe INTEGER, AktionsflaecheSchraffur VARCHAR(255),
  UmplatzierungFarbe INTEGER, UmplatzierungSchraffur VARCHAR(255),
  ReserviertFarbe INTEGER, ReserviertSchraffur VARCHAR(255));
