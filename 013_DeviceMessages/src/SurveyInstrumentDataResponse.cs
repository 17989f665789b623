using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Reply to SurveyInstrumentDataRequest (function 27 on interface 48): the instrument's
    /// accuracy figures, as PanoramaInstrument.LoadCapabilities reads them. DirectReflexPrecision
    /// and PrismPrecision are the direct reflex and prism accuracies of a single measurement,
    /// DirectReflexTrackingPrecision and PrismTrackingPrecision the same for tracking; n and o
    /// replace the distance defaults 2.0 and 5000.0; q scales the two elevation limits.
    /// </summary>
    [Response]
    internal class SurveyInstrumentDataResponse : DeviceResponse<SurveyInstrumentDataResponse>
    {
        /// <summary>
        /// Written and read in declaration order: the four accuracy groups, then _n, _o and _q.
        /// </summary>
        private PrecisionSettings _directReflexPrecision;
        private PrecisionSettings _prismPrecision;
        private PrecisionSettings _directReflexTrackingPrecision;
        private PrecisionSettings _prismTrackingPrecision;
        private TD64 _n;
        private TD64 _o;
        private TD64 _q;

        /// <summary>
        /// Keep this equal to Func_Id and to SurveyInstrumentDataRequest.SurveyInstrumentDataId.
        /// </summary>
        public const byte SurveyInstrumentDataId = 27;

        public SurveyInstrumentDataResponse()
        {
            this._directReflexPrecision = new PrecisionSettings();
            this._prismPrecision = new PrecisionSettings();
            this._directReflexTrackingPrecision = new PrecisionSettings();
            this._prismTrackingPrecision = new PrecisionSettings();
            this._n = new TD64();
            this._o = new TD64();
            this._q = new TD64();
        }

        /// <summary>
        /// Direct reflex accuracy of a single measurement.
        /// </summary>
        public PrecisionSettings DirectReflexPrecision
        {
            get => this._directReflexPrecision;
            set => this._directReflexPrecision = value;
        }

        /// <summary>
        /// Prism accuracy of a single measurement.
        /// </summary>
        public PrecisionSettings PrismPrecision
        {
            get => this._prismPrecision;
            set => this._prismPrecision = value;
        }

        /// <summary>
        /// Direct reflex accuracy while tracking.
        /// </summary>
        public PrecisionSettings DirectReflexTrackingPrecision
        {
            get => this._directReflexTrackingPrecision;
            set => this._directReflexTrackingPrecision = value;
        }

        /// <summary>
        /// Prism accuracy while tracking.
        /// </summary>
        public PrecisionSettings PrismTrackingPrecision
        {
            get => this._prismTrackingPrecision;
            set => this._prismTrackingPrecision = value;
        }

        /// <summary>
        /// Replaces the default 2.0 of DeviceState.h.
        /// </summary>
        public TD64 n
        {
            get => this._n;
            set => this._n = value;
        }

        /// <summary>
        /// Replaces the default 5000.0 of DeviceState.i.
        /// </summary>
        public TD64 o
        {
            get => this._o;
            set => this._o = value;
        }

        /// <summary>
        /// The value the elevation limits DeviceState.f and g are derived from.
        /// </summary>
        public TD64 q
        {
            get => this._q;
            set => this._q = value;
        }

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 27;

        public override string Func_Name => "GetSurveyInstrumentData";

        public override byte Func_InterfaceId => 48;

        public override TU16 DefaultTimeOut => 0;

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this._directReflexPrecision.ToBinaryStream(writer);
                this._prismPrecision.ToBinaryStream(writer);
                this._directReflexTrackingPrecision.ToBinaryStream(writer);
                this._prismTrackingPrecision.ToBinaryStream(writer);
                this._n.ToBinaryStream(writer);
                this._o.ToBinaryStream(writer);
                this._q.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out this._directReflexPrecision);
                Globals.UnPack(reader, out this._prismPrecision);
                Globals.UnPack(reader, out this._directReflexTrackingPrecision);
                Globals.UnPack(reader, out this._prismTrackingPrecision);
                Globals.UnPack(reader, out this._n);
                Globals.UnPack(reader, out this._o);
                Globals.UnPack(reader, out this._q);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
