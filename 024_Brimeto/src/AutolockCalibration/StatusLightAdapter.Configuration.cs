using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.StatusLight;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.StatusLight;

namespace AutolockCalibration
{
   internal partial class StatusLightAdapter
   {
      #region configuration mapping
      /// <summary>
      /// Copies a driver configuration into a public configuration. The supported states are read
      /// once, here, so the result does not follow later driver changes.
      /// </summary>
      private IStatusLightConfiguration CreateStatusLightConfiguration(IStatusLightConfigurationProxy configurationProxy)
      {
         return new StatusLightConfiguration(
            StatusLightTypeMap.Map.MapValueToKey(configurationProxy.getLightType()),
            configurationProxy.getBrightness(),
            StatusLightStateMap.Map.MapValueToKey(configurationProxy.getLightState()),
            configurationProxy.listSupportedLightStates().Select(state => StatusLightStateMap.Map.MapValueToKey(state)).ToList());
      }
      #endregion
   }
}
