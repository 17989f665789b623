/*
 * Maps RTK enum values, or existing settings objects, to the matching WinForms editor control. The
 * type-based overloads reuse the survey's current link parameter, correction data source or
 * feature when its type matches, and otherwise ask the survey to create one. The object-based
 * overloads attach the given object unchanged. Each control is built with an object initializer,
 * so its settings property is assigned right after the constructor has received the survey.
 * Unknown link types raise InvalidOperationException; unknown correction source and feature types
 * raise ArgumentException.
 */
using System;
using System.Linq;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Holds no state; every call builds and returns a new control.
    /// </summary>
    public static class RtkControlFactory
    {
        /// <summary>
        /// Creates a LinkParameterControl object based on the link parameter type.
        /// </summary>
        /// <param name="linkParameterType">
        /// Specifies whether the LinkParameter case switch reaches INTERNAL_INTERNET, INTERNAL_MODEM etc.
        /// </param>
        /// <param name="rtk">
        /// object of the Rtk interface that represents an overall interface to the SSI components.
        /// </param>
        /// <returns>
        /// returns for each LinkParameter a LinkParameterControl object that contains a LinkParameter objects whereas
        /// the attributes of the LinkParameter objects are set.
        /// </returns>
        public static LinkParameterControl CreateLinkParameterControl(LinkParameterType linkParameterType,
            ISsiRtkSurvey rtk)
        {
            // Each case passes the settings interface that belongs to its enum value; the cast
            // inside GetOrCreateLinkParameter throws InvalidCastException if the reused or created
            // object does not implement it.
            switch (linkParameterType)
            {
                case LinkParameterType.InternalInternet:
                    // The initializer assigns LinkParameter after the constructor has run, so the
                    // control's setter receives the survey-backed object before the control is
                    // shown or loaded.
                    return new LinkParameterInternalInternetControl(rtk)
                    {
                        LinkParameter = GetOrCreateLinkParameter<ILinkParameterInternalInternetSettings>(
                            LinkParameterType.InternalInternet, rtk)
                    };
                case LinkParameterType.ControllerInternet:
                    return new LinkParameterControllerInternetControl(rtk)
                    {
                        LinkParameter = GetOrCreateLinkParameter<ILinkParameterControllerInternetSettings>(
                            LinkParameterType.ControllerInternet, rtk)
                    };
                // RTXSatellite, Satellite and InternalBluetooth share EmptyLinkParameterControl;
                // the settings object is still fetched or created and attached, and only the
                // generic argument differs.
                case LinkParameterType.RTXSatellite:
                    return new EmptyLinkParameterControl(rtk) { LinkParameter = GetOrCreateLinkParameter<ILinkParameterRTXSatelliteSettings>(
                        LinkParameterType.RTXSatellite, rtk) };
                case LinkParameterType.Satellite:
                    return new EmptyLinkParameterControl(rtk) { LinkParameter = GetOrCreateLinkParameter<ILinkParameterSatelliteSettings>(
                        LinkParameterType.Satellite, rtk) };
                case LinkParameterType.InternalModem:
                    return new LinkParameterInternalModemControl(rtk)
                    {
                        LinkParameter = GetOrCreateLinkParameter<ILinkParameterInternalModemSettings>(
                            LinkParameterType.InternalModem, rtk)
                    };
                case LinkParameterType.BluetoothModem:
                    return new LinkParameterBluetoothModemControl(rtk)
                    {
                        LinkParameter = GetOrCreateLinkParameter<ILinkParameterBluetoothModemSettings>(
                            LinkParameterType.BluetoothModem, rtk)
                    };
                case LinkParameterType.ControllerModem:
                    return new LinkParameterControllerModemControl(rtk)
                    {
                        LinkParameter = GetOrCreateLinkParameter<ILinkParameterControllerModemSettings>(
                            LinkParameterType.ControllerModem, rtk)
                    };
                case LinkParameterType.InternalRadio:
                    // The radio control's setter keeps this object as its stored-channel source,
                    // which its OnLoad then replaces with the survey's own link parameter when one
                    // is present.
                    return new LinkParameterInternalRadioControl(rtk)
                    {
                        LinkParameter = GetOrCreateLinkParameter<ILinkParameterInternalRadioSettings>(
                            LinkParameterType.InternalRadio, rtk)
                    };
                case LinkParameterType.ExternalRadio:
                    return new LinkParameterExternalRadioControl(rtk)
                    {
                        LinkParameter = GetOrCreateLinkParameter<ILinkParameterExternalRadioSettings>(
                            LinkParameterType.ExternalRadio, rtk)
                    };
                case LinkParameterType.InternalBluetooth:
                    return new EmptyLinkParameterControl(rtk) { LinkParameter = GetOrCreateLinkParameter<ILinkParameterInternalBluetoothSettings>(
                        LinkParameterType.InternalBluetooth, rtk) };
                // Any enum value without a case ends here; note this factory uses
                // InvalidOperationException while the other two use ArgumentException.
                default:
                    throw new InvalidOperationException(string.Format("No Control for LinkParameterType {0} defined",
                        linkParameterType));
            }
        }

        /// <summary>
        /// Creates a CorrectionDataSourceControl object based on the CorrectionDataSourceType.
        /// </summary>
        /// <param name="correctionDataSourceType">
        /// Specifies whether the CorrectionDataSource case switch reaches CORRECTIONDATASOURCE_LOCAL, CORRECTIONDATASOURCE_NTRIP etc.
        /// </param>
        /// <param name="rtk">
        /// object of the Rtk interface that represents an overall interface to the SSI components.
        /// </param>
        /// <returns>
        /// returns for each CorrectionDataSource a CorrectionDataSourceControl object that contains a CorrectionDataSource objects whereas
        /// the attributes of the CorrectionDataSource objects are set.
        /// </returns>
        public static CorrectionDataSourceControl CreateCorrectionDataSourceControl(
            CorrectionDataSourceType correctionDataSourceType, ISsiRtkSurvey rtk)
        {
            // Assigned in every branch of the chain below or the method throws, so it is always
            // set at the return.
            CorrectionDataSourceControl correctionDataSourceControl;

            // Each branch tests one distinct enum value, so the order of the chain does not change
            // which control is built.
            if (correctionDataSourceType == CorrectionDataSourceType.GSMInternal)
            {
                correctionDataSourceControl = new CorrectionDataSourceGSMInternalControl(rtk)
                {
                    CorrectionDataSource =
                        GetOrCreateCorrectionDataSource<ICorrectionDataSourceGSMInternalSettings>(
                            CorrectionDataSourceType.GSMInternal, rtk)
                };
            }
            else if (correctionDataSourceType == CorrectionDataSourceType.GSM)
            {
                correctionDataSourceControl = new CorrectionDataSourceGsmControl(rtk)
                {
                    CorrectionDataSource =
                        GetOrCreateCorrectionDataSource<ICorrectionDataSourceGSMSettings>(
                            CorrectionDataSourceType.GSM, rtk)
                };
            }
            else if (correctionDataSourceType == CorrectionDataSourceType.NTRIP)
            {
                correctionDataSourceControl = new CorrectionDataSourceNTRIPControl(rtk)
                {
                    CorrectionDataSource =
                        GetOrCreateCorrectionDataSource<ICorrectionDataSourceNTRIPSettings>(
                            CorrectionDataSourceType.NTRIP, rtk)
                };
            }
            else if (correctionDataSourceType == CorrectionDataSourceType.NTRIPVRS)
            {
                // NTRIPVRS reuses the NTRIP settings interface, so a stored NTRIPVRS source must
                // implement it; the type check still compares against NTRIPVRS, so a stored plain
                // NTRIP source is not reused here. For example, with a stored NTRIP source and
                // type NTRIPVRS, a new NTRIPVRS source is created.
                correctionDataSourceControl = new CorrectionDataSourceNTRIPWithVRSPositionControl(rtk)
                {
                    CorrectionDataSource =
                        GetOrCreateCorrectionDataSource<ICorrectionDataSourceNTRIPSettings>(
                            CorrectionDataSourceType.NTRIPVRS, rtk)
                };
            }
            else if (correctionDataSourceType == CorrectionDataSourceType.DirectIP)
            {
                correctionDataSourceControl = new CorrectionDataSourceDirectIPControl(rtk)
                {
                    CorrectionDataSource =
                        GetOrCreateCorrectionDataSource<ICorrectionDataSourceDirectIPSettings>(
                            CorrectionDataSourceType.DirectIP, rtk)
                };
            }
            else if (correctionDataSourceType == CorrectionDataSourceType.DirectIPBase)
            {
                // The DirectIPBase source gets its own control class, separate from the DirectIP
                // control above.
                correctionDataSourceControl = new CorrectionDataSourceDirectIPBaseControl(rtk)
                {
                    CorrectionDataSource =
                        GetOrCreateCorrectionDataSource<ICorrectionDataSourceDirectIPBaseSettings>(
                            CorrectionDataSourceType.DirectIPBase, rtk)
                };
            }
            else if (correctionDataSourceType == CorrectionDataSourceType.RadioRover)
            {
                correctionDataSourceControl = new CorrectionDataSourceRadioRoverControl(rtk)
                {
                    CorrectionDataSource =
                        GetOrCreateCorrectionDataSource<ICorrectionDataSourceRadioRoverSettings>(
                            CorrectionDataSourceType.RadioRover, rtk)
                };
            }
            else if (correctionDataSourceType == CorrectionDataSourceType.RadioBase)
            {
                // RadioBase and BluetoothBase both use CorrectionDataSourceBaseControl; only the
                // settings interface and the type tested differ.
                correctionDataSourceControl = new CorrectionDataSourceBaseControl(rtk)
                {
                    CorrectionDataSource = GetOrCreateCorrectionDataSource<ICorrectionDataSourceRadioBaseSettings>(
                        CorrectionDataSourceType.RadioBase, rtk)
                };
            }
            else if (correctionDataSourceType == CorrectionDataSourceType.BluetoothRover)
            {
                correctionDataSourceControl = new CorrectionDataSourceBluetoothRoverControl(rtk)
                {
                    CorrectionDataSource =
                        GetOrCreateCorrectionDataSource<ICorrectionDataSourceBluetoothRoverSettings>(
                            CorrectionDataSourceType.BluetoothRover, rtk)
                };
            }
            else if (correctionDataSourceType == CorrectionDataSourceType.BluetoothBase)
            {
                // Same control class as RadioBase, here fed a Bluetooth base settings object.
                correctionDataSourceControl = new CorrectionDataSourceBaseControl(rtk)
                {
                    CorrectionDataSource = GetOrCreateCorrectionDataSource<ICorrectionDataSourceBluetoothBaseSettings>(
                        CorrectionDataSourceType.BluetoothBase, rtk)
                };
            }
            else if (correctionDataSourceType == CorrectionDataSourceType.RTXViaSatellite)
            {
                correctionDataSourceControl = new CorrectionDataSourceRtxViaSatelliteControl(rtk)
                {
                    CorrectionDataSource = GetOrCreateCorrectionDataSource<ICorrectionDataSourceRtxViaSatelliteSettings>(
                        CorrectionDataSourceType.RTXViaSatellite, rtk)
                };
            }
            else if (correctionDataSourceType == CorrectionDataSourceType.RTXViaIp)
            {
                correctionDataSourceControl = new CorrectionDataSourceRtxViaIpControl(rtk)
                {
                    CorrectionDataSource = GetOrCreateCorrectionDataSource<ICorrectionDataSourceRtxViaIpSettings>(
                        CorrectionDataSourceType.RTXViaIp, rtk)
                };
            }
            else if (correctionDataSourceType == CorrectionDataSourceType.PPPService)
            {
                correctionDataSourceControl = new CorrectionDataSourcePPPServiceControl(rtk)
                {
                    CorrectionDataSource = GetOrCreateCorrectionDataSource<ICorrectionDataSourcePPPServiceSettings>(
                        CorrectionDataSourceType.PPPService, rtk)
                };
            }
            else if (correctionDataSourceType == CorrectionDataSourceType.BrimetoHub)
            {
                correctionDataSourceControl = new CorrectionDataSourceBrimetoHubControl(rtk)
                {
                    CorrectionDataSource = GetOrCreateCorrectionDataSource<ICorrectionDataSourceBrimetoHubSettings>(
                        CorrectionDataSourceType.BrimetoHub, rtk)
                };
            }
            else
            {
                // Thrown without a parameter name, unlike the matching throw in
                // CreateRtkFeatureControl.
                throw new ArgumentException(
                    string.Format("No Control for CorrectionDataSourceType {0} defined", correctionDataSourceType));
            }
            return correctionDataSourceControl;
        }

        /// <summary>
        /// Creates a RtkFeatureControl object based on the RtkFeatureType.
        /// </summary>
        /// <param name="rtkFeatureType">
        /// Specifies whether the RtkFeature case switch reaches RTK_FEATURE_X_FILL, RTK_FEATURE_PPP or RTK_FEATURE_USER_ID
        /// </param>
        /// <param name="rtk">
        /// object of the Rtk interface that represents an overall interface to the SSI components.
        /// </param>
        /// <returns>
        /// returns for each RtkFeature a RtkFeatureControl object that contains a RtkFeature objects whereas
        /// the attributes of the RtkFeature objects are set.
        /// </returns>
        public static RtkFeatureControl CreateRtkFeatureControl(RtkFeatureType rtkFeatureType, ISsiRtkSurvey rtk)
        {
            RtkFeatureControl rtkFeatureControl;
            // The out argument in each matched branch overwrites this initial value; the unmatched
            // branch throws before it is read.
            var created = false;
            if (rtkFeatureType == RtkFeatureType.XFill)
            {
                // created is true only when the survey did not already hold an XFill feature, and
                // is passed to the control as IsRtkFeatureCreated.
                var xFillBase = GetOrCreateRtkFeature<IRtkFeatureXFill>(RtkFeatureType.XFill, rtk, out created);

                // Feature controls are not built with the survey; they receive only the feature
                // object and the flag saying whether it was freshly created.
                rtkFeatureControl = new RtkFeatureXFillControl
                {
                    RtkFeature = xFillBase,
                    IsRtkFeatureCreated = created
                };
            }
            else if (rtkFeatureType == RtkFeatureType.PPP)
            {
                var ppp = GetOrCreateRtkFeature<IRtkFeaturePPP>(RtkFeatureType.PPP, rtk, out created);

                rtkFeatureControl = new RtkFeaturePPPControl
                {
                    RtkFeature = ppp,
                    IsRtkFeatureCreated = created
                };
            }
            else if (rtkFeatureType == RtkFeatureType.UserIdentification)
            {
                // Same pattern as XFill and PPP: reuse an existing UserIdentification feature or
                // create one, with the outcome reported through created.
                var userIdPPP =
                    GetOrCreateRtkFeature<IRtkFeatureUserIdentification>(RtkFeatureType.UserIdentification, rtk,
                        out created);

                rtkFeatureControl = new RtkFeatureUserIdControl
                {
                    RtkFeature = userIdPPP,
                    IsRtkFeatureCreated = created
                };
            }
            else
            {
                // Unlike the other two factories, the parameter name is given, so the exception
                // points at rtkFeatureType.
                throw new ArgumentException(
                    string.Format("No Control for RtkFeatureType {0} defined", rtkFeatureType),
                    "rtkFeatureType");
            }
            // Runs after both properties are set by the initializer, so the concrete control can
            // fill its display from RtkFeature and IsRtkFeatureCreated; before that, RtkFeature
            // would still be null.
            rtkFeatureControl.UpdateValue();
            return rtkFeatureControl;
        }

        /// <summary>
        /// On reuse, the control edits the very object held by SurveySettings; otherwise it gets
        /// the object CreateLinkParameter returns. A missing SurveySettings also leads to creation.
        /// </summary>
        private static TLinkParameter GetOrCreateLinkParameter<TLinkParameter>(LinkParameterType type, ISsiRtkSurvey rtk)
            where TLinkParameter : class, ILinkParameter
        {
            // For example, with a stored InternalModem link and type InternalRadio, the types
            // differ and a new InternalRadio parameter is created; with type InternalModem the
            // stored one is returned.
            if (rtk.SurveySettings != null && rtk.SurveySettings.LinkParameter.Type == type)
            {
                return (TLinkParameter)rtk.SurveySettings.LinkParameter;
            }

            // The cast to TLinkParameter throws InvalidCastException if the created object does
            // not implement the requested interface.
            return (TLinkParameter)rtk.CreateLinkParameter(type);
        }

        /// <summary>
        /// Same reuse-or-create rule for correction sources: with SurveySettings null, or a stored
        /// source of another type, CreateCorrectionDataSource supplies a new one.
        /// </summary>
        private static TCorrectionDataSource GetOrCreateCorrectionDataSource<TCorrectionDataSource>(
            CorrectionDataSourceType type, ISsiRtkSurvey rtk) where TCorrectionDataSource : class, ICorrectionDataSource
        {
            if (rtk.SurveySettings != null && rtk.SurveySettings.CorrectionDataSource.Type == type)
            {
                // The stored object itself is returned, so edits in the control change the source
                // the survey already holds.
                return (TCorrectionDataSource)rtk.SurveySettings.CorrectionDataSource;
            }

            // The cast to TCorrectionDataSource throws InvalidCastException if the object lacks
            // that interface, as the NTRIPVRS case relies on the NTRIP interface.
            return (TCorrectionDataSource)rtk.CreateCorrectionDataSource(type);
        }

        /// <summary>
        /// Unlike the other two helpers, this one reports through created whether the survey
        /// already held the feature: false on reuse, true when CreateRtkFeature made a new one,
        /// including when SurveySettings is null.
        /// </summary>
        private static TRtkFeature GetOrCreateRtkFeature<TRtkFeature>(RtkFeatureType type, ISsiRtkSurvey rtk,
            out bool created) where TRtkFeature : class, IRtkFeature
        {
            // Single throws if the survey holds two features of the same type, so at most one per
            // type is expected. For example, with features {PPP, UserIdentification}, asking for PPP returns
            // the existing one with created false.
            if (rtk.SurveySettings != null && rtk.SurveySettings.Features.Any(f => f.Type == type))
            {
                created = false;
                return (TRtkFeature)rtk.SurveySettings.Features.Single(f => f.Type == type);
            }
            created = true;
            // The new feature is returned to the caller; this method does not add it to the
            // survey's feature list.
            return (TRtkFeature)rtk.CreateRtkFeature(type);
        }

        /// <summary>
        /// Overload for an existing link parameter: the control class is chosen from the object's
        /// Type and the object is attached as given, with no lookup in the survey. A null
        /// linkParameter throws NullReferenceException when Type is read.
        /// </summary>
        public static LinkParameterControl CreateLinkParameterControl(ILinkParameter linkParameter, ISsiRtkSurvey rtk)
        {
            switch (linkParameter.Type)
            {
                case LinkParameterType.InternalInternet:
                    return new LinkParameterInternalInternetControl(rtk) { LinkParameter = linkParameter };
                case LinkParameterType.ControllerInternet:
                    return new LinkParameterControllerInternetControl(rtk) { LinkParameter = linkParameter };
                // As in the type-based overload, RTXSatellite, Satellite and InternalBluetooth all
                // map to EmptyLinkParameterControl.
                case LinkParameterType.RTXSatellite:
                    return new EmptyLinkParameterControl(rtk) { LinkParameter = linkParameter };
                case LinkParameterType.Satellite:
                    return new EmptyLinkParameterControl(rtk) { LinkParameter = linkParameter };
                case LinkParameterType.InternalModem:
                    return new LinkParameterInternalModemControl(rtk) { LinkParameter = linkParameter };
                case LinkParameterType.BluetoothModem:
                    return new LinkParameterBluetoothModemControl(rtk) { LinkParameter = linkParameter };
                case LinkParameterType.ControllerModem:
                    return new LinkParameterControllerModemControl(rtk) { LinkParameter = linkParameter };
                case LinkParameterType.InternalRadio:
                    // The radio control keeps this object as its stored-channel source until
                    // OnLoad swaps in the survey's current link parameter.
                    return new LinkParameterInternalRadioControl(rtk) { LinkParameter = linkParameter };
                case LinkParameterType.ExternalRadio:
                    return new LinkParameterExternalRadioControl(rtk) { LinkParameter = linkParameter };
                case LinkParameterType.InternalBluetooth:
                    return new EmptyLinkParameterControl(rtk) { LinkParameter = linkParameter };
                // Types without a case here throw, as in the type-based overload.
                default:
                    throw new InvalidOperationException(string.Format("No Control for LinkParameterType {0} defined",
                        linkParameter.Type));
            }
        }

        /// <summary>
        /// Counterpart for an existing correction source: a switch over the object's Type picks the
        /// control, and the object is attached without any cast or survey lookup. The case list
        /// matches the type-based overload one for one.
        /// </summary>
        public static CorrectionDataSourceControl CreateCorrectionDataSourceControl(ICorrectionDataSource correctionDataSource, ISsiRtkSurvey rtk)
        {
            CorrectionDataSourceControl correctionDataSourceControl;
            switch (correctionDataSource.Type)
            {
                case CorrectionDataSourceType.GSMInternal:
                    correctionDataSourceControl = new CorrectionDataSourceGSMInternalControl(rtk)
                    {
                        CorrectionDataSource = correctionDataSource
                    };
                    break;
                case CorrectionDataSourceType.GSM:
                    correctionDataSourceControl = new CorrectionDataSourceGsmControl(rtk)
                    {
                        CorrectionDataSource = correctionDataSource
                    };
                    break;
                case CorrectionDataSourceType.NTRIP:
                    correctionDataSourceControl = new CorrectionDataSourceNTRIPControl(rtk)
                    {
                        CorrectionDataSource = correctionDataSource
                    };
                    break;
                // NTRIPVRS gets the VRS-position control although it shares the NTRIP settings
                // interface; the enum value, not the interface, decides which control is built.
                case CorrectionDataSourceType.NTRIPVRS:
                    correctionDataSourceControl = new CorrectionDataSourceNTRIPWithVRSPositionControl(rtk)
                    {
                        CorrectionDataSource = correctionDataSource
                    };
                    break;
                case CorrectionDataSourceType.DirectIP:
                    correctionDataSourceControl = new CorrectionDataSourceDirectIPControl(rtk)
                    {
                        CorrectionDataSource = correctionDataSource
                    };
                    break;
                case CorrectionDataSourceType.DirectIPBase:
                    correctionDataSourceControl = new CorrectionDataSourceDirectIPBaseControl(rtk)
                    {
                        CorrectionDataSource = correctionDataSource
                    };
                    break;
                case CorrectionDataSourceType.RadioRover:
                    correctionDataSourceControl = new CorrectionDataSourceRadioRoverControl(rtk)
                    {
                        CorrectionDataSource = correctionDataSource
                    };
                    break;
                case CorrectionDataSourceType.RadioBase:
                    // RadioBase and BluetoothBase again share CorrectionDataSourceBaseControl, as
                    // in the type-based overload.
                    correctionDataSourceControl = new CorrectionDataSourceBaseControl(rtk)
                    {
                        CorrectionDataSource = correctionDataSource
                    };
                    break;
                case CorrectionDataSourceType.BluetoothRover:
                    correctionDataSourceControl = new CorrectionDataSourceBluetoothRoverControl(rtk)
                    {
                        CorrectionDataSource = correctionDataSource
                    };
                    break;
                case CorrectionDataSourceType.BluetoothBase:
                    // Same base control as RadioBase, here given the Bluetooth base source.
                    correctionDataSourceControl = new CorrectionDataSourceBaseControl(rtk)
                    {
                        CorrectionDataSource = correctionDataSource
                    };
                    break;
                case CorrectionDataSourceType.RTXViaSatellite:
                    correctionDataSourceControl = new CorrectionDataSourceRtxViaSatelliteControl(rtk)
                    {
                        CorrectionDataSource = correctionDataSource
                    };
                    break;
                case CorrectionDataSourceType.RTXViaIp:
                    correctionDataSourceControl = new CorrectionDataSourceRtxViaIpControl(rtk)
                    {
                        CorrectionDataSource = correctionDataSource
                    };
                    break;
                case CorrectionDataSourceType.PPPService:
                    correctionDataSourceControl = new CorrectionDataSourcePPPServiceControl(rtk)
                    {
                        CorrectionDataSource = correctionDataSource
                    };
                    break;
                case CorrectionDataSourceType.BrimetoHub:
                    correctionDataSourceControl = new CorrectionDataSourceBrimetoHubControl(rtk)
                    {
                        CorrectionDataSource = correctionDataSource
                    };
                    break;
                // Unknown types throw ArgumentException, matching the type-based overload; every
                // other case breaks out to the single return below.
                default:
                    throw new ArgumentException(
                        string.Format("No Control for CorrectionDataSourceType {0} defined", correctionDataSource.Type));
            }
            return correctionDataSourceControl;
        }
    }
}
