/*
 * Reports and changes the instrument face, Face1 or Face2, after checking the sensor connection.
 */
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
  internal class SsiFace : SsiFaceBase
  {
    private readonly XSeriesSensorImpl _sensor;

    public SsiFace(XSeriesSensorImpl sensor)
    {
      _sensor = sensor;
    }

    public override IEnumerable<InstrumentFace> ListSupportedInstrumentFaces()
    {
      yield return InstrumentFace.Face1;
      yield return InstrumentFace.Face2;
    }

    public override InstrumentFace GetFace()
    {
      _sensor.CheckConnection();

      if (_sensor.Instrument.IsInstrumentOnFace1())
      {
        return InstrumentFace.Face1;
      }

      // Any answer other than Face1 is reported as Face2.
      return InstrumentFace.Face2;
    }

    public override void ChangeFace()
    {
      _sensor.CheckConnection();
      // ReleaseInstrumentBusy in the finally block runs whether ChangeFace succeeds or throws.
      // CheckSensorBusy sits before the try, so if it fails itself, no release is made.
      _sensor.CheckSensorBusy(true);

      try
      {
        _sensor.Instrument.ChangeFace();
      }
      finally
      {
        _sensor.ReleaseInstrumentBusy();
      }
    }
  }
}
