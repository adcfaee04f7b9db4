/*
 * Tests stand features and area options stored per fair, where rows under ID 0 form the default
 * set that conversion fills. Each test inserts one row for fair 3 and one default. It then changes
 * and deletes the fair row and checks that the defaults are untouched.
 */
using System.Linq;
using Xunit;

namespace CynoVia
{
    public class OptionsTests : DBTest
    {
        [Fact]
        public void FeaturesForFairAndDefault()
        {
            Assert.True(_oFairsDB.ConvertIfOld());
            StandFeature oFeature = new StandFeature();
            oFeature._lIDNr = 3;
            oFeature._strName = "Strom";
            oFeature._strSymbol = "S1";
            Assert.Null(_oFairsDB.RetrieveFeature(3, "Strom"));
            Assert.True(_oFairsDB.InsertFeature(oFeature));
            Assert.NotNull(_oFairsDB.RetrieveFeature(3, "Strom"));
            // Its IDNr is left unset, and the count under ID 0 rises from six to seven, so it
            // joins the defaults.
            StandFeature oDefault = new StandFeature();
            oDefault._strName = "Licht";
            Assert.True(_oFairsDB.InsertFeature(oDefault));
            Assert.Equal(7, _oFairsDB.RetrieveFeatures(0).Count);

            oFeature._strPlacing = "oben";
            Assert.True(_oFairsDB.UpdateFeature(oFeature));
            StandFeature oFound = _oFairsDB.RetrieveFeatures(3).Single();
            Assert.Equal(new[] { "S1", "oben" }, new[] { oFound._strSymbol, oFound._strPlacing });

            // Usage lookups list fair rows only: one for fair 3, and none for Licht, which exists
            // only as a default.
            Assert.Equal(3, _oFairsDB.RetrieveFeatureUsages("Strom").Single()._lIDNr);
            Assert.Empty(_oFairsDB.RetrieveFeatureUsages("Licht"));
            Assert.True(_oFairsDB.DeleteFeature(oFeature));
            Assert.Empty(_oFairsDB.RetrieveFeatures(3));
            // Still seven: deleting fair 3's row leaves the defaults alone.
            Assert.Equal(7, _oFairsDB.RetrieveFeatures(0).Count);
        }

        [Fact]
        public void AreaOptionsForFairAndDefault()
        {
            Assert.True(_oFairsDB.ConvertIfOld());
            AreaOptions oArea = new AreaOptions();
            oArea._lIDNr = 3;
            oArea._strState = "Aussteller";
            oArea._iColor = 255;
            Assert.Null(_oFairsDB.RetrieveAreaOptions(3, "Aussteller"));
            Assert.True(_oFairsDB.InsertAreaOptions(oArea));
            Assert.NotNull(_oFairsDB.RetrieveAreaOptions(3, "Aussteller"));
            // Same pattern as the features: five defaults after conversion, six with this one.
            AreaOptions oDefault = new AreaOptions();
            oDefault._strState = "Gesperrt";
            Assert.True(_oFairsDB.InsertAreaOptions(oDefault));
            Assert.Equal(6, _oFairsDB.RetrieveAreaOptions(0).Count);

            oArea._iColor = 65280;
            oArea._strHatch = "ANSI31";
            Assert.True(_oFairsDB.UpdateAreaOptions(oArea));
            AreaOptions oFound = _oFairsDB.RetrieveAreaOptions(3).Single();
            Assert.Equal(65280, oFound._iColor);
            Assert.Equal("ANSI31", oFound._strHatch);

            Assert.Equal(3, _oFairsDB.RetrieveAreaOptionUsages("Aussteller").Single()._lIDNr);
            Assert.Empty(_oFairsDB.RetrieveAreaOptionUsages("Gesperrt"));
            Assert.True(_oFairsDB.DeleteAreaOptions(oArea));
            Assert.Empty(_oFairsDB.RetrieveAreaOptions(3));
            Assert.Equal(6, _oFairsDB.RetrieveAreaOptions(0).Count);
        }
    }
}
