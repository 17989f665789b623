using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Reply to SurveyInstrumentDataRequest (function 27 on interface 48): the instrument's
    /// accuracy figures, as PanoramaInstrument.LoadCapabilities reads them. j and k are the direct
    /// reflex and prism accuracies of a single measurement, l and m the same for tracking; n and o
    /// replace the distance defaults 2.0 and 5000.0; q scales the two elevation limits.
    /// </summary>
    [Response]
    internal class pn : DeviceResponse<pn>
    {
        /// <summary>
        /// Written and read in declaration order: the four accuracy groups, then _n, _o and _q.
        /// </summary>
        private PrecisionSettings _j;
        private PrecisionSettings _k;
        private PrecisionSettings _l;
        private PrecisionSettings _m;
        private TD64 _n;
        private TD64 _o;
        private TD64 _q;

        /// <summary>
        /// Keep this equal to Func_Id and to SurveyInstrumentDataRequest.SurveyInstrumentDataId.
        /// </summary>
        public const byte SurveyInstrumentDataId = 27;

        public pn()
        {
            this._j = new PrecisionSettings();
            this._k = new PrecisionSettings();
            this._l = new PrecisionSettings();
            this._m = new PrecisionSettings();
            this._n = new TD64();
            this._o = new TD64();
            this._q = new TD64();
        }

        /// <summary>
        /// Direct reflex accuracy of a single measurement.
        /// </summary>
        public PrecisionSettings j
        {
            get => this._j;
            set => this._j = value;
        }

        /// <summary>
        /// Prism accuracy of a single measurement.
        /// </summary>
        public PrecisionSettings k
        {
            get => this._k;
            set => this._k = value;
        }

        /// <summary>
        /// Direct reflex accuracy while tracking.
        /// </summary>
        public PrecisionSettings l
        {
            get => this._l;
            set => this._l = value;
        }

        /// <summary>
        /// Prism accuracy while tracking.
        /// </summary>
        public PrecisionSettings m
        {
            get => this._m;
            set => this._m = value;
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
                this._j.ToBinaryStream(writer);
                this._k.ToBinaryStream(writer);
                this._l.ToBinaryStream(writer);
                this._m.ToBinaryStream(writer);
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
                Globals.UnPack(reader, out this._j);
                Globals.UnPack(reader, out this._k);
                Globals.UnPack(reader, out this._l);
                Globals.UnPack(reader, out this._m);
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
