using System;
using Brimeto.Contracts.SpatialImaging;
using Brimeto.Sil.Interfaces;
using Brimeto.Sil.SpatialImageProvider;
using Xunit;

namespace Brimeto.Tests.Sil
{
    public class SpatialImageTests
    {
        // A 2000 x 1000 sensor, principal point off centre, principal distance 1500 pixels.
        private static readonly IntrinsicProperty Intrinsic = new IntrinsicProperty(2000, 1000, 1010, 490, 1500);
        private static readonly ExtrinsicCameraRelativeToTelescopeProperty CameraOnAxis = new ExtrinsicCameraRelativeToTelescopeProperty(0, 0, 0, 0, 0, 0);

        [Fact]
        public void TelescopeBeamInTheImageGivesBackTheTelescopeAngles()
        {
            // An offset, tilted camera with a distorting lens, a cropped image and a telescope
            // turned 0.3 rad to the right: where the image shows the beam at 5 m, the angles at
            // 5 m are the telescope's own.
            var camera = new ExtrinsicCameraRelativeToTelescopeProperty(0.05, -0.1, 0.02, 0.01, -0.02, 0.005);
            var image = SpatialImageFactory.CreateSpatialImage(Intrinsic, camera, new IOptionalSpatialImagingProperty[]
            {
                new IntrinsicDistortionProperty(LensType.Rectilinear, 1.0, 0.05, 0.01, 0, 0, 1e-3, -2e-3),
                new ImageProperty(100, 50, 1800, 900, 640, 320),
                new ExtrinsicTelescopeRelativeToInstrumentProperty(0, 0, 0, 0, 0.3, 0),
                null
            });

            double column, row, horizontal, vertical, farColumn, farRow;
            image.GetTelescopeBeam(out column, out row, 5.0);
            image.PixelToAngles(column, row, 5.0, out horizontal, out vertical);
            image.GetTelescopeBeam(out farColumn, out farRow);

            Assert.Equal(0.3, horizontal, 9);
            Assert.Equal(Math.PI / 2, vertical, 9);
            // The camera sits beside the telescope, so the near beam is seen elsewhere than the far one.
            Assert.NotEqual(farRow, row, 3);
        }

        [Theory]
        [InlineData(LensType.Rectilinear)]
        [InlineData(LensType.FTheta)]
        public void LensTypeSetsHowFarFromThePrincipalPointAnAngleIsSeen(LensType lens)
        {
            var image = SpatialImageFactory.CreateSpatialImage(Intrinsic, CameraOnAxis, new IOptionalSpatialImagingProperty[]
            {
                new IntrinsicDistortionProperty(lens, 1.0, 0, 0, 0, 0, 0, 0)
            });
            // 0.1 rad right of the axis lies c·tan(0.1) from the principal point on a rectilinear
            // lens, c·0.1 on an f-theta lens.
            var radius = lens == LensType.Rectilinear ? 1500 * Math.Tan(0.1) : 1500 * 0.1;

            double horizontal, vertical;
            image.PixelToAngles((1010 + radius) / 2000, 0.49, 10, out horizontal, out vertical);

            Assert.Equal(0.1, horizontal, 9);
            Assert.Equal(Math.PI / 2, vertical, 9);
        }

        [Fact]
        public void UnknownLensOrMissingCalibrationGivesNoPosition()
        {
            var unknown = SpatialImageFactory.CreateSpatialImage(Intrinsic, CameraOnAxis, new IOptionalSpatialImagingProperty[]
            {
                new IntrinsicDistortionProperty(LensType.Unknown, 1.0, 0, 0, 0, 0, 0, 0)
            });
            double column, row;
            unknown.GetTelescopeBeam(out column, out row);

            Assert.True(double.IsNaN(column) && double.IsNaN(row));
            Assert.Null(SpatialImageFactory.CreateSpatialImage(null, CameraOnAxis, null));
        }
    }
}
