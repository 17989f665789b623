/*
 * Maps interface identifiers from the general, total station, scanner and vision groups to proxy
 * interface-type values, on top of the pairs the base map adds. One shared instance is created
 * when the class is first used. Fill runs the base fill first and then adds its own pairs, so the
 * base entries are in place before these are added.
 */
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
    /// Pairs come from several groups (InterfaceType, InterfaceTypeTotalStation,
    /// InterfaceTypeScanner, InterfaceTypeVision), so one map covers every interface kind handled
    /// here.
    /// </summary>
    class TotalStationInterfaceTypeMap : InterfaceTypeMap
    {
        // this is the singleton instance
        internal readonly static TotalStationInterfaceTypeMap Instance = new TotalStationInterfaceTypeMap();

        protected override void Fill()
        {
            // Runs first so the inherited pairs are added before the total station specific ones
            // below.
            base.Fill();
            Add(InterfaceTypeTotalStation.Face, SsiInterfaceTypeProxy.IT_SsiFace);
            Add(InterfaceTypeTotalStation.TrackLight, SsiInterfaceTypeProxy.IT_SsiTrackLight);
            Add(InterfaceTypeTotalStation.TargetAiming, SsiInterfaceTypeProxy.IT_SsiTargetAiming);
            Add(InterfaceTypeTotalStation.Reticle, SsiInterfaceTypeProxy.IT_SsiReticle);
            Add(InterfaceType.CommunicationQuality, SsiInterfaceTypeProxy.IT_SsiCommunicationQualityBeta);
            Add(InterfaceType.StatusLight, SsiInterfaceTypeProxy.IT_SsiStatusLight);
            // The proxy name here is plural (IT_SsiTargets) while the key is Target; the pairing
            // is one to one.
            Add(InterfaceTypeTotalStation.Target, SsiInterfaceTypeProxy.IT_SsiTargets);
            Add(InterfaceTypeTotalStation.Tracking, SsiInterfaceTypeProxy.IT_SsiTracking);
            // The scanner key maps to IT_SsiScan, not a value named after Scanner.
            Add(InterfaceTypeScanner.Scanner, SsiInterfaceTypeProxy.IT_SsiScan);
            Add(InterfaceType.Display, SsiInterfaceTypeProxy.IT_SsiDisplay);
            Add(InterfaceTypeTotalStation.Measurement, SsiInterfaceTypeProxy.IT_SsiMeasurement);
            Add(InterfaceTypeTotalStation.RadioConfigurationTS, SsiInterfaceTypeProxy.IT_SsiRadioConfigurationTS);
            Add(InterfaceTypeVision.Vision, SsiInterfaceTypeProxy.IT_SsiVision);
            Add(InterfaceTypeTotalStation.CorrectionValues, SsiInterfaceTypeProxy.IT_SsiCorrectionValues);
            Add(InterfaceTypeTotalStation.ServoFocus, SsiInterfaceTypeProxy.IT_SsiServoFocus);
            Add(InterfaceTypeTotalStation.Search, SsiInterfaceTypeProxy.IT_SsiSearch);
            Add(InterfaceTypeTotalStation.LaserPlummet, SsiInterfaceTypeProxy.IT_SsiLaserPlummet);
            Add(InterfaceTypeTotalStation.IdleAngles, SsiInterfaceTypeProxy.IT_SsiIdleAngles);
            Add(InterfaceTypeTotalStation.HorizontalAngleAdjustment, SsiInterfaceTypeProxy.IT_SsiHorizontalAngleAdjustment);
            Add(InterfaceTypeTotalStation.MultiTargetSearch, SsiInterfaceTypeProxy.IT_SsiMultiTargetSearch);
        }
    }
}
