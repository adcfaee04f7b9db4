/*
 * Tests the hall set and the per-fair hall rows in FairsDB under a German culture. Under that
 * culture 1.5 must still be written and read back as a number, even though the locale formats it
 * as 1,5. NewHall takes the next free hall number and inserts the hall. Hall usages copy a hall
 * read back from the set and add the fair ID and its state fields.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Xunit;

namespace CynoVia
{
    public class HallsTests : DBTest
    {
        // halls are written under a comma-decimal locale
        public HallsTests()
        {
            // Runs after the DBTest constructor, which has already saved the old culture for
            // Dispose.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        }

        private Hall NewHall(string strName)
        {
            Hall oHall = new Hall();
            // On the empty set this yields 1, then 2, as the first test asserts.
            oHall._strNumber = _oFairsDB.GenerateNewHallNumber();
            oHall._strName = strName;
            oHall._strFileName = strName + ".dwg";
            oHall._dRefX = 1.5;
            Assert.True(_oFairsDB.InsertHall(oHall));
            return oHall;
        }

        [Fact]
        public void HallSetNumbersChangesAndDeletes()
        {
            Assert.Equal("1", NewHall("Halle A")._strNumber);
            Hall oHall = NewHall("Halle B");
            Assert.Equal("2", oHall._strNumber);

            oHall._strRemark = "Nord";
            oHall._dAngle = 90.0;
            Assert.True(_oFairsDB.UpdateHall(oHall));
            Hall oFound = _oFairsDB.RetrieveHall("2");
            Assert.Equal("Nord", oFound._strRemark);
            Assert.Equal(1.5, oFound._dRefX);
            Assert.Equal(90.0, oFound._dAngle);

            // The usage row is written directly, so RetrieveHallUsages can be checked without
            // InsertHallUsage.
            Execute("INSERT INTO \"Halle bearbeiten\" (IDNr, HallenNr, Bezeichnung, Filename, \"Start mit Vorveranst\", Status) VALUES (7, '2', 'B', '', FALSE, 'NEW')");
            Assert.Equal(7, _oFairsDB.RetrieveHallUsages("2").Single()._lIDNr);
            Assert.Empty(_oFairsDB.RetrieveHallUsages("1"));

            Assert.True(_oFairsDB.DeleteHall(oHall));
            Assert.Null(_oFairsDB.RetrieveHall("2"));
            // Only Halle A is left in the set.
            Assert.Single(_oFairsDB.RetrieveHallSet());
        }

        [Fact]
        public void FairHallsAddChangeRemove()
        {
            NewHall("Halle A");
            // Starting from the stored hall carries the name and RefX into the usage row.
            Hall oUsage = _oFairsDB.RetrieveHall("1");
            DateTime dateNow = new DateTime(2026, 12, 11, 14, 30, 5);
            oUsage._lIDNr = 3;
            oUsage._strState = "NEW";
            oUsage._bWithPrevious = true;
            oUsage._strUser = "admin";
            oUsage._dateLastModified = dateNow;
            Assert.Null(_oFairsDB.RetrieveHallUsage(3, "1"));
            Assert.True(_oFairsDB.InsertHallUsage(oUsage));

            Hall oFound = _oFairsDB.RetrieveHalls(3).Single();
            // The arrays compare element by element, so one assert covers number, name, state,
            // flag, user, the full time to the second, and RefX.
            Assert.Equal(new object[] { "1", "Halle A", "NEW", true, "admin", dateNow, 1.5 },
                new object[] { oFound._strNumber, oFound._strName, oFound._strState, oFound._bWithPrevious, oFound._strUser, oFound._dateLastModified, oFound._dRefX });
            Assert.NotNull(_oFairsDB.RetrieveHallUsage(3, "1"));

            oFound._strState = "MOD";
            oFound._bWithPrevious = false;
            oFound._strRemark = "geaendert";
            Assert.True(_oFairsDB.UpdateHallUsage(oFound));
            oFound = _oFairsDB.RetrieveHallUsage(3, "1");
            Assert.Equal(new object[] { "MOD", false, "geaendert" }, new object[] { oFound._strState, oFound._bWithPrevious, oFound._strRemark });

            Assert.True(_oFairsDB.DeleteHallUsage(oFound));
            Assert.Empty(_oFairsDB.RetrieveHalls(3));
        }
    }
}
