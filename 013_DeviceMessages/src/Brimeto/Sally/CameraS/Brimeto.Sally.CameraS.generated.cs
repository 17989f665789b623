/*
 * Byte-sized camera identifiers: zero marks an illegal id, and real cameras use 4 through 9.
 */
namespace Brimeto.Sally.CameraS
{
	internal enum CameraId : byte
	{
		IllegalCameraId = 0,
		OverviewCamera = 4,
		TeleCamera = 5,
		MeasureCamera = 6,
		PanoramaCamera = 7,
		PlummetCamera = 8,
		BundleCam = 9,
	}
}
