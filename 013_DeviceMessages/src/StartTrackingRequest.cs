/*
 * Encodes a tracking request as two enums written through CalrivoSerializeRoot, an OutputRate
 * first and then a TrackingMode2. ParseBinaryStream reads them in that same order, so reordering
 * either method breaks the other. Default construction uses the zero OutputRate and
 * TrackingMode2.Normal. Parsed becomes Complete after both reads or Failed on any exception, which
 * is rethrown.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [RequestAttribute()]
    internal class StartTrackingRequest : DeviceRequest<StartTrackingRequest>
    {
        private OutputRate outputRate;
        private TrackingMode2 mode;

        public StartTrackingRequest()
        {
            // Zero cast to the enum, whichever member that is.
            this.outputRate = (OutputRate)0;
            // The default mode is picked by member name, not by numeric zero.
            this.mode = TrackingMode2.Normal;
        }

        public StartTrackingRequest(OutputRate outputRate, TrackingMode2 mode)
        {
            this.outputRate = outputRate;
            this.mode = mode;
        }

        public OutputRate OutputRate
        {
            get { return this.outputRate; }
            set { this.outputRate = value; }
        }

        public TrackingMode2 Mode
        {
            get { return this.mode; }
            set { this.mode = value; }
        }

        /// <summary>
        /// StartTrackingResponse uses the same id and the same name.
        /// </summary>
        public const byte TypeId = (byte)3;
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return (byte)3; }
        }

        public override string Func_Name
        {
            get { return "StartTracking"; }
        }

        public override byte Func_InterfaceId
        {
            get { return (byte)48; }
        }

        public override TU16 DefaultTimeOut
        {
            // Zero, as for every request and response in these classes.
            get { return (TU16)(ushort)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The rate must be written before the mode, and each value is boxed to object for
                // WriteEnum.
                CalrivoSerializeRoot.WriteEnum<OutputRate>((object)this.outputRate, writer);
                CalrivoSerializeRoot.WriteEnum<TrackingMode2>((object)this.mode, writer);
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
                this.outputRate = (OutputRate)(object)CalrivoSerializeRoot.ReadEnum<OutputRate>(reader);
                // If this second read throws, outputRate already holds its new value while Parsed
                // becomes Failed.
                this.mode = (TrackingMode2)(object)CalrivoSerializeRoot.ReadEnum<TrackingMode2>(reader);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Records Failed before rethrowing with the original stack trace.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
