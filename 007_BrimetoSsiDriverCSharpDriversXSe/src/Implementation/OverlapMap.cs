using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Data;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
  /// <summary>
  /// The overlap index is 0, 1 or 2. A larger index means more positions and pictures per panorama.
  /// </summary>
  internal class OverlapMap : MappingTable<OverlapMap, int, NumberOfMosaicImages>
  {
    protected override void Fill()
    {
      Add(0, NumberOfMosaicImages._6Pos_15Pics);
      Add(1, NumberOfMosaicImages._8_Pos_20Pics);
      Add(2, NumberOfMosaicImages._12_Pos_30Pics);
    }
  }
}
