using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Tectonics;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Transform;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Xunit;

namespace Brimeto.Tests.DriverCommon
{
    public class GnssTablesTests
    {
        [Fact]
        public void FrameTablesMapKnownFramesBothWaysAndRejectUnknownOnes()
        {
            // Maps work both ways: frame to name, name to frame, and frame to EPSG id string.
            Assert.Equal("ITRF2008", ReferenceFrameMap.Map.MapKeyToValue(ReferenceFrame.Itrf2008));
            Assert.Equal(ReferenceFrame.Nad83Csrs2010, ReferenceFrameMap.Map.MapValueToKey("NAD83-CSRS-2010"));
            Assert.Equal("1061", GlobalEpsgIdMap.Map.MapKeyToValue(ReferenceFrame.Itrf2008));

            // An absent entry throws KeyNotFoundException instead of returning null, in both
            // directions.
            Assert.Throws<KeyNotFoundException>(() => ReferenceFrameMap.Map.MapKeyToValue(ReferenceFrame.WGS84));
            Assert.Throws<KeyNotFoundException>(() => ReferenceFrameMap.Map.MapValueToKey("ITRF2099"));
        }

        [Fact]
        public void NameAndEpsgTablesHoldTheSameFrames()
        {
            // Every enum value is checked, including ones absent from both tables. The two tables
            // must agree on which frames they hold.
            foreach (ReferenceFrame frame in Enum.GetValues(typeof(ReferenceFrame)))
            {
                Assert.True(ReferenceFrameMap.Map.HasValueForKey(frame) == GlobalEpsgIdMap.Map.HasValueForKey(frame), frame.ToString());
            }
        }

        /// <summary>
        /// SsiRtkBase is abstract and its subclasses live in the driver assemblies; this minimal one
        /// only hands out the datum transformation the base class builds.
        /// </summary>
        private sealed class Rtk : SsiRtkBase
        {
            /// <summary>
            /// Members the tests never reach either throw or do nothing.
            /// </summary>
            public override SurveySettings SurveySettings { get { return null; } }
            public override IEnumerable<LinkParameterType> ListSupportedLinkParameterTypes() { throw new NotSupportedException(); }
            public override IEnumerable<CorrectionDataSourceType> ListSupportedCorrectionDataSourceTypes(LinkParameterType l) { throw new NotSupportedException(); }
            public override IEnumerable<RtkFeatureType> ListSupportedRtkFeatureTypes(CorrectionDataSourceType c) { throw new NotSupportedException(); }
            public override ILinkParameter CreateLinkParameter(LinkParameterType l) { throw new NotSupportedException(); }
            public override ICorrectionDataSource CreateCorrectionDataSource(CorrectionDataSourceType c) { throw new NotSupportedException(); }
            public override IRtkFeature CreateRtkFeature(RtkFeatureType r) { throw new NotSupportedException(); }
            public override void StartSurvey(SurveySettings settings) { }
            public override void CancelStartSurvey() { }
            public override void EndSurvey() { }
            public override void DisconnectCorrectionSource(LinkParameterType l) { }
        }

        [Fact]
        public void WithoutTheItrfLibraryOnlyOffIsOfferedAndObservationsPassUnchanged()
        {
            // The transformation comes from the base class; the subclass adds nothing to it.
            var transformation = new Rtk().CreateDatumTransformation();
            var observations = new ObservationContainer();
            observations.Add(new CoordinateObservation(new Coordinates(8.5, 47.4, 400)));

            Assert.Equal(ReferenceFrame.Off, Assert.Single(transformation.ListSupportedReferenceFrames()));
            Assert.False(transformation.IsSupported(ReferenceFrame.Itrf2014));
            // The same container comes back, so with Off no copy is made.
            Assert.Same(observations, transformation.TransformObservations(this, observations));
        }

        [Fact]
        public void PlateLookupWithoutOutlinesListsEveryPlateAsOutsideAndFarAway()
        {
            var transformation = new Rtk().CreateDatumTransformation();

            // No callback and no state; EndGetTectonicPlates waits for the result.
            var result = transformation.BeginGetTectonicPlates(new Coordinates(8.5, 47.4, 400), null, null);
            var plates = transformation.EndGetTectonicPlates(result).ToList();

            Assert.Equal(Tectonics.GetPlateCount(), plates.Count);
            Assert.All(plates, p => Assert.False(p.Inside));
            // double.MaxValue marks a plate whose distance was never measured for lack of
            // outlines.
            Assert.All(plates, p => Assert.Equal(double.MaxValue, p.Distance));
            // Plate indices run from 0 to count − 1.
            Assert.Throws<ArgumentOutOfRangeException>(() => Tectonics.PlateFromIndex(Tectonics.GetPlateCount()));
        }
    }
}
