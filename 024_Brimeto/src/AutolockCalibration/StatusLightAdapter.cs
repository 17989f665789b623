/*
 * Adapts the sensor's status-light proxy to the SsiStatusLightBase interface by converting between
 * interface-side configurations and driver-side configuration proxies. Light types and states are
 * converted through the two nested mapping tables. Outgoing configurations are built by the
 * private CreateStatusLightConfiguration overloads and sent to the device together as one
 * StatusLightConfigurationVector.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.StatusLight;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.StatusLight;

namespace AutolockCalibration
{
   /// <summary>
   /// Wrapper for status light instrument functions
   /// </summary>
   internal partial class StatusLightAdapter : SsiStatusLightBase
   {
      private readonly ProxySensor m_proxySensor;
      /// <summary>
      /// Driver-side status-light interface, obtained once in the constructor; every device read
      /// and write goes through it.
      /// </summary>
      private readonly ISsiStatusLightProxy m_ssiStatusLight;

      #region construction
      public StatusLightAdapter(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
      {
         m_proxySensor = proxySensor;

         // Checked before the proxy is resolved, so no adapter is built for a disconnected sensor.
         if (m_proxySensor.ConnectionState != ConnectionState.Connected)
         {
            throw new NotConnectedException();
         }

         m_ssiStatusLight = ISsiStatusLightProxy.getSsiStatusLight(interfaceProxy);
      }
      #endregion


      #region methods

      #region CreateStatusLightConfiguration
      public override IStatusLightConfiguration CreateStatusLightConfiguration(
         StatusLightType type)
      {
         if (m_proxySensor.ConnectionState != ConnectionState.Connected)
         {
            throw new NotConnectedException();
         }

         // The type is translated to its proxy value and the device creates a configuration for
         // it, which is then turned back into an IStatusLightConfiguration for the caller.
         IStatusLightConfigurationProxy configurationProxy = m_ssiStatusLight.createStatusLightConfiguration(StatusLightTypeMap.Map.MapKeyToValue(type));


         return CreateStatusLightConfiguration(
            configurationProxy);
      }


      /// <summary>
      /// Builds a driver configuration from an interface one: the type is fixed when the proxy is
      /// created, then the mapped light state and the brightness, passed through unchanged, are set
      /// on it.
      /// </summary>
      private IStatusLightConfigurationProxy CreateStatusLightConfiguration(IStatusLightConfiguration config, ISsiStatusLightProxy interfaceProxy)
      {
         IStatusLightConfigurationProxy retValue = interfaceProxy.createStatusLightConfiguration(StatusLightTypeMap.Map.MapKeyToValue(config.LightType));
         retValue.setLightState(StatusLightStateMap.Map.MapKeyToValue(config.LightState));
         retValue.setBrightness(config.Brightness);
         return retValue;
      }
      #endregion
      #region GetStatusLightConfiguration
      public override IEnumerable<IStatusLightConfiguration> GetStatusLightConfiguration()
      {
         // Deferred query: each device configuration is converted only as the caller enumerates
         // the result.
         return (from config in m_ssiStatusLight.getStatusLightConfiguration() select CreateStatusLightConfiguration(config));
      }
      #endregion
      #region ListSupportedStatusLightTypes
      public override IEnumerable<StatusLightType> ListSupportedStatusLightTypes()
      {
         if (m_proxySensor.ConnectionState != ConnectionState.Connected)
         {
            throw new NotConnectedException();
         }

         // The connection check runs at call time, but the type mapping waits until the result is
         // enumerated.
         return from supportedStatusLightType in m_ssiStatusLight.listSupportedStatusLightTypes()
                select StatusLightTypeMap.Map.MapValueToKey(supportedStatusLightType);
      }
      #endregion
      #region SetStatusLightConfiguration
      public override void SetStatusLightConfiguration(IEnumerable<IStatusLightConfiguration> statusLightConfiguration)
      {
         if (m_proxySensor.ConnectionState != ConnectionState.Connected)
         {
            throw new NotConnectedException();
         }

         // Deferred query that the loop below enumerates, so every configuration is converted
         // before anything is sent.
         var configurationProxies = from configuration in statusLightConfiguration select CreateStatusLightConfiguration(configuration);
         
         StatusLightConfigurationVector vector = new StatusLightConfigurationVector();
         foreach (IStatusLightConfigurationProxy configurationProxy in configurationProxies)
         {
            vector.Add(configurationProxy);
         }

         // All configurations reach the device in a single call; an empty input sends an empty
         // vector.
         m_ssiStatusLight.setStatusLightConfiguration(vector);
      }
      #endregion
      #endregion


      #region table
      /// <summary>
      /// Maps StatusLightType to StatusLightTypeProxy in both directions: key to value for
      /// requests, value to key for the supported types the device reports.
      /// </summary>
      private class StatusLightTypeMap : MappingTable<StatusLightTypeMap, StatusLightType, StatusLightTypeProxy>
      {
      }
      #endregion
      #region table
      private class StatusLightStateMap : MappingTable<StatusLightStateMap, StatusLightState, StatusLightStateProxy>
      {
         #region methods

         /// <summary>
         /// One-to-one pairs of same-named states, for example StatusLightState.Slow to
         /// StatusLightStateProxy.Slow; this adapter maps them only key to value.
         /// </summary>
         protected override void Fill()
         {
            Add(StatusLightState.Off, StatusLightStateProxy.Off);
            Add(StatusLightState.On, StatusLightStateProxy.On);
            Add(StatusLightState.Slow, StatusLightStateProxy.Slow);
            Add(StatusLightState.Fast, StatusLightStateProxy.Fast);
            Add(StatusLightState.OnIfLocked, StatusLightStateProxy.OnIfLocked);
            Add(StatusLightState.OnIfUnLocked, StatusLightStateProxy.OnIfUnLocked);
            Add(StatusLightState.FastIfLocked, StatusLightStateProxy.FastIfLocked);
         }

         #endregion
      }

      #endregion
      #region methods

      /// <summary>
      /// Binds the conversion to this adapter's status-light proxy so that LINQ selects can call it
      /// with one argument.
      /// </summary>
      private IStatusLightConfigurationProxy CreateStatusLightConfiguration(IStatusLightConfiguration configuration)
      {
         return CreateStatusLightConfiguration(configuration, m_ssiStatusLight);
      }
      #endregion
   }
}
