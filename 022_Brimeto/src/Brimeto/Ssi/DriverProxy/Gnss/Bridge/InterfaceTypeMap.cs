using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss;

namespace Brimeto.Ssi.DriverProxy.Gnss.Bridge
{
    /// <summary>
    /// The interface type mapping class
    /// </summary>
    /// <seealso cref="Brimeto.Ssi.DriverProxy.Common.Bridge.InterfaceTypeMap" />
    public class InterfaceTypeMap : Common.Bridge.InterfaceTypeMap
    {
        // Replacement for Dynamic Initialization :S
        // http://stackoverflow.com/questions/2760265/how-are-singletons-initialized-in-c-sharp
        /// <summary>
        /// Gets the map.
        /// </summary>
        /// <value>
        /// The map.
        /// </value>
        public new static readonly InterfaceTypeMap Map = new InterfaceTypeMap();

        /// <summary>
        /// Fills the MappingTable with values in constructor
        /// </summary>
        protected override void Fill()
        {
            // Adds the common interface kinds before the GNSS-specific pairs, so one map covers
            // both.
            base.Fill();

            // Public and native names differ for several entries, such as NmeaOutputBeta to
            // IT_SsiNmeaOutput and ElectronicBubbleBeta to IT_SsiElectronicBubble. The mapping is by meaning, not by name.
            Add(InterfaceTypeGnss.Antenna, SsiInterfaceTypeProxy.IT_SsiAntenna);
            Add(InterfaceTypeGnss.ReceiverFiles, SsiInterfaceTypeProxy.IT_SsiReceiverFiles);
            Add(InterfaceTypeGnss.DataLogSurvey, SsiInterfaceTypeProxy.IT_SsiDataLogSurvey);
            Add(InterfaceTypeGnss.RadioConfigurationGnss, SsiInterfaceTypeProxy.IT_SsiRadioConfigurationGnss);
            Add(InterfaceTypeGnss.NmeaOutputBeta, SsiInterfaceTypeProxy.IT_SsiNmeaOutput);
            Add(InterfaceTypeGnss.Satellites, SsiInterfaceTypeProxy.IT_SsiSatellites);
            Add(InterfaceTypeGnss.RtkInitialization, SsiInterfaceTypeProxy.IT_SsiRTKInitialization);
            Add(InterfaceTypeGnss.RtkSurvey, SsiInterfaceTypeProxy.IT_SsiRTKSurvey);
            Add(InterfaceTypeGnss.RtxQuickStartBeta, SsiInterfaceTypeProxy.IT_SsiRTXQuickStart);
            Add(InterfaceTypeGnss.ElectronicBubbleBeta, SsiInterfaceTypeProxy.IT_SsiElectronicBubble);
            Add(InterfaceTypeGnss.TiltedMeasurement, SsiInterfaceTypeProxy.IT_SsiTiltedMeasurement);
            Add(InterfaceTypeGnss.Positioning, SsiInterfaceTypeProxy.IT_SsiPositioning);
            Add(InterfaceTypeGnss.SessionInfo, SsiInterfaceTypeProxy.IT_SsiSessionInfo);
            Add(InterfaceTypeGnss.OptionCode, SsiInterfaceTypeProxy.IT_SsiOptionCode);
        }
    }
}
