using Brimeto.Ssi;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Vision;

namespace AutolockCalibration
{
    /// <summary>
    /// Maps public interface kinds to the driver's interface enum for total stations, on top of the
    /// common entries.
    /// </summary>
    class TotalStationInterfaceTypeMap : InterfaceTypeMap
    {
        // this is the singleton instance
        internal readonly static TotalStationInterfaceTypeMap Instance = new TotalStationInterfaceTypeMap();

        protected override void Fill()
        {
            // Base entries go in first so the total-station entries below are added after them.
            base.Fill();
            Add(InterfaceTypeTotalStation.Face, SsiInterfaceTypeProxy.FACE);
            Add(InterfaceTypeTotalStation.TrackLight, SsiInterfaceTypeProxy.TRACKLIGHT);
            Add(InterfaceTypeTotalStation.TargetAiming, SsiInterfaceTypeProxy.TARGET_AIMING);
            Add(InterfaceTypeTotalStation.Reticle, SsiInterfaceTypeProxy.RETICLE);
            // Common kinds such as CommunicationQuality, StatusLight and Display are mapped here
            // in addition to total-station ones.
            Add(InterfaceType.CommunicationQuality, SsiInterfaceTypeProxy.COMMUNICATION_QUALITY);
            Add(InterfaceType.StatusLight, SsiInterfaceTypeProxy.STATUS_LIGHT);
            Add(InterfaceTypeTotalStation.Target, SsiInterfaceTypeProxy.TARGET);
            Add(InterfaceTypeTotalStation.Tracking, SsiInterfaceTypeProxy.TRACKING);
            // Scanner and vision kinds are included because the same driver exposes them.
            Add(InterfaceTypeScanner.Scanner, SsiInterfaceTypeProxy.SCANNER);
            Add(InterfaceType.Display, SsiInterfaceTypeProxy.DISPLAY);
            Add(InterfaceTypeTotalStation.Measurement, SsiInterfaceTypeProxy.MEASUREMENT);
            Add(InterfaceTypeTotalStation.RadioConfigurationTS, SsiInterfaceTypeProxy.RADIO_CONFIGURATION);
            Add(InterfaceTypeVision.Vision, SsiInterfaceTypeProxy.VISION);
            Add(InterfaceTypeTotalStation.CorrectionValues, SsiInterfaceTypeProxy.CORRECTION_VALUES);
            Add(InterfaceTypeTotalStation.ServoFocus, SsiInterfaceTypeProxy.SERVO_FOCUS);
            Add(InterfaceTypeTotalStation.Search, SsiInterfaceTypeProxy.SEARCH);
            Add(InterfaceTypeTotalStation.LaserPlummet, SsiInterfaceTypeProxy.LASER_PLUMMET);
            Add(InterfaceTypeTotalStation.IdleAngles, SsiInterfaceTypeProxy.IDLE_ANGLES);
            Add(InterfaceTypeTotalStation.HorizontalAngleAdjustment, SsiInterfaceTypeProxy.HORIZONTAL_ANGLE_ADJUSTMENT);
            Add(InterfaceTypeTotalStation.MultiTargetSearch, SsiInterfaceTypeProxy.MULTI_TARGET_SEARCH);
        }
    }
}
