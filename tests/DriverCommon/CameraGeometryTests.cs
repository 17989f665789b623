using System.Collections.Generic;
using Brimeto.Vce.Geometry;
using Xunit;

namespace Brimeto.Tests.DriverCommon
{
    /// <summary>
    /// The math the spatial image of an instrument camera (004) builds on: camera, telescope and
    /// EDM transforms and the lens model.
    /// </summary>
    public class CameraGeometryTests
    {
        [Fact]
        public void InverseTransformUndoesTheNormalOneAndKeepsLengths()
        {
            var rotation = new BiVector3D(0.3, -0.7, 1.1);
            var shift = new Vector3D(0.05, -0.02, 0.1);
            var toTelescope = new Matrix4D(Matrix4D.TransformType.Normal, rotation, shift);
            var toCamera = new Matrix4D(Matrix4D.TransformType.Inverse, rotation, shift);
            var point = new Vector3D(1.5, -2.0, 3.0);

            // Normal times Inverse with the same rotation and shift must give identity, to 9
            // decimal places.
            var back = (toTelescope * toCamera).TransformVector(point);
            // Subtracting the image of the origin removes the shift. Only the rotation is left,
            // and it must keep the length.
            var moved = toTelescope.TransformVector(point) - toTelescope.TransformVector(Vector3D.Zero);

            Assert.Equal(point.X, back.X, 9);
            Assert.Equal(point.Y, back.Y, 9);
            Assert.Equal(point.Z, back.Z, 9);
            Assert.Equal(point.Magnitude, moved.Magnitude, 9);
        }

        [Theory]
        [InlineData(OpticLens.LensType.Rectilinear)]
        [InlineData(OpticLens.LensType.FTheta)]
        public void EntranceAngleInvertsTheExitAngleOfADistortedLens(OpticLens.LensType type)
        {
            // Non-zero distortion terms and centre offset, so the inversion is tested on more than
            // an identity mapping.
            var lens = new OpticLens(type, new[] { 0d, 0d, 0d, 0.02, 0d, -0.003 }, new BiVector3D(0.0004, -0.0002, 0.0), 1.01);
            var objectAngle = new BiVector3D(0.12, -0.08, 0.0);

            var back = lens.EntranceAngle(lens.ExitAngle(objectAngle));

            Assert.Equal(objectAngle.X, back.X, 9);
            Assert.Equal(objectAngle.Y, back.Y, 9);
        }

        [Fact]
        public void LensesBuiltFromTheSameValuesAreOneKey()
        {
            // Separate arrays with equal contents, so equality must compare the coefficients, not
            // the array references.
            var a = new OpticLens(OpticLens.LensType.FTheta, new[] { 0d, 0d, 0d, 0.02, 0d }, new BiVector3D(0.0004, -0.0002, 0.0), 1.01);
            var b = new OpticLens(OpticLens.LensType.FTheta, new[] { 0d, 0d, 0d, 0.02, 0d }, new BiVector3D(0.0004, -0.0002, 0.0), 1.01);

            Assert.Equal(a, b);
            // Equal lenses must also hash equal, so the set keeps just one.
            Assert.Single(new HashSet<OpticLens> { a, b });
        }
    }
}
