/*
 * Lists three point layouts, numbered 0 to 2, each handled by the point conversion switch in
 * SsiScanner.
 */
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper
{
    public enum PointFormatTypeProxy
    {
        PointFormat_CartesianCoordinates = 0,
        PointFormat_CartesianCoordinatesAndLuminance = 1,
        PointFormat_CartesianCoordinatesLuminanceRGB = 2,
    }
}
