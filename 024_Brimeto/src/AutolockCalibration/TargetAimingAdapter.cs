/*
 * Adapts the sensor's target-aiming proxy to the SsiTargetAimingBase interface and handles just
 * one parameter, LostTargetFollowTime. CreateParameter builds a parameter object that carries its
 * allowed range. GetTargetAimingParameter fills such an object from the device.
 * SetTargetAimingParameter copies a caller's value into the device's current parameter and writes
 * it back. Get and set share one lock, and each checks the connection before touching the device.
 */
using System;
using System.Collections.Generic;

using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.TargetAiming;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;

namespace AutolockCalibration
{
   /// <summary>
   /// Wrapper for targeting and aiming instrument functions.
   /// </summary>
   internal class TargetAimingAdapter : SsiTargetAimingBase
   {
      #region table
      /// <summary>
      /// Holds a single pair, so LostTargetFollowTime is the only type that can be translated
      /// between interface and driver parameter types.
      /// </summary>
      private class TargetAimingTypeMap : MappingTable<TargetAimingTypeMap, TargetAimingParameterType, TargetAimingParameterTypeProxy>
      {
         protected override void Fill()
         {
            Add(TargetAimingParameterType.LostTargetFollowTime, TargetAimingParameterTypeProxy.TAPT_LostTargetFollowTime);
         }
      }
      #endregion

      private readonly SensorInterfaceProxy m_proxySensor;
      /// <summary>
      /// Resolved once in the constructor from the generic interface proxy; every parameter read
      /// and write goes through it.
      /// </summary>
      private readonly ISsiTargetAimingProxy m_interfaceSsiTargetAimingProxy;

      #region construction

      public TargetAimingAdapter(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
      {
         m_proxySensor = proxySensor;

         if (m_proxySensor.ConnectionState != ConnectionState.Connected)
         {
            throw new NotConnectedException();
         }

         m_interfaceSsiTargetAimingProxy = ISsiTargetAimingProxy.getTargetAiming(interfaceProxy);
      }
      #endregion


      #region methods

      #region ListSupportedParameterTypes

      /// <summary>
      /// This is an iterator method, so the connection check runs when enumeration starts, not when
      /// the method is called.
      /// </summary>
      public override IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes()
      {
         if (m_proxySensor.ConnectionState != ConnectionState.Connected)
         {
            throw new NotConnectedException();
         }

         foreach (TargetAimingParameterTypeProxy supported in m_interfaceSsiTargetAimingProxy.listSupportedParameterTypes())
         {
            // Each type the device reports is translated back through the mapping table.
            TargetAimingParameterType supportedType = TargetAimingTypeMap.Map.MapValueToKey(supported);
            yield return supportedType;
         }


      }
      #endregion

      #region CreateParameter

      /// <summary>
      /// Builds the parameter locally without contacting the device, so no connection check is made
      /// here.
      /// </summary>
      public override ITargetAimingParameter CreateParameter(TargetAimingParameterType parameterType)
      {
         if (parameterType == TargetAimingParameterType.LostTargetFollowTime)
         {
            // This range travels with the parameter object to callers of both CreateParameter and
            // GetTargetAimingParameter.
            const double min = 0.0;
            const double max = 10.0;

            ITargetAimingParameter parameter = new TargetAimingParameterLostTargetFollowTime(min, max);
            return parameter;
         }

         throw new ArgumentException("Unsupported parameter type. Use ListSupportedParameterTypes to see which are supported");
      }
      #endregion


      #region SetTargetAimingParameter

      /// <summary>
      /// Shared by set and get, so a read on this adapter cannot interleave with the
      /// read-modify-write in SetTargetAimingParameter.
      /// </summary>
      private readonly object m_SetSyncRoot = new object();

      public override void SetTargetAimingParameter(ITargetAimingParameter parameter)
      {
         ITargetAimingParameterLostTargetFollowTimeProxy lostTargetFollowTimeProxy = null;

         lock (m_SetSyncRoot)
         { 
            if (m_proxySensor.ConnectionState != ConnectionState.Connected)
            {
               throw new NotConnectedException();
            }

            if (parameter == null)
            {
               throw new ArgumentNullException("parameter");
            }

            if (parameter is ITargetAimingParameterLostTargetFollowTime)
            {
               ITargetAimingParameterLostTargetFollowTime param = (parameter as ITargetAimingParameterLostTargetFollowTime);
               // The device's current parameter is fetched first and only its follow time is
               // changed, so the object written back is the device's own parameter carrying the
               // new value.
               lostTargetFollowTimeProxy = ITargetAimingParameterProxy.getTargetAimingParameterLostTargetFollowTime(m_interfaceSsiTargetAimingProxy.getTargetAimingParameter(TargetAimingParameterTypeProxy.TAPT_LostTargetFollowTime));
               lostTargetFollowTimeProxy.setLostTargetFollowTime(param.LostTargetFollowTime);

               m_interfaceSsiTargetAimingProxy.setTargetAimingParameter(lostTargetFollowTimeProxy);

               return;
            }

            // Reached for a non-null parameter of any other kind.
            throw new ArgumentException("Invalid TargetAiming.", "parameter");
         }
      }
      #endregion


      #region GetTargetAimingParameter

      public override ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType parameter)
      {
         lock (m_SetSyncRoot)
         { 
            if (m_proxySensor.ConnectionState != ConnectionState.Connected)
            {
               throw new NotConnectedException();
            }

            if (parameter == TargetAimingParameterType.LostTargetFollowTime)
            {
               // The cast relies on CreateParameter returning a
               // TargetAimingParameterLostTargetFollowTime for this type.
               ITargetAimingParameterLostTargetFollowTime param = (ITargetAimingParameterLostTargetFollowTime)CreateParameter(parameter);

               ITargetAimingParameterLostTargetFollowTimeProxy lostTargetFollowTimeProxy = ITargetAimingParameterProxy.getTargetAimingParameterLostTargetFollowTime(m_interfaceSsiTargetAimingProxy.getTargetAimingParameter(TargetAimingParameterTypeProxy.TAPT_LostTargetFollowTime));
               // Only the value comes from the device; the range stays the local 0.0 to 10.0.
               param.LostTargetFollowTime = lostTargetFollowTimeProxy.getLostTargetFollowTime();

               return param;
            }

            throw new ArgumentException("Unsupported parameter type. Use ListSupportedParameterTypes to see which are supported.");
         }
      }
      #endregion
      #endregion
   }
}
