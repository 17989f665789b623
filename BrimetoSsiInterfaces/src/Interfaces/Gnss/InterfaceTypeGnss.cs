using Brimeto.Ssi.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble;
using Brimeto.Ssi.Interfaces.Gnss.NMEAOutput;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces.Gnss.RtkInitialization;
using Brimeto.Ssi.Interfaces.Gnss.RtxQuickStart;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.Interfaces.Gnss.SessionInfo;

namespace Brimeto.Ssi.Interfaces.Gnss
{
    /// <summary>
    ///     Holds the instances for all interface types supported by a GNSS receiver.
    /// </summary>
    public class InterfaceTypeGnss : InterfaceType
    {
        /// <summary>
        ///     Instance for accessing an <see cref="ISsiAntenna"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiAntenna> Antenna = new InterfaceType<ISsiAntenna>("Antenna");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiDataLogSurvey"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiDataLogSurvey> DataLogSurvey = new InterfaceType<ISsiDataLogSurvey>("DataLogSurvey");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiElectronicBubbleBeta"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiElectronicBubbleBeta> ElectronicBubbleBeta = new InterfaceType<ISsiElectronicBubbleBeta>("ElectronicBubbleBeta");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiNmeaOutputBeta"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiNmeaOutputBeta> NmeaOutputBeta = new InterfaceType<ISsiNmeaOutputBeta>("NmeaOutputBeta");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiOptionCode"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiOptionCode> OptionCode = new InterfaceType<ISsiOptionCode>("OptionCode");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiPositioning"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiPositioning> Positioning = new InterfaceType<ISsiPositioning>("Positioning");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiRadioConfigurationGnss"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiRadioConfigurationGnss> RadioConfigurationGnss = new InterfaceType<ISsiRadioConfigurationGnss>("RadioConfigurationGnss");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiReceiverFiles"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiReceiverFiles> ReceiverFiles = new InterfaceType<ISsiReceiverFiles>("ReceiverFiles");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiRtkInitialization"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiRtkInitialization> RtkInitialization = new InterfaceType<ISsiRtkInitialization>("RtkInitialization");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiRtkSurvey"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiRtkSurvey> RtkSurvey = new InterfaceType<ISsiRtkSurvey>("RtkSurvey");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiRtxQuickStartBeta"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiRtxQuickStartBeta> RtxQuickStartBeta = new InterfaceType<ISsiRtxQuickStartBeta>("RtxQuickStartBeta");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiSatellites"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiSatellites> Satellites = new InterfaceType<ISsiSatellites>("Satellites");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiSessionInfo"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiSessionInfo> SessionInfo = new InterfaceType<ISsiSessionInfo>("SessionInfo");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiTiltedMeasurementBeta"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiTiltedMeasurementBeta> TiltedMeasurement = new InterfaceType<ISsiTiltedMeasurementBeta>("TiltedMeasurement");


        /// <summary>
        ///     Creates a new instance of the InterfaceTypeGnss.
        /// </summary>
        /// <param name="name">Name of the interface type. Only used for debugging.</param>
        protected InterfaceTypeGnss(string name) : base(name)
        {
        }
    }
}
