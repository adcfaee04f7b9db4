/*
 * Checks what happens at session start: the manager singleton, ConvertIfOld on an empty and on an
 * old-style database, and the IniFile helper. The conversion test seeds an old options row and a
 * fair whose order database holds an old Technische Leistungen table. It then expects defaults,
 * per-fair features, area options and Standausstattung rows, and a second run that adds nothing.
 */
using System;
using System.Data.Odbc;
using System.IO;
using Xunit;

namespace CynoVia
{
    public class StartTests : DBTest
    {
        [Fact]
        public void SessionOpensOnDSN()
        {
            // The session built in DBTest is the one theManager hands out.
            Assert.Same(PlanningManager.theManager(), _plMan);
            Assert.True(_oFairsDB.ConvertIfOld());
            Assert.Empty(_oFairsDB.FindCodes());
        }

        // count rows of a table in a fair's order database
        private long CountOrderRows(OdbcConnection oConnection)
        {
            return Convert.ToInt64(new OdbcCommand("SELECT COUNT(*) FROM Standausstattung", oConnection).ExecuteScalar());
        }

        [Fact]
        public void ConversionOnStartTakesOldOptionsAndOrderFeatures()
        {
            // Old layout: one row per fair with a flag, symbol and position per feature, and a
            // colour and hatch per area state; here Strom is on and Wasser off.
            Execute("INSERT INTO Veranstaltungsoptionen (IDNr, Strom, StromSymbol, StromPosition, Wasser, AusstellerFarbe, AusstellerSchraffur) " +
                "VALUES (5, TRUE, 'S', 'links', FALSE, 255, 'ANSI31')");
            Execute("INSERT INTO \"Veranstaltung Allgemeine Daten\" (IDNr, Kostentraeger, Veranstaltungsjahr, Veranstaltungsname, Messecode) " +
                "VALUES (5, 'ABC', '2026', 'Messe ABC', 'ABC_2026')");
            // The order database is the file named after the Messecode ABC_2026 inserted above, in
            // the DB folder.
            using (OdbcConnection oOrders = new OdbcConnection("DRIVER=SQLite3;Database=" + Path.Combine(_strRoot, "DB", "ABC_2026.mdb")))
            {
                oOrders.Open();
                string strColumns = "";
                // Each name adds a flag and a product column, e.g. ", Strom BIT, StromProdukt
                // VARCHAR(50)".
                foreach (string strName in new[] { "Strom", "Wasser", "Telefon", "Teppich", "Druckluft", "Komplettstand" })
                    strColumns += ", " + strName + " BIT, " + strName + "Produkt VARCHAR(50)";
                new OdbcCommand("CREATE TABLE \"Technische Leistungen\" (Auftragsnummer VARCHAR(10)" + strColumns + ")", oOrders).ExecuteNonQuery();
                new OdbcCommand("INSERT INTO \"Technische Leistungen\" (Auftragsnummer, Strom, StromProdukt) VALUES ('A1', TRUE, 'P1')", oOrders).ExecuteNonQuery();

                Assert.True(_oFairsDB.ConvertIfOld());

                Assert.Equal(6, _oFairsDB.RetrieveFeatures(0).Count);
                Assert.Equal("S", _oFairsDB.RetrieveFeature(0, "Strom")._strSymbol);
                // Only Strom is copied for fair 5, since Wasser was off.
                StandFeature oFeature = Assert.Single(_oFairsDB.RetrieveFeatures(5));
                Assert.Equal("Strom", oFeature._strName);
                Assert.Equal("links", oFeature._strPlacing);
                Assert.Equal(5, _oFairsDB.RetrieveAreaOptions(0).Count);
                AreaOptions oArea = _oFairsDB.RetrieveAreaOptions(5, "Aussteller");
                Assert.Equal(255, oArea._iColor);
                Assert.Equal("ANSI31", oArea._strHatch);
                // Order A1's set Strom flag becomes one row: order number, feature name and
                // product P1.
                OdbcDataReader reader = new OdbcCommand("SELECT * FROM Standausstattung", oOrders).ExecuteReader();
                Assert.True(reader.Read());
                Assert.Equal(new object[] { "A1", "Strom", "P1" }, new object[] { reader.GetString(0), reader.GetString(1), reader.GetString(2) });
                Assert.False(reader.Read());
                reader.Close();

                // A second run must leave the defaults, fair 5's options and the order rows
                // unchanged.
                Assert.True(_oFairsDB.ConvertIfOld());
                Assert.Equal(6, _oFairsDB.RetrieveFeatures(0).Count);
                Assert.Equal(5, _oFairsDB.RetrieveAreaOptions(5).Count);
                Assert.Equal(1, CountOrderRows(oOrders));
            }
        }

        [Fact]
        public void IniFileWritesAndLists()
        {
            string strIni = Path.Combine(_strRoot, "Test.ini");
            IniFile.SetIniFileString(strIni, "Eins", "A", "1");
            IniFile.SetIniFileString(strIni, "Zwei", "B", "Größe 2");
            IniFile.SetIniFileString(strIni, "Eins", "C", "3");
            // Section names match without regard to case, so this replaces A=1 in Eins rather than
            // adding a section.
            IniFile.SetIniFileString(strIni, "eins", "A", "4");

            Assert.Equal("4", IniFile.GetIniFileString(strIni, "EINS", "a", "x"));
            Assert.Equal("Größe 2", IniFile.GetIniFileString(strIni, "Zwei", "B", "x"));
            Assert.Equal("x", IniFile.GetIniFileString(strIni, "Zwei", "A", "x"));
            // The section keeps its first spelling, and A is listed once.
            Assert.Equal(new[] { "Eins", "Zwei" }, IniFile.GetCategories(strIni));
            Assert.Equal(new[] { "A", "C" }, IniFile.GetKeys(strIni, "Eins"));
        }
    }
}
