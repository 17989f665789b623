using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.NMEAOutput;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.NMEA
{
  /// <summary>
  /// Provides base definition for Nmea Out put beta interface
  /// </summary>
  public abstract class SsiNmeaOutputBetaBase : ISsiNmeaOutputBeta
  {
    #region Constructor

    /// <summary>
    /// Initializes the NMEA output
    /// </summary>
    protected SsiNmeaOutputBetaBase()
    {
    }
    #endregion

    #region NmeaOutput Members

    /// <summary>
    /// List all supported port type
    /// </summary>
    /// <returns>the port types</returns>
    public abstract IEnumerable<NmeaDevicePort> ListSupportedNmeaDevicePort();

    /// <summary>
    /// Indicates if the given port type is supported by this api
    /// </summary>
    /// <param name="nmeaOutputType">the port type</param>
    /// <returns>true if the port type is supported otherwise false</returns>
    public virtual bool IsSupported(NmeaDevicePort nmeaOutputType)
    {
      // Null is rejected before the list lookup, so an implementation of
      // ListSupportedNmeaDevicePort never sees a null query.
      if (nmeaOutputType == null)
      {
        throw new ArgumentNullException("nmeaOutputType");
      }

      // Contains uses the default equality of NmeaDevicePort, and the supported list is rebuilt
      // through the abstract call on every check.
      return ListSupportedNmeaDevicePort().Contains(nmeaOutputType);
    }

    /// <summary>
    /// Configures the Nmea table
    /// </summary>
    /// <param name="outputSettings">the output settings</param>
    public abstract void ConfigureNmeaOutput(INmeaOutputSettings outputSettings);

    /// <summary>
    /// Begin version of <see cref="ConfigureNmeaOutput(INmeaOutputSettings)"/> 
    /// </summary>
    /// <param name="nmeaOutputSettings">the output settings</param>
    /// <param name="asyncCallback">the callback when the async call is finish</param>
    /// <param name="state">object which contains information about the asynchronous operation, this parameter will be an input parameter of the <paramref name="asyncCallback"/> (optional) ,</param>
    /// <returns>an IAsyncResult that references the asynchronous call</returns>
    public virtual IAsyncResult BeginConfigureNmeaOutput(INmeaOutputSettings nmeaOutputSettings, AsyncCallback asyncCallback, object state)
    {
      // The synchronous ConfigureNmeaOutput is run through AsyncHelper, so a derived class only
      // has to implement the blocking version to get the Begin/End pair.
      return AsyncHelper.BeginMethod<INmeaOutputSettings>(ConfigureNmeaOutput, nmeaOutputSettings, asyncCallback, state);
    }

    /// <summary>
    /// Begin version of <see cref="BeginConfigureNmeaOutput" />
    /// </summary>
    /// <param name="nmeaOutputSettings">the output settings</param>
    /// <param name="asyncCallback">the callback when the async call is finish</param>
    /// <returns>an IAsyncResult that references the asynchronous call</returns>
    public virtual IAsyncResult BeginConfigureNmeaOutput(INmeaOutputSettings nmeaOutputSettings, AsyncCallback asyncCallback)
    {
      // Passes a null state, so the callback sees a null AsyncState for calls made through this
      // overload.
      return BeginConfigureNmeaOutput(nmeaOutputSettings, asyncCallback, null);
    }

    /// <summary>
    /// Creates Nmea Output Settings for a given Port
    /// </summary>
    /// <typeparam name="TNmeaOutputSetting"></typeparam>
    /// <param name="nmeaOutputType">the requested port</param>
    /// <returns>the Nmea Output Setting for the port <paramref name="nmeaOutputType"></paramref></returns>
    public virtual TNmeaOutputSetting CreateNmeaOutputSettings<TNmeaOutputSetting>(NmeaDevicePort<TNmeaOutputSetting> nmeaOutputType) where TNmeaOutputSetting : INmeaOutputSettings
    {
      // The cast throws InvalidCastException if the derived factory returns a settings object that
      // is not a TNmeaOutputSetting for this typed port.
      return (TNmeaOutputSetting)CreateNmeaOutputSettings((NmeaDevicePort)nmeaOutputType);
    }

    /// <summary>
    /// Creates Nmea Output Settings for a given Port
    /// </summary>
    /// <param name="nmeaDevicePort">the requested port</param>
    /// <returns>the Nmea Output Setting for the port <paramref name="nmeaDevicePort">nmeaDevicePort</paramref></returns>
    public abstract INmeaOutputSettings CreateNmeaOutputSettings(NmeaDevicePort nmeaDevicePort);

    /// <summary>
    /// End method for<see cref="BeginConfigureNmeaOutput"/>
    /// </summary>
    /// <param name="asyncResult">Waits if necessary for the pending
    /// <see cref="BeginConfigureNmeaOutput" />
    /// asynchronous call to finish and then returns the IAsyncResult</param>
    public virtual void EndConfigureNmeaOutput(IAsyncResult asyncResult)
    {
      // Any exception raised by ConfigureNmeaOutput on the background call surfaces here through
      // AsyncHelper, so callers must always call End to observe failures.
      AsyncHelper.EndMethod(asyncResult);
    }

    /// <summary>
    /// Event raised when new NMEA datas are available
    /// </summary>
    public virtual event EventHandler<NmeaOutputEventArgs> NmeaOutputEvent;
    /// <summary>
    /// Raise the <see cref="NmeaOutputEvent" /> event.
    /// </summary>
    /// <param name="e">the arg for this event</param>
    protected virtual void OnNmeaOutputEvent(NmeaOutputEventArgs e)
    {
      // Copying the delegate first keeps a handler removed on another thread between the null
      // check and the call from causing a NullReferenceException.
      var ssiFeatureEvent = NmeaOutputEvent;
      if (ssiFeatureEvent != null)
      {
        // Handlers run on the thread that raises the event, which may be a receiver reading thread
        // rather than the UI thread.
        ssiFeatureEvent(this, e);
      }
    }

    #endregion




    #region Base Members
    /// <summary>
    /// Gets the interface type, <see cref="InterfaceTypeGnss.NmeaOutputBeta">InterfaceTypeGnss.NmeaOutputBeta</see>
    /// </summary>
    public InterfaceType InterfaceType
    {
      // The type is fixed here and not virtual, so every derived output reports NmeaOutputBeta.
      get { return InterfaceTypeGnss.NmeaOutputBeta; }
    }

    #endregion
  }
}
