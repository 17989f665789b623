using System.Collections.Generic;
using System.IO;
using Brimeto.Ssi.Interfaces.Vision.Camera;

namespace Brimeto.Ssi.Interfaces.Vision
{
    /// <summary>
    /// Interface for the cameras of a sensor.
    /// </summary>
    public interface ISsiVision : ISsiInterface
    {
        /// <summary>
        /// Lists the cameras of the sensor.
        /// </summary>
        /// <returns>The available cameras</returns>
        IEnumerable<CameraInformation> ListAvailableCameras();

        /// <summary>
        /// Gets the camera with the given information.
        /// </summary>
        /// <param name="cameraId">Information of the camera</param>
        /// <returns>The camera</returns>
        ICamera GetCamera(CameraInformation cameraId);

        /// <summary>
        /// Decodes a H264 video frame into a bitmap.
        /// </summary>
        /// <param name="h264buffer">H264 frame data</param>
        /// <param name="width">Width of the frame in pixel</param>
        /// <param name="height">Height of the frame in pixel</param>
        /// <returns>The bitmap stream</returns>
        Stream DecodeH264Frame(byte[] h264buffer, int width, int height);
    }
}
