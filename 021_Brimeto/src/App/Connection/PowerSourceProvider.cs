/*
 * Exposes the sensor's power sources through the driver's power proxy. Each proxy object is
 * converted into an InternalBattery, RadioBattery or ExternalPower, and three mapping tables
 * translate their proxy enum states. Queries check the connection and ask the driver afresh on
 * every call. Change notifications arrive on a nested listener, which converts the event's source
 * with the same mapper and enqueues it. The event's add and remove accessors hand handlers to a
 * container built with the proxy's add-listener and remove-listener methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Power;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Power;

namespace App.Connection
{
  class PowerSourceProvider : SsiPowerBase
  {
    private readonly ProxySensor mySensor;
    private ISsiPowerProxy myInterface;
    /// <summary>
    /// Built with the sensor and the proxy's add and remove methods, so that subscribing and
    /// unsubscribing can reach the driver's listener list.
    /// </summary>
    private ListenerBridgeContainer<PowerSourceEventArgs, CurrentPowerSourceListener> myListenerContainer;

    /// <summary>
    /// Pairs public charging states with proxy values. Map.MapValueToKey turns a driver value back
    /// into the public one, so BCS_Charging becomes Charging.
    /// </summary>
    private class BatteryChargingStateMap : MappingTable<BatteryChargingStateMap, BatteryChargingState, BatteryChargingStateProxy>
    {
      protected override void Fill()
      {
        Add(BatteryChargingState.Charging, BatteryChargingStateProxy.BCS_Charging);
        Add(BatteryChargingState.NotCharging, BatteryChargingStateProxy.BCS_NotCharging);
        Add(BatteryChargingState.NotSupported, BatteryChargingStateProxy.BCS_NotSupported);
      }
    }

    /// <summary>
    /// Same pairing for battery health, where BS_Low maps to Low.
    /// </summary>
    private class BatteryStateMap : MappingTable<BatteryStateMap, BatteryState, BatteryStateProxy>
    {
      protected override void Fill()
      {
        Add(BatteryState.Unknown, BatteryStateProxy.BS_Unknown);
        Add(BatteryState.Ok, BatteryStateProxy.BS_Ok);
        Add(BatteryState.Low, BatteryStateProxy.BS_Low);
        Add(BatteryState.Critical, BatteryStateProxy.BS_Critical);
      }
    }

    /// <summary>
    /// Same pairing for external power, which has no Low entry, only Unknown, Ok and Critical.
    /// </summary>
    private class ExternalPowerStateMap : MappingTable<ExternalPowerStateMap, ExternalPowerState, ExternalPowerStateProxy>
    {
      protected override void Fill()
      {
        Add(ExternalPowerState.Unknown, ExternalPowerStateProxy.EPS_Unknown);
        Add(ExternalPowerState.Ok, ExternalPowerStateProxy.EPS_Ok);
        Add(ExternalPowerState.Critical, ExternalPowerStateProxy.EPS_Critical);
      }
    }

    /// <summary>
    /// Receives driver callbacks and passes converted events to the queue that the listener
    /// container supplies.
    /// </summary>
    class CurrentPowerSourceListener : ICurrentPowerSourceChangedListenerProxy, IListenerBridge<PowerSourceEventArgs>
    {
      #region IListenerBridge<PowerSourceEventArgs> Members
      public IEventInvokeQueue<PowerSourceEventArgs> EventInvokeQueue { get; set; }
      public EventHandler<PowerSourceEventArgs> EventHandler { get; set; }
      #endregion

      public override void onCurrentPowerSourceChanged(PowerSourceEventProxy powerSourceEvent)
      {
        // The queue is read once into a local so that a concurrent reset to null between the check
        // and Enqueue cannot throw. While no queue is set, the notification is dropped.
        var queue = EventInvokeQueue;
        if (queue == null)
          return;

        queue.Enqueue(new PowerSourceEventArgs(PowerSourceProvider.Map(powerSourceEvent.getPowerSource())));
      }
    }

    public PowerSourceProvider(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
    {
      mySensor = proxySensor;
      // Checked before the power interface is fetched, so constructing this object fails outright
      // when the sensor is not connected.
      if (mySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      myInterface = ISsiPowerProxy.getSsiPower(interfaceProxy);
      myListenerContainer = new ListenerBridgeContainer<PowerSourceEventArgs, CurrentPowerSourceListener>(proxySensor,
        myInterface.addCurrentPowerSourceChangedListener,
        myInterface.removeCurrentPowerSourceChangedListener);
    }

    public override IPowerSource CurrentPowerSource
    {
      get
      {
        if (mySensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();

        // Every read queries the driver. The mapped value is written to the base property and then
        // returned through the base getter.
        base.CurrentPowerSource = Map(myInterface.getCurrentPowersource());
        return base.CurrentPowerSource;
      }
    }

    public override event EventHandler<PowerSourceEventArgs> CurrentPowerSourceChanged
    {
      add { myListenerContainer.Add(value); }
      remove { myListenerContainer.Remove(value); }
    }

    public override IEnumerable<TPowerSource> GetPowerSources<TPowerSource>()
    {
      if (mySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      // ToList maps every proxy source immediately, while the connection is known to be up, so an
      // unknown source type throws here and not during later enumeration. OfType then keeps only
      // the requested type. For example, asking for the internal battery type from a driver list
      // holding an internal battery and external power yields one item.
      return myInterface.getPowerSources().Select((Map)).ToList().OfType<TPowerSource>();
    }

    private static IPowerSource Map(IPowerSourceProxy powerSourceProxy)
    {
      // The display names are fixed strings. Any other source type throws
      // ArgumentOutOfRangeException, which reaches whoever triggered the mapping: GetPowerSources,
      // CurrentPowerSource or the driver callback.
      switch (powerSourceProxy.getPowerSourceType())
      {
        case PowerSourceTypeProxy.PST_InternalBattery:
          var internalBattery = IPowerSourceProxy.getInternalBattery(powerSourceProxy);
          return new InternalBattery("Internal Battery",
                                     internalBattery.getLevel(),
                                     BatteryChargingStateMap.Map.MapValueToKey(internalBattery.getBatteryChargingState()),
                                     BatteryStateMap.Map.MapValueToKey(internalBattery.getBatteryState()));
        case PowerSourceTypeProxy.PST_RadioBattery:
          var radioBattery = IPowerSourceProxy.getRadioBattery(powerSourceProxy);
          return new RadioBattery("Radio Battery", radioBattery.getLevel(),
                                  BatteryChargingStateMap.Map.MapValueToKey(radioBattery.getBatteryChargingState()),
                                  BatteryStateMap.Map.MapValueToKey(radioBattery.getBatteryState()));
        case PowerSourceTypeProxy.PST_ExternalPower:
          var externalPower = IPowerSourceProxy.getExternalPower(powerSourceProxy);
          return new ExternalPower("External Power",
                                     ExternalPowerStateMap.Map.MapValueToKey(externalPower.getExternalPowerState()));
        default:
          throw new ArgumentOutOfRangeException();
      }
    }
  }
}
