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

            // Public and native names differ for several entries, such as DataLogSurvey to
            // SurveyStyle and RtkSurvey to TrmRtkSurvey. The mapping is by meaning, not by name.
            Add(InterfaceTypeGnss.Antenna, SsiInterfaceTypeProxy.Antenna);
            Add(InterfaceTypeGnss.ReceiverFiles, SsiInterfaceTypeProxy.ReceiverFiles);
            Add(InterfaceTypeGnss.DataLogSurvey, SsiInterfaceTypeProxy.SurveyStyle);
            Add(InterfaceTypeGnss.RadioConfigurationGnss, SsiInterfaceTypeProxy.Radio);
            Add(InterfaceTypeGnss.NmeaOutputBeta, SsiInterfaceTypeProxy.NmeaOutputBeta);
            Add(InterfaceTypeGnss.Satellites, SsiInterfaceTypeProxy.Satellites);
            Add(InterfaceTypeGnss.RtkInitialization, SsiInterfaceTypeProxy.RtkInit);
            Add(InterfaceTypeGnss.RtkSurvey, SsiInterfaceTypeProxy.TrmRtkSurvey);
            Add(InterfaceTypeGnss.RtxQuickStartBeta, SsiInterfaceTypeProxy.RtxQuickStartBeta);
            Add(InterfaceTypeGnss.ElectronicBubbleBeta, SsiInterfaceTypeProxy.ElectronicBubbleBeta);
            Add(InterfaceTypeGnss.TiltedMeasurement, SsiInterfaceTypeProxy.TiltedMeasurement);
            Add(InterfaceTypeGnss.Positioning, SsiInterfaceTypeProxy.Position);
            Add(InterfaceTypeGnss.SessionInfo, SsiInterfaceTypeProxy.Session);
            Add(InterfaceTypeGnss.OptionCode, SsiInterfaceTypeProxy.OptionCodes);
        }
    }
}
