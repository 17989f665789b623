/*
 * Maps the panorama exposure mode to the instrument's auto-exposure flag: Auto gives true and
 * Manual gives false.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces.Vision.Panorama;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
  internal class AutoExposureMap : MappingTable<AutoExposureMap, PanoramaExposureMode, bool>
  {
    protected override void Fill()
    {
      Add(PanoramaExposureMode.Auto, true);
      Add(PanoramaExposureMode.Manual, false);
    }
  }
}
