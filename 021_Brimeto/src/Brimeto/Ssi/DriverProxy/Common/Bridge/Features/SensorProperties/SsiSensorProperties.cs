/*
 * Reads the sensor's descriptive properties once, at construction, through the driver's
 * sensor-properties proxy, and keeps each one as a fixed snapshot. Each of the seven property
 * types is requested by its type code. A null answer leaves the matching field null, and that
 * property is then simply absent. The Properties iterator later yields only the captured values,
 * in its own fixed order, after a connection check. Nothing is refreshed, so changes on the sensor
 * after construction are not seen here.
 */
using System.Collections.Generic;

using Brimeto.Ssi.Interfaces.SensorProperties;
using Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using System;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.SensorProperties
{
  public class SsiSensorProperties : SsiSensorPropertiesBase
  {
    /// <summary>
    /// Used only for the connection checks in the constructor and in Properties.
    /// </summary>
    private readonly ProxySensor mySensor;

    private readonly ISensorFirmwareProperty _firmwarePropertyImplementation;
    private readonly ISensorNameProperty _namePropertyImplementation;
    private readonly ISensorModelProperty _modelPropertyImplementation;
    private readonly ISensorSerialNumberProperty _serialNumberPropertyImplementation;
    private readonly ISensorInstalledMemoryProperty _installedMemoryPropertyImplementation;
    private readonly ISensorFirmwareWarrantyDateProperty _firmwareWarrantyDatePropertyImplementation;
    private readonly FirmwareUpdateRecommendedProperty _firmwareUpdateRecommendedPropertyImplementation;

    /// <summary>
    /// Assigned once in the constructor and read through Interface.
    /// </summary>
    private ISsiSensorPropertiesProxy myInterface;

    public SsiSensorProperties(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
    {
      mySensor = proxySensor;

      if (mySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      // This has to be assigned before the getProperty calls below, because they go through
      // Interface, which returns this field. Otherwise they would dereference null.
      myInterface = ISsiSensorPropertiesProxy.getSsiSensorProperties(interfaceProxy);

      // Every block below follows the same pattern: request by type code, skip on null, otherwise
      // unwrap the typed proxy and copy its value.
      ISensorPropertyProxy firmware = Interface.getProperty(SensorPropertyTypeProxy.SPT_Firmware);
      if (firmware != null)
      {
        string firmwareVersion = ISensorPropertyProxy.getSensorFirmwareProperty(firmware).getValue();

        _firmwarePropertyImplementation = new SensorFirmwareProperty {Value = firmwareVersion};
      }

      ISensorPropertyProxy firmwareWarrantyDate = Interface.getProperty(SensorPropertyTypeProxy.SPT_FirmwareWarrantyDate);
      if (firmwareWarrantyDate != null)
      {
        long warrantyDate = ISensorPropertyProxy.getSensorFirmwareWarrantyDateProperty(firmwareWarrantyDate).getValue();
        // The driver value counts seconds from the Unix epoch, so 86400 becomes exactly one day
        // after it. The resulting DateTime has Unspecified kind, because no DateTimeKind is
        // passed.
        _firmwareWarrantyDatePropertyImplementation = new SensorFirmwareWarrantyDateProperty() { Value = (new DateTime(1970, 1, 1, 0, 0, 0)).AddSeconds(warrantyDate) };
      }

      ISensorPropertyProxy name = Interface.getProperty(SensorPropertyTypeProxy.SPT_Name);
      if (name != null)
      {
        string sensorName = ISensorPropertyProxy.getSensorNameProperty(name).getValue();
        _namePropertyImplementation = new SensorNameProperty {Value = sensorName};
      }

      ISensorPropertyProxy model = Interface.getProperty(SensorPropertyTypeProxy.SPT_Model);
      if (model != null)
      {
        string sensorModel = ISensorPropertyProxy.getSensorModelProperty(model).getValue();
        _modelPropertyImplementation = new SensorModelProperty {Value = sensorModel};
      }

      ISensorPropertyProxy serialNumber = Interface.getProperty(SensorPropertyTypeProxy.SPT_SerialNumber);
      if (serialNumber != null)
      {
        string sensorSerialNumber = ISensorPropertyProxy.getSensorSerialNumberProperty(serialNumber).getValue();
        _serialNumberPropertyImplementation = new SensorSerialNumberProperty {Value = sensorSerialNumber};
      }

      ISensorPropertyProxy installedMemory = Interface.getProperty(SensorPropertyTypeProxy.SPT_InstalledMemory);
      if (installedMemory != null)
      {
        long memory = ISensorPropertyProxy.getInstalledMemoryProperty(installedMemory).getValue();
        // The raw long from the driver is stored unchanged.
        _installedMemoryPropertyImplementation = new SensorInstalledMemoryProperty {Value = memory};
      }

      ISensorPropertyProxy firmwareUpdateRecommended = Interface.getProperty(SensorPropertyTypeProxy.SPT_FirmwareUpdateRecommended);
      if (firmwareUpdateRecommended != null)
      {
        bool requested = ISensorPropertyProxy.getFirmwareUpdateRecommendedProperty(firmwareUpdateRecommended).getValue();
        _firmwareUpdateRecommendedPropertyImplementation = new FirmwareUpdateRecommendedProperty() { Value = requested };
      }
    }

    /// <summary>
    /// Because this is an iterator, the connection check runs on the first MoveNext and not when
    /// the property is read. Each new enumeration checks again. The yield order (name, model,
    /// serial, firmware, warranty, memory, update flag) differs from the order the constructor
    /// reads them.
    /// </summary>
    protected override IEnumerable<ISensorProperty> Properties
    {
      get
      {
        if (mySensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();

        if (_namePropertyImplementation != null)
          yield return _namePropertyImplementation;
        if (_modelPropertyImplementation != null)
          yield return _modelPropertyImplementation;
        if (_serialNumberPropertyImplementation != null)
          yield return _serialNumberPropertyImplementation;
        if (_firmwarePropertyImplementation != null)
          yield return _firmwarePropertyImplementation;
        if (_firmwareWarrantyDatePropertyImplementation != null)
          yield return _firmwareWarrantyDatePropertyImplementation;
        if (_installedMemoryPropertyImplementation != null)
          yield return _installedMemoryPropertyImplementation;
        if (_firmwareUpdateRecommendedPropertyImplementation != null)
          yield return _firmwareUpdateRecommendedPropertyImplementation;
      }
    }

    /// <summary>
    /// Used by the constructor for every property lookup.
    /// </summary>
    protected ISsiSensorPropertiesProxy Interface
    {
      get { return myInterface; }
    }
  }
}
