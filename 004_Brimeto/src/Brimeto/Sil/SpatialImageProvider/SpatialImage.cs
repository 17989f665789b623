using System;
using Brimeto.Sil.Interfaces;
using Brimeto.Vce.Geometry;

namespace Brimeto.Sil.SpatialImageProvider
{
    /// <summary>
    /// A pinhole camera with a lens model, placed on the telescope of an instrument. Every frame uses
    /// the same axes: X to the right, Y down, Z along the line of sight. The instrument's zero
    /// direction is its Z axis and its zenith is -Y. Rotations are rotation bivectors in radians,
    /// positions are in the unit of the distances.
    /// </summary>
    internal class SpatialImage : ISpatialImage
    {
        private readonly double _principalDistance;
        private readonly double _principalPointColumn;
        private readonly double _principalPointRow;
        private readonly double _sourceColumn;
        private readonly double _sourceRow;
        private readonly double _sourceWidth;
        private readonly double _sourceHeight;
        private readonly OpticLens _lens;
        private readonly Matrix4D _cameraToInstrument;
        private readonly Matrix4D _edmToCamera;

        /// <summary>
        /// Initialise a new instance of <see cref="SpatialImage"/>. The optional properties may be
        /// null: the image then covers the whole sensor, the lens is an ideal rectilinear one, and
        /// the telescope and the EDM sit at the origin of the frame they are placed in.
        /// </summary>
        public SpatialImage(IntrinsicProperty intrinsic, ExtrinsicCameraRelativeToTelescopeProperty camera, IntrinsicDistortionProperty distortion, ImageProperty image, ExtrinsicTelescopeRelativeToInstrumentProperty telescope, ExtrinsicEdmRelativeToTelescopeProperty edm)
        {
            _principalDistance = intrinsic.PrincipalDistanceInPixel;
            _principalPointColumn = intrinsic.PrincipalPointColumnInPixel;
            _principalPointRow = intrinsic.PrincipalPointRowInPixel;
            if (image != null)
            {
                _sourceColumn = image.SourceColumnInPixel;
                _sourceRow = image.SourceRowInPixel;
                _sourceWidth = image.SourceWidthInPixel;
                _sourceHeight = image.SourceHeightInPixel;
            }
            else
            {
                _sourceWidth = intrinsic.WidthInPixel;
                _sourceHeight = intrinsic.HeightInPixel;
            }
            // The lens reads its radial coefficients from the odd places 3, 5, 7 and 9. The
            // contract's LensType and the lens' own LensType share their values.
            _lens = distortion != null
                ? new OpticLens((OpticLens.LensType)distortion.Lens,
                    new[] { 0d, 0d, 0d, distortion.Symmetric2, 0d, distortion.Symmetric4, 0d, distortion.Symmetric6, 0d, distortion.Symmetric8 },
                    new BiVector3D(distortion.AsymmetricCol, distortion.AsymmetricRow, 0.0), distortion.AngularMagnification)
                : new OpticLens(OpticLens.LensType.Rectilinear, new double[5], BiVector3D.Zero, 1.0);
            var cameraRotation = new BiVector3D(camera.CameraRotationX, camera.CameraRotationY, camera.CameraRotationZ);
            var cameraPosition = new Vector3D(camera.CameraPositionX, camera.CameraPositionY, camera.CameraPositionZ);
            var cameraToTelescope = new Matrix4D(Matrix4D.TransformType.Normal, cameraRotation, cameraPosition);
            var telescopeToCamera = new Matrix4D(Matrix4D.TransformType.Inverse, cameraRotation, cameraPosition);
            var telescopeToInstrument = telescope != null
                ? new Matrix4D(Matrix4D.TransformType.Normal, new BiVector3D(telescope.RotationX, telescope.RotationY, telescope.RotationZ), new Vector3D(telescope.PositionX, telescope.PositionY, telescope.PositionZ))
                : new Matrix4D();
            var edmToTelescope = edm != null
                ? new Matrix4D(Matrix4D.TransformType.Normal, new BiVector3D(edm.EdmRotationX, edm.EdmRotationY, edm.EdmRotationZ), new Vector3D(edm.EdmPositionX, edm.EdmPositionY, edm.EdmPositionZ))
                : new Matrix4D();
            // A product applies its left matrix first.
            _cameraToInstrument = cameraToTelescope * telescopeToInstrument;
            _edmToCamera = edmToTelescope * telescopeToCamera;
        }

        /// <summary>
        /// Gets the instrument angles of the point seen at an image position at a distance from the
        /// instrument. A position the lens cannot invert, or a distance shorter than the ray's
        /// closest approach to the instrument, gives NaN.
        /// </summary>
        public void PixelToAngles(double column, double row, double distance, out double horizontalAngle, out double verticalAngle)
        {
            // Image fraction to sensor pixel to image-space angle of the lens.
            var exit = new BiVector3D((_sourceColumn + column * _sourceWidth - _principalPointColumn) / _principalDistance,
                (_sourceRow + row * _sourceHeight - _principalPointRow) / _principalDistance, 0.0);
            // The object-space angle is the slope of the ray in the camera frame: X/Z and Y/Z.
            var objectAngle = _lens.EntranceAngle(exit);
            var center = _cameraToInstrument.TransformVector(Vector3D.Zero);
            var ray = (_cameraToInstrument.TransformVector(new Vector3D(objectAngle.X, objectAngle.Y, 1.0)) - center).Direction;
            // The point of the ray at the distance from the instrument: |center + t*ray| = distance,
            // the root ahead of the camera.
            var along = center * ray;
            var t = -along + Math.Sqrt(along * along - center * center + distance * distance);
            var point = center + t * ray;
            horizontalAngle = Math.Atan2(point.X, point.Z);
            if (horizontalAngle < 0.0)
            {
                horizontalAngle += 2.0 * Math.PI;
            }
            verticalAngle = Math.Atan2(Math.Sqrt(point.X * point.X + point.Z * point.Z), -point.Y);
        }

        /// <summary>
        /// Gets the image position of the telescope beam far away, where only its direction counts.
        /// </summary>
        public void GetTelescopeBeam(out double column, out double row)
        {
            var origin = _edmToCamera.TransformVector(Vector3D.Zero);
            Project(_edmToCamera.TransformVector(new Vector3D(0.0, 0.0, 1.0)) - origin, out column, out row);
        }

        /// <summary>
        /// Gets the image position of the point of the telescope beam at a distance from the EDM.
        /// </summary>
        public void GetTelescopeBeam(out double column, out double row, double distance)
        {
            Project(_edmToCamera.TransformVector(new Vector3D(0.0, 0.0, distance)), out column, out row);
        }

        /// <summary>
        /// Image position (fractions of the image) of a point or direction in the camera frame.
        /// </summary>
        private void Project(Vector3D point, out double column, out double row)
        {
            // A point behind the camera has no image position.
            if (!(point.Z > 0.0))
            {
                column = double.NaN;
                row = double.NaN;
                return;
            }
            var exit = _lens.ExitAngle(new BiVector3D(point.X / point.Z, point.Y / point.Z, 0.0));
            column = (_principalPointColumn + exit.X * _principalDistance - _sourceColumn) / _sourceWidth;
            row = (_principalPointRow + exit.Y * _principalDistance - _sourceRow) / _sourceHeight;
        }
    }
}
