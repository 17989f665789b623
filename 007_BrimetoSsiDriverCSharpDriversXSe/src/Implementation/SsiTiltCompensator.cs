/*
 * Reports whether the instrument's tilt compensator is on; the driver refuses to switch it on or
 * off.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Tilt;
using Brimeto.Ssi.Interfaces.Tilt;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
  internal class SsiTiltCompensator : SsiTiltCompensatorBase
  {
    private readonly XSeriesSensorImpl _sensor;

    public SsiTiltCompensator(XSeriesSensorImpl sensor)
    {
      _sensor = sensor;
    }

    public override bool IsCompensatorEnabled
    {
      // This reads the instrument directly without CheckConnection, unlike the two methods below.
      get { return _sensor.Instrument.GetCompensator(); }
    }

    public override void EnableCompensator()
    {
      // The connection check comes first, so a disconnected sensor reports that error rather than
      // the unsupported one.
      _sensor.CheckConnection();
      throw new OperationNotSupportedException("The the of the compensator can only changed by doing a calibration or moving the instrument.");
    }

    public override void DisableCompensator()
    {
      _sensor.CheckConnection();
      throw new OperationNotSupportedException("The the of the compensator can only changed by doing a calibration or moving the instrument.");
    }
  }
}
