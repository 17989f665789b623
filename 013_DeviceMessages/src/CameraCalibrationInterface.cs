using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.Vision.Camera;

namespace DeviceMessages
{
	/// <summary>
	/// Takes the notice that a camera's calibration on the instrument has changed, so the
	/// properties read from that calibration are read again.
	/// </summary>
	internal interface CameraCalibrationInterface : ISsiInterface
	{
		/// <summary>
		/// The calibration of the camera has changed on the instrument.
		/// </summary>
		void NotifyCalibrationChanged(CameraInformation cameraId);
	}
}
