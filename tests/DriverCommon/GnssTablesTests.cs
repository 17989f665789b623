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
            Assert.Equal("ITRF2008", ReferenceFrameMap.Map.MapKeyToValue(ReferenceFrame.Itrf2008));
            Assert.Equal(ReferenceFrame.Nad83Csrs2010, ReferenceFrameMap.Map.MapValueToKey("NAD83-CSRS-2010"));
            Assert.Equal("1061", GlobalEpsgIdMap.Map.MapKeyToValue(ReferenceFrame.Itrf2008));

            Assert.Throws<KeyNotFoundException>(() => ReferenceFrameMap.Map.MapKeyToValue(ReferenceFrame.WGS84));
            Assert.Throws<KeyNotFoundException>(() => ReferenceFrameMap.Map.MapValueToKey("ITRF2099"));
        }

        [Fact]
        public void NameAndEpsgTablesHoldTheSameFrames()
        {
            foreach (ReferenceFrame frame in Enum.GetValues(typeof(ReferenceFrame)))
            {
                Assert.True(ReferenceFrameMap.Map.HasValueForKey(frame) == GlobalEpsgIdMap.Map.HasValueForKey(frame), frame.ToString());
            }
        }

        /// <summary>
        /// The transformation object <c>SsiRtkBase.CreateDatumTransformation</c> hands out is
        /// internal; it is made the same way here.
        /// </summary>
        private static IDatumTransformationTimeDependent CreateDatumTransformation()
        {
            var type = typeof(DatumTransformation).Assembly.GetType("Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Windows.DatumTransformationTimeDependent");
            var transformation = (IDatumTransformationTimeDependent)Activator.CreateInstance(type, true);
            transformation.SourceFrame = new ReferenceFrameDefinition { ReferenceFrame = ReferenceFrame.Itrf2014, ReferenceFrameEpoch = ReferenceFrameEpoch.CurrentEpoch };
            transformation.TargetFrame = new ReferenceFrameDefinition { ReferenceFrame = ReferenceFrame.WGS84, ReferenceFrameEpoch = ReferenceFrameEpoch.ReferenceEpoch };
            return transformation;
        }

        [Fact]
        public void WithoutTheItrfLibraryOnlyOffIsOfferedAndObservationsPassUnchanged()
        {
            var transformation = CreateDatumTransformation();
            var observations = new ObservationContainer();
            observations.Add(new CoordinateObservation(new Coordinates(8.5, 47.4, 400)));

            Assert.Equal(new[] { ReferenceFrame.Off }, transformation.ListSupportedReferenceFrames());
            Assert.False(transformation.IsSupported(ReferenceFrame.Itrf2014));
            Assert.Same(observations, transformation.TransformObservations(this, observations));
        }

        [Fact]
        public void PlateLookupWithoutOutlinesListsEveryPlateAsOutsideAndFarAway()
        {
            var transformation = CreateDatumTransformation();

            var result = transformation.BeginGetTectonicPlates(new Coordinates(8.5, 47.4, 400), null, null);
            var plates = transformation.EndGetTectonicPlates(result).ToList();

            Assert.Equal(Tectonics.GetPlateCount(), plates.Count);
            Assert.All(plates, p => Assert.False(p.Inside));
            Assert.All(plates, p => Assert.Equal(double.MaxValue, p.Distance));
            Assert.Throws<ArgumentOutOfRangeException>(() => Tectonics.PlateFromIndex(Tectonics.GetPlateCount()));
        }
    }
}
