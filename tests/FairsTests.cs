/*
 * Exercises FairsDB on fairs. NewFair inserts a fair with a fixed operational string. Each test
 * then checks lookups, pick lists, changes or deletion against what it inserted into the empty
 * database.
 */
using System.Linq;
using Xunit;

namespace CynoVia
{
    public class FairsTests : DBTest
    {
        private Fair NewFair(string strCode, string strYear, string strName)
        {
            Fair oFair = new Fair();
            oFair._strCode = strCode;
            oFair._strYear = strYear;
            oFair._strName = strName;
            // A fixed value lets the tests see that a non-key field survives the round trip.
            oFair._strOperational = "1.-3.5.";
            Assert.True(_oFairsDB.InsertFair(oFair));
            return oFair;
        }

        [Fact]
        public void CreateCountsIDNrUpAndFindsDuplicate()
        {
            Fair oFirst = NewFair("ABC", "2026", "Messe ABC");
            Fair oSecond = NewFair("XYZ", "2026", "Messe XYZ");
            // On a fresh database IDs start at 1 and count up with each insert.
            Assert.Equal(1, oFirst._lIDNr);
            Assert.Equal(2, oSecond._lIDNr);
            Fair oFound = Assert.Single(_oFairsDB.RetrieveFairs("ABC", "2026", true));
            Assert.Equal("1.-3.5.", oFound._strOperational);
            // A bare prefix finds nothing here, so a code is not matched by its start alone.
            Assert.Empty(_oFairsDB.RetrieveFairs("AB", "2026", true));
        }

        [Fact]
        public void FindByCodeYearNameAndPickLists()
        {
            NewFair("ABC", "2026", "Messe ABC");
            NewFair("ABD", "2027", "Messe ABD");
            NewFair("XYZ", "2027", "Bau XYZ");

            // % and _ act as wildcards: AB% picks ABC and ABD, and AB_ with 2027 picks only ABD.
            Assert.Equal(2, _oFairsDB.RetrieveFairs("AB%", false).Count);
            Assert.Equal(2, _oFairsDB.RetrieveFairsOfYear("2027", false).Count);
            Assert.Equal("ABD", _oFairsDB.RetrieveFairs("AB_", "2027", false).Single()._strCode);
            Assert.Equal("XYZ", _oFairsDB.RetrieveFairsByName("Bau%", false).Single()._strCode);
            Assert.Equal(3, _oFairsDB.RetrieveFairs("%", false).Count);
            // The pick lists are sorted here because the calls do not fix their order; FindCodes
            // and FindYears can also filter by the other field.
            Assert.Equal(new[] { "ABC", "ABD", "XYZ" }, _oFairsDB.FindCodes().OrderBy(s => s));
            Assert.Equal(new[] { "ABD", "XYZ" }, _oFairsDB.FindCodes("2027").OrderBy(s => s));
            Assert.Equal(new[] { "2026", "2027" }, _oFairsDB.FindYears().OrderBy(s => s));
            Assert.Equal(new[] { "2027" }, _oFairsDB.FindYears("XYZ"));
            Assert.Equal(new[] { "Messe ABC" }, _oFairsDB.FindNames("2026"));
            // Without a year, all three names come back.
            Assert.Equal(3, _oFairsDB.FindNames().Length);
        }

        [Fact]
        public void ChangeWritesFields()
        {
            Fair oFair = NewFair("ABC", "2026", "Messe ABC");
            oFair._strName = "Neue Messe";
            oFair._strBuild = "28.-30.4.";
            Assert.True(_oFairsDB.UpdateFair(oFair));
            Fair oFound = _oFairsDB.RetrieveFairs("ABC", "2026", true).Single();
            Assert.Equal("Neue Messe", oFound._strName);
            Assert.Equal("28.-30.4.", oFound._strBuild);
        }

        [Fact]
        public void DeleteRemovesFairWithItsRows()
        {
            // Conversion runs first; the last check expects six rows under ID 0 to still be there
            // after the delete.
            Assert.True(_oFairsDB.ConvertIfOld());
            Fair oFair = NewFair("ABC", "2026", "Messe ABC");
            Fair oOther = NewFair("XYZ", "2026", "Messe XYZ");
            foreach (Fair oUser in new[] { oFair, oOther })
            {
                // Both fairs get one row in each table, so the checks below can show that only the
                // deleted fair's rows go.
                Execute("INSERT INTO \"Halle bearbeiten\" (IDNr, HallenNr) VALUES (" + oUser._lIDNr + ", '1')");
                Execute("INSERT INTO Ausstattungen VALUES (" + oUser._lIDNr + ", 'Strom', '', '')");
                Execute("INSERT INTO Flaechendarstellung VALUES (" + oUser._lIDNr + ", 'Aussteller', 1, '')");
            }

            // Each delete returns its row count: one per table for this fair.
            Assert.Equal(1, _oFairsDB.DeleteFeatureUsages(oFair._lIDNr));
            Assert.Equal(1, _oFairsDB.DeleteHallUsages(oFair._lIDNr));
            Assert.Equal(1, _oFairsDB.DeleteAreaUsages(oFair._lIDNr));
            Assert.True(_oFairsDB.DeleteFair(oFair));

            Assert.Equal("XYZ", _oFairsDB.RetrieveFairs("%", false).Single()._strCode);
            Assert.Single(_oFairsDB.RetrieveFeatures(oOther._lIDNr));
            Assert.Single(_oFairsDB.RetrieveAreaOptions(oOther._lIDNr));
            Assert.Equal(6, _oFairsDB.RetrieveFeatures(0).Count);
        }
    }
}
