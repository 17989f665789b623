using System;
using System.Collections.Generic;
using System.IO;
using Brimeto.Ssi.Interfaces.Vision;
using Brimeto.Ssi.Interfaces.Vision.Camera;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
    /// <summary>
    /// The instrument's one camera, used for the panorama of a scan.
    /// </summary>
    internal class SsiVision : ISsiVision
    {
        private readonly XSeriesSensorImpl _sensor;
        private CameraDefault _camera;

        public SsiVision(XSeriesSensorImpl sensor)
        {
            _sensor = sensor;
        }

        /// <inheritdoc />
        public InterfaceType InterfaceType
        {
            get { return InterfaceTypeVision.Vision; }
        }

        /// <inheritdoc />
        public IEnumerable<CameraInformation> ListAvailableCameras()
        {
            // Camera0 is the only id that GetCamera accepts.
            yield return CameraInformation.Camera0;
        }

        /// <inheritdoc />
        public ICamera GetCamera(CameraInformation cameraId)
        {
            // The connection is checked before the id, so a disconnected sensor fails even when
            // the id is wrong.
            _sensor.CheckConnection();
            if (cameraId != CameraInformation.Camera0)
            {
                throw new ArgumentOutOfRangeException(nameof(cameraId));
            }

            // The camera is created on the first call and reused by every later call.
            return _camera ?? (_camera = new CameraDefault(_sensor, cameraId));
        }

        /// <inheritdoc />
        public Stream DecodeH264Frame(byte[] h264buffer, int width, int height)
        {
            // H.264 decoding is not offered by this driver. Every call throws.
            throw new NotSupportedException();
        }
    }
}
