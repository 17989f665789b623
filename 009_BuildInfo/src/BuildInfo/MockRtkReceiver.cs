/*
 * Simulates an RTK receiver on top of a MockSensor and its simulator. The constructor subscribes
 * to the simulator's position and reference-station events: the latest coordinates are cached for
 * seeding correction sources, and station updates are handed to the base class. The List methods
 * form a chain of fixed answers: link type, then correction source types, then RTK feature types.
 * The Create methods build the matching settings objects for each answer. StartSurvey connects the
 * simulator's reference station and marks the survey Running; EndSurvey resets the station and
 * returns to Idle, and many calls first let the sensor raise any injected errors.
 */
using System;
using Brimeto.Ssi.Interfaces;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Driver.MockGnss;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace BuildInfo
{
    /// <summary>
    /// Every answer comes from fixed tables or the simulator; no receiver hardware is read or
    /// configured.
    /// </summary>
    internal class MockRtkReceiver:SsiRtkBase
    {
        /// <summary>
        /// Supplies the simulator whose events feed this receiver, and ThrowSensorErrors, which
        /// guards most public calls.
        /// </summary>
        private readonly MockSensor mSensor;
        /// <summary>
        /// Stays null until the first StartSurvey that completes; EndSurvey does not clear it.
        /// </summary>
        private SurveySettings mSurveySettings;
        /// <summary>
        /// Latest simulated position, starting at (0,0,0) so sources created before any observation
        /// still get coordinates.
        /// </summary>
        private Coordinates mPosition;
        #region SsiRtkBase Members


        public MockRtkReceiver(MockSensor sensor)
        {
            mSensor = sensor;
            // These subscriptions are the only way position and reference-station data reach this
            // receiver; the simulator's events keep a reference to it.
            mSensor.Simulator.NewPositioningObservations += Simulator_NewPositioningObservations;
            mSensor.Simulator.NewReferenceStationUpdate += Simulator_NewReferenceStationUpdate;
            mPosition = new Coordinates(0,0,0);
        }
        
        void Simulator_NewPositioningObservations(object sender, PositioningObservationEventArgs e)
        {
            // Checking first means batches without a coordinate leave the previous position in
            // place.
            if (e.GetObservations().HasObservation<ICoordinateObservation>(ObservationType.Coordinate))
            {
                mPosition = e.GetObservations().GetObservation<ICoordinateObservation>(ObservationType.Coordinate).Coordinates;
            }
        }

        void Simulator_NewReferenceStationUpdate(object sender, ReferenceStationUpdateEventArgs e)
        {
            // Relays the simulator's reference-station update through the base class, keeping the
            // simulator as sender.
            base.OnReferenceStationUpdate(sender,e);
        }

        /// <summary>
        /// Gets the settings of the survey.
        /// </summary>
        /// <value>
        /// The settings.
        /// </value>
        public override SurveySettings SurveySettings
        {
            // After EndSurvey this still returns the settings of the last survey that started.
            get { return mSurveySettings; }
        }

        /// <summary>
        /// Returns an object that can enumerate the list of supported connection types.
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<LinkParameterType> ListSupportedLinkParameterTypes()
        {
            // Because this is an iterator, the sensor error check runs only when enumeration
            // starts, not when the method is called.
            mSensor.ThrowSensorErrors();

            // The yield order is the order offered to the caller for selection.
            yield return LinkParameterType.BluetoothModem;
            yield return LinkParameterType.ExternalInternet;
            yield return LinkParameterType.ExternalModem;
            yield return LinkParameterType.ExternalRadio;
            yield return LinkParameterType.InternalInternet;
            yield return LinkParameterType.InternalModem;
            yield return LinkParameterType.InternalRadio;
            yield return LinkParameterType.RTXSatellite;

            yield break;
        }

        /// <summary>
        /// Lists the supported correction data source types. Used by the requesting application for correction data source type selection.
        /// </summary>
        /// <param name="linkParameterType">Type of the link.</param>
        /// <returns></returns>
        public override IEnumerable<CorrectionDataSourceType> ListSupportedCorrectionDataSourceTypes(LinkParameterType linkParameterType)
        {
            // Like the support check below, this runs lazily on the first MoveNext, so an
            // unsupported type fails during enumeration, not at the call.
            mSensor.ThrowSensorErrors();

            if (!IsSupported(linkParameterType))
                throw new ArgumentException("Given link parameter type is not supported.", "link parameter type");

            // Maps each link to the correction sources it can carry; for example, ExternalInternet
            // yields NTRIP then NTRIPVRS, and a type without a case yields an empty sequence.
            switch (linkParameterType)
            {
                case LinkParameterType.InternalInternet:
                    yield return CorrectionDataSourceType.NTRIP;
                    break;
                case LinkParameterType.ExternalInternet:
                    yield return CorrectionDataSourceType.NTRIP;
                    yield return CorrectionDataSourceType.NTRIPVRS;
                    break;
                case LinkParameterType.InternalModem:
                    yield return CorrectionDataSourceType.GSMInternal;
                    break;
                // Controller modem and Bluetooth modem share the same GSM source.
                case LinkParameterType.ExternalModem:
                case LinkParameterType.BluetoothModem:
                    yield return CorrectionDataSourceType.GSM;
                    break;
                case LinkParameterType.InternalRadio:
                    yield return CorrectionDataSourceType.RadioRover;
                    break;
                case LinkParameterType.ExternalRadio:
                    yield return CorrectionDataSourceType.RadioRover;
                    yield return CorrectionDataSourceType.RadioBase;
                    break;
                case LinkParameterType.RTXSatellite:
                    yield return CorrectionDataSourceType.RTXViaSatellite;
                    break;
                case LinkParameterType.PPPService:
                    yield return CorrectionDataSourceType.PPPService;
                    break;
                default:
                    break;
            }

            yield break;
        }

        /// <summary>
        /// Lists the supported RTK feature types. Will be used by the application during RTK Options selection.
        /// </summary>
        /// <param name="correctionDataSourceType">Type of the correction data source.</param>
        /// <returns></returns>
        public override IEnumerable<RtkFeatureType> ListSupportedRtkFeatureTypes(CorrectionDataSourceType correctionDataSourceType)
        {
            // The six listed source types offer the same three features in the same order; any
            // other type, such as RadioBase or RTXViaSatellite, yields none.
            switch (correctionDataSourceType)
            {
                case CorrectionDataSourceType.NTRIP:
                case CorrectionDataSourceType.NTRIPVRS:
                case CorrectionDataSourceType.GSMInternal:
                case CorrectionDataSourceType.GSM:
                case CorrectionDataSourceType.RadioRover:
                case CorrectionDataSourceType.NTRIPv2:
                    yield return RtkFeatureType.XFill;
                    yield return RtkFeatureType.PPP;
                    yield return RtkFeatureType.UserIdentification;
                    break;
                default:
                    break;
            }

            yield break;
        }

        /// <summary>
        /// Creates the link parameter configurator based on the LinkParameterType.
        /// </summary>
        /// <param name="linkParameterType">Type of the link parameter.</param>
        /// <returns>
        /// Returns the link parameter according to the selected link parameter type.
        /// </returns>
        public override ILinkParameter CreateLinkParameter(LinkParameterType linkParameterType)
        {
            // Unlike the iterator methods, this is an ordinary method, so the check throws as soon
            // as it is called.
            if (!IsSupported(linkParameterType))
                throw new ArgumentException("Given link parameter type is not supported.", "link parameter type");

            switch (linkParameterType)
            {
                case LinkParameterType.InternalInternet:
                    return new LinkParameterInternalInternetSettings();

                case LinkParameterType.ExternalInternet:
                    {
                        // The test-connect action does nothing, so testing an external internet
                        // connection always returns without effect.
                        Action testConnectSettings = () => { };
                        return new LinkParameterControllerInternetSettings(testConnectSettings);
                    }

                case LinkParameterType.InternalModem:
                    return new LinkParameterInternalModemSettings();

                case LinkParameterType.ExternalModem:
                    return new LinkParameterControllerModemSettings();

                case LinkParameterType.BluetoothModem:
                    // The method group is passed, so the device list is built each time the
                    // settings object calls it.
                    return new LinkParameterBluetoothModemSettings(GetBluetoothDevices);

                case LinkParameterType.InternalRadio:
                    // The compiler picks the GetRadioChannels overload whose signature matches the
                    // constructor's delegate type.
                    return new LinkParameterInternalRadioSettings(GetRadioChannels);
                    
                case LinkParameterType.ExternalRadio:
                    return new LinkParameterExternalRadioSettings(GetRadioChannels);

                case LinkParameterType.InternalBluetooth:
                    return new LinkParameterInternalBluetoothSettings();

                case LinkParameterType.RTXSatellite:
                    return new LinkParameterRTXSatelliteSettings();

                default:
                    // Reached by a type that passes the support check but has no case here.
                    throw new ArgumentException("Invalid link parameter type.", "link parameter type");
            }
        }

        /// <summary>
        /// Returns a fresh list with one fixed device each call.
        /// </summary>
        IEnumerable<IBluetoothDevice> GetBluetoothDevices()
        {
            var myTestModem = new List<IBluetoothDevice>();
            var devname = "0815";
            var modemName = "BrimetoMockMobilePhone";
            myTestModem.Add(new BluetoothDevice(devname, modemName));
            return myTestModem;
        }

        /// <summary>
        /// Parameterless variant: one channel numbered 2 at frequency 99.99, marked supported.
        /// </summary>
        IEnumerable<IRadioChannel> GetRadioChannels()
        {
            var myAvailableRadioChannels = new List<IRadioChannel>();
            var supported = true;
            var myRadioChannel = 2;
            var curRadioChannelFreq = 99.99;
            myAvailableRadioChannels.Add(new RadioChannel(myRadioChannel, curRadioChannelFreq, supported));

            return myAvailableRadioChannels;
        }

        /// <summary>
        /// The serial settings are ignored; it returns one channel numbered 1 at the same
        /// frequency, also marked supported.
        /// </summary>
        IEnumerable<IRadioChannel> GetRadioChannels(int port, int baudRate, int dataBits, int stopBits, Parity parity)
        {
            var myAvailableRadioChannels = new List<IRadioChannel>();
            var supported = true;
            var myRadioChannel = 1;
            var curRadioChannelFreq = 99.99;
            myAvailableRadioChannels.Add(new RadioChannel(myRadioChannel, curRadioChannelFreq, supported));

            return myAvailableRadioChannels;
        }

        /// <summary>
        /// Covers the same three features that ListSupportedRtkFeatureTypes can yield.
        /// </summary>
        public override IRtkFeature CreateRtkFeature(RtkFeatureType rtkFeatureType)
        {
            switch (rtkFeatureType)
            {
                case RtkFeatureType.XFill:
                    return new RtkFeatureXFill();

                case RtkFeatureType.PPP:
                    return new RtkFeaturePPP();

                case RtkFeatureType.UserIdentification:
                    return new RtkFeatureUserIdentification();

                default:
                    throw new ArgumentException("The given RTK feature type is not supported.", "Rtk feature type");
            }
        }

        public override void StartSurvey(SurveySettings settings)
        {
            // Checked before the sensor errors, so a null argument is reported ahead of a
            // simulated fault.
            if (settings == null)
                throw new ArgumentNullException("Settings");

            mSensor.ThrowSensorErrors();

            // Running lasts while the survey runs, until EndSurvey sets the state back to Idle. If
            // anything below throws, the state stays Running and the previous SurveySettings are
            // kept, because mSurveySettings is assigned last.
            SurveyState = SurveyState.Running;

            // The as-cast yields null for any settings that are not NTRIP settings, which skips
            // the mount point step.
            var ntripCorrDataSourceSettings = settings.CorrectionDataSource as CorrectionDataSourceNTRIPSettings;

            if (ntripCorrDataSourceSettings != null)
            {
                // Only an NTRIP source without a mount point is given the mock source table to
                // pick from.
                if (string.IsNullOrEmpty(ntripCorrDataSourceSettings.MountPoint))
                {
                    ntripCorrDataSourceSettings.RequestMountPoint(()=>
                    {

                        // Each row is a three-field source table entry; the callback returns two
                        // mount points, one offering RTCM and one CMR.
                        var mountPoints = new List<string[]>();
                        mountPoints.Add(new[] { "STR", "MOCK_MOUNT_POINT1", "RTCM" });
                        mountPoints.Add(new[] { "STR", "MOCK_MOUNT_POINT2", "CMR" });
                        return mountPoints;
                    });
                }
            }

            // The source type's enum name is passed as text; for example, an NTRIP source connects
            // with "NTRIP".
            mSensor.Simulator.ConnectReferenceStation(settings.CorrectionDataSource.Type.ToString());
            mSurveySettings = settings;
            // the mock will not read anything, just claim that everything is allright
        }

        /// <summary>
        /// Cancels a pending start of a survey.
        /// </summary>
        public override void CancelStartSurvey()
        {
            // Only the simulator's reference station is acted on here; SurveyState is left
            // unchanged.
            mSensor.Simulator.HandleReferenceStationState();
        }

        /// <summary>
        /// Ends the current survey.
        /// </summary>
        public override void EndSurvey()
        {
            // If this throws, the station is not reset and SurveyState stays as it was.
            mSensor.ThrowSensorErrors();
            // Resetting before switching to Idle means observers that see Idle find the reference
            // station already reset.
            mSensor.Simulator.ResetReferenceStation();
            SurveyState = SurveyState.Idle;
        }

        public override void DisconnectCorrectionSource(LinkParameterType linkParameterType)
        {
            // the mock will not read anything, so no interrupt during receival of corr data
        }

  #endregion

        public override ICorrectionDataSource CreateCorrectionDataSource(CorrectionDataSourceType correctionDataSourceType)
        {
            // Internet and GSM sources get the three-format list, radio sources the six-format
            // list, and the RTX and PPP sources get no format list.
            switch (correctionDataSourceType)
            {
                case CorrectionDataSourceType.NTRIP:
                    return new CorrectionDataSourceNTRIPSettings((GetSupportedCorrectionDataFormats()));
                case CorrectionDataSourceType.NTRIPVRS:
                    // The VRS position is the cached position at creation time, or (0,0,0) if no
                    // coordinate observation has arrived yet.
                    return new CorrectionDataSourceNTRIPWithVRSPositionSettings(GetSupportedCorrectionDataFormats(), mPosition);
                case CorrectionDataSourceType.GSMInternal:
                    return new CorrectionDataSourceGSMInternalSettings(GetSupportedCorrectionDataFormats());
                case CorrectionDataSourceType.GSM:
                    return new CorrectionDataSourceGSMSettings(GetSupportedCorrectionDataFormats());
                case CorrectionDataSourceType.RadioRover:
                    return new CorrectionDataSourceRadioRoverSettings(GetSupportedCorrectionDataFormatsRadio());
                case CorrectionDataSourceType.RadioBase:
                    // A radio base starts at the same cached position, set through the initializer
                    // after construction.
                    return new CorrectionDataSourceRadioBaseSettings(GetSupportedCorrectionDataFormatsRadio()){Coordinates =mPosition};
                case CorrectionDataSourceType.RTXViaSatellite:
                    return new CorrectionDataSourceRtxViaSatelliteSettings();
                case CorrectionDataSourceType.RTXViaIp:
                    return new CorrectionDataSourceRtxViaIpSettings();
                case CorrectionDataSourceType.PPPService:
                    return new CorrectionDataSourcePPPServiceSettings();
                case CorrectionDataSourceType.Packager:
                case CorrectionDataSourceType.Receiver:
                case CorrectionDataSourceType.Unknown:
                default:
                    // Packager, Receiver, Unknown and any value without a case are all rejected
                    // here.
                    throw new ArgumentException("Invalid correction data source type", "Correction data source type");
            }
        }

        #region Private
        /// <summary>
        /// Each call returns a new lazy sequence, so the consumer sees CMRp90c, CMR and RTCM30 in
        /// this order.
        /// </summary>
        IEnumerable<CorrectionDataFormat> GetSupportedCorrectionDataFormats()
        {

            yield return CorrectionDataFormat.CMRp90c;
            yield return CorrectionDataFormat.CMR;
            yield return CorrectionDataFormat.RTCM30;
            yield break;
        }

        /// <summary>
        /// Formats offered for radio links; each call also returns a new lazy sequence.
        /// </summary>
        IEnumerable<CorrectionDataFormat> GetSupportedCorrectionDataFormatsRadio()
        {

            yield return CorrectionDataFormat.KoreanInstituteOfCivilEngineeringAndBuildingTechnology;
            yield return CorrectionDataFormat.BSC;
            yield return CorrectionDataFormat.BSD;
            yield return CorrectionDataFormat.RTCM21;
            yield return CorrectionDataFormat.CMRplus;
            yield return CorrectionDataFormat.CLOD;
            yield break;
        }
        #endregion
    }
}
