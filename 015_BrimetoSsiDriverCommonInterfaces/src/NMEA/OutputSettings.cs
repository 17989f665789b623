using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss.NMEAOutput;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.NMEA
{
  /// <summary>
  /// Nmea output setting implementation
  /// </summary>
  public class OutputSettings : INmeaBluetoothOutputSettings, INmeaOutputSettings, INmeaSerialOutputSettings
  {
    /// <summary>
    /// One object serves as Bluetooth, serial and generic settings, so a caller may cast it to any
    /// of the three interfaces whatever port it was created for.
    /// </summary>
    private NmeaDevicePort _devicePort;
    /// <summary>
    /// Rate fields are never set in the constructor and start at the default value of OutputRate
    /// until a caller assigns them.
    /// </summary>
    private OutputRate _ggaOutputRate;
    private OutputRate _gstOutputRate;
    private OutputRate _gsvOutputRate;
    private OutputRate _rmcOutputRate;
    private OutputRate _ggkOutputRate;
    private OutputRate _vtgOutputRate;
    private OutputRate _zdaOutputRate;
    /// <summary>
    /// This field backs GLLOutputRate despite its spelling; keep the two paired when renaming.
    /// </summary>
    private OutputRate _glLoutputRate;
    private OutputRate _gnsOutputRate;
    private OutputRate _gsaOutputRate;
    /// <summary>
    /// Baudrate starts at zero and is not validated here, so a caller that never sets it hands zero
    /// to whatever driver applies these settings.
    /// </summary>
    private int _baudrate;
    private Parity _parity;


    /// <summary>
    /// Creates new output setting with the given port type
    /// </summary>
    /// <param name="port">the type of port (i.e Bluetooth, Serial...)</param>
    public OutputSettings(NmeaDevicePort port)
    {
      // Port is not checked for null here, and a later DevicePort assignment can change it after
      // construction.
      _devicePort = port;
    }

    #region INmeaOutputSettings Members

    /// <summary>
    /// The port type (i.e Bluetooth, Serial...)
    /// </summary>
    public virtual NmeaDevicePort DevicePort
    {
      get { return _devicePort; }
      set { _devicePort = value; }
    }

    /// <summary>
    /// Rate of GGA NMEA sentence
    /// </summary>
    public virtual OutputRate GGAOutputRate
    {
      get
      {
        return _ggaOutputRate;
      }
      set
      {
        _ggaOutputRate = value;
      }
    }

    /// <summary>
    /// Rate of GST NMEA sentence
    /// </summary>
    public virtual OutputRate GSTOutputRate
    {
      get
      {
        return _gstOutputRate;
      }
      set
      {
        _gstOutputRate = value;
      }
    }

    /// <summary>
    /// Rate of GSV NMEA sentence
    /// </summary>
    public virtual OutputRate GSVOutputRate
    {
      get
      {
        return _gsvOutputRate;
      }
      set
      {
        _gsvOutputRate = value;
      }
    }

    /// <summary>
    /// Rate of RMC NMEA sentence
    /// </summary>
    public virtual OutputRate RMCOutputRate
    {
      get
      {
        return _rmcOutputRate;
      }
      set
      {
        _rmcOutputRate = value;
      }
    }

    /// <summary>
    /// Rate of GGK NMEA sentence
    /// </summary>
    public virtual OutputRate GGKOutputRate
    {
      get
      {
        return _ggkOutputRate;
      }
      set
      {
        _ggkOutputRate = value;
      }
    }

    /// <summary>
    /// Rate of VTG NMEA sentence
    /// </summary>
    public virtual OutputRate VTGOutputRate
    {
      get
      {
        return _vtgOutputRate;
      }
      set
      {
        _vtgOutputRate = value;
      }
    }

    /// <summary>
    /// Rate of ZDA NMEA sentence
    /// </summary>
    public virtual OutputRate ZDAOutputRate
    {
      get
      {
        return _zdaOutputRate;
      }
      set
      {
        _zdaOutputRate = value;
      }
    }

    /// <summary>
    /// Rate of GLL NMEA sentence
    /// </summary>
    public virtual OutputRate GLLOutputRate
    {
      get
      {
        return _glLoutputRate;
      }
      set
      {
        _glLoutputRate = value;
      }
    }

    /// <summary>
    /// Rate of GNS NMEA sentence
    /// </summary>
    public virtual OutputRate GNSOutputRate
    {
      get
      {
        return _gnsOutputRate;
      }
      set
      {
        _gnsOutputRate = value;
      }
    }

    /// <summary>
    /// Rate of GSA NMEA sentence
    /// </summary>
    public virtual OutputRate GSAOutputRate
    {
      get
      {
        return _gsaOutputRate;
      }
      set
      {
        _gsaOutputRate = value;
      }
    }

    #endregion

    #region INmeaSerialOutputSettings Members

    /// <summary>
    /// Baurate for serial communication
    /// </summary>
    public virtual int Baudrate
    {
      // Any int is accepted, including zero and negative values; range checks, if any, belong to
      // the code that applies the settings.
      get
      {
        return _baudrate;
      }
      set
      {
        _baudrate = value;
      }
    }

    /// <summary>
    /// Parity for serial communication
    /// </summary>
    public virtual Parity Parity
    {
      get
      {
        return _parity;
      }
      set
      {
        _parity = value;
      }
    }
    #endregion

  }
}
