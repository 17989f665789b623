/*
 * Maps the five white balance types onto instrument modes mode_1 through mode_5 for CameraDefault.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Data;
using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Driver.CSharpDrivers.XSeries;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
  internal class WhiteBalanceMap : MappingTable<WhiteBalanceMap, WhiteBalanceType, WhiteBalanceMode>
  {
    protected override void Fill()
    {
      // Sunny gives mode_1, the mode CameraDefault uses when no white balance parameter is given.
      Add(WhiteBalanceType.Sunny, WhiteBalanceMode.mode_1);
      Add(WhiteBalanceType.Overcast, WhiteBalanceMode.mode_2);
      Add(WhiteBalanceType.FilteredSunny, WhiteBalanceMode.mode_3);
      Add(WhiteBalanceType.FilteredOvercast, WhiteBalanceMode.mode_4);
      Add(WhiteBalanceType.Artificial, WhiteBalanceMode.mode_5);
    }
  }
}
