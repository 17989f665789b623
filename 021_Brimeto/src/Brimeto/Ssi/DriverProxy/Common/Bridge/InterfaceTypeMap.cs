/*
 * Declares the correspondence between the public InterfaceType values and the
 * SsiInterfaceTypeProxy values as sixteen pairs. The pairs are registered through the Add method
 * of the MappingTable base class, which is parameterised with this class and the two enum types.
 */
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
  public class InterfaceTypeMap : MappingTable<
    InterfaceTypeMap,
    InterfaceType,
    SsiInterfaceTypeProxy
  > {
    /// <summary>
    /// Only the sixteen InterfaceType values listed here get an entry. Each value appears once on
    /// each side, so the pairs form a one-to-one correspondence.
    /// </summary>
    protected override void Fill() {   
      Add(InterfaceType.Calibration, SsiInterfaceTypeProxy.IT_SsiCalibration);
      Add(InterfaceType.Pressure, SsiInterfaceTypeProxy.IT_SsiPressure);
      Add(InterfaceType.Temperature, SsiInterfaceTypeProxy.IT_SsiTemperature);
      Add(InterfaceType.Tilt, SsiInterfaceTypeProxy.IT_SsiTilt);
      Add(InterfaceType.StartupConfiguration, SsiInterfaceTypeProxy.IT_SsiStartupConfiguration);
      Add(InterfaceType.Diagnostics, SsiInterfaceTypeProxy.IT_SsiDiagnostics);
      Add(InterfaceType.Power, SsiInterfaceTypeProxy.IT_SsiPower);
      Add(InterfaceType.SensorProperties, SsiInterfaceTypeProxy.IT_SsiSensorProperties);
      Add(InterfaceType.Joystick, SsiInterfaceTypeProxy.IT_SsiJoystick);
      Add(InterfaceType.Servo, SsiInterfaceTypeProxy.IT_SsiServo);
      Add(InterfaceType.FirmwareUpdate, SsiInterfaceTypeProxy.IT_SsiFirmwareUpdate);
      Add(InterfaceType.Subscriptions, SsiInterfaceTypeProxy.IT_SsiSubscriptions);
      Add(InterfaceType.Authentication, SsiInterfaceTypeProxy.IT_SsiAuthentication);
      Add(InterfaceType.ServiceInfo, SsiInterfaceTypeProxy.IT_SsiServiceInfo);
      Add(InterfaceType.PpmCorrectionParameter, SsiInterfaceTypeProxy.IT_SsiPpmCorrectionParameter);
      Add(InterfaceType.TiltCompensator, SsiInterfaceTypeProxy.IT_SsiTiltCompensator);
    }
  }
}
