using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Xunit;

namespace Brimeto.Tests.Contracts
{
    public class ContractTypesTests
    {
        [Fact]
        public void TypedIdsAreEqualByKindAndName()
        {
            var features = new Dictionary<InterfaceType, string> { { InterfaceTypeTotalStation.Target, "targets" } };

            Assert.True(features.ContainsKey(new InterfaceType<ISsiTargets>("Target")));
            Assert.NotEqual<InterfaceType>(InterfaceType.Tilt, InterfaceType.TiltCompensator);
        }

        [Fact]
        public void TotalStationCalibrationIdsTellTheirKindsApart()
        {
            var calibrations = new Dictionary<CalibrationType, string> { { CalibrationTypeTotalStation.Compensator, "compensator" } };
            var results = new Dictionary<CalibrationResultType, string> { { CalibrationResultTypeTotalStation.CollimationError, "collimation" } };

            Assert.False(calibrations.ContainsKey(CalibrationTypeTotalStation.Autolock));
            Assert.False(results.ContainsKey(CalibrationResultTypeTotalStation.TrunnionAxisError));
        }

        [Fact]
        public void AnglesAreEmptyOnlyWhenUnsetOrNaN()
        {
            Assert.True(default(SphericalAngles).IsEmpty);
            Assert.False(new SphericalAngles(0, 0).IsEmpty);
            Assert.True(new HaVaAngles(double.NaN, 1).IsEmpty);
        }

        [Fact]
        public void VerticalLimitsAcceptEitherFace()
        {
            Assert.True(SphericalAngles.InsideVerticalAngleLimits(4.5, 0.5, 2.5, 3.8, 5.8));
            Assert.False(SphericalAngles.InsideVerticalAngleLimits(3.0, 0.5, 2.5, 3.8, 5.8));
        }
    }
}
