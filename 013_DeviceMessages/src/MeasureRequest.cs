/*
 * Builds and decodes a request holding a MeasureMode and a DistanceMeasure standard deviation.
 * ToBinaryStream writes the mode through CalrivoSerializeRoot.WriteEnum and then the deviation's
 * own encoding. ParseBinaryStream reads them back in the same order, so the two methods must
 * change together. Parsed becomes Complete once both fields are read, or Failed if either read
 * throws, and the exception is rethrown.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [RequestAttribute()]
    internal class MeasureRequest : DeviceRequest<MeasureRequest>
    {
        private MeasureMode mode;
        private DistanceMeasure stdDeviation;

        public MeasureRequest()
        {
            // Zero converted to the enum, whichever member (if any) has that value.
            this.mode = (MeasureMode)0u;
            // A fresh deviation, so ToBinaryStream has something to write even if the property was
            // never set.
            this.stdDeviation = new DistanceMeasure();
        }

        public MeasureRequest(MeasureMode mode, DistanceMeasure stdDev)
        {
            this.mode = mode;
            this.stdDeviation = stdDev;
        }

        public MeasureMode Mode
        {
            get { return this.mode; }
            set { this.mode = value; }
        }

        public DistanceMeasure StdDeviation
        {
            get { return this.stdDeviation; }
            set { this.stdDeviation = value; }
        }

        /// <summary>
        /// MeasureResponse uses the same id and the same name, Measure.
        /// </summary>
        public const byte TypeId = (byte)1;
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return (byte)1; }
        }

        public override string Func_Name
        {
            get { return "Measure"; }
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
                // The mode is boxed to object for WriteEnum and must come before the deviation on
                // the wire.
                CalrivoSerializeRoot.WriteEnum<MeasureMode>((object)this.mode, writer);
                this.stdDeviation.ToBinaryStream(writer);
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
                // Reads must follow ToBinaryStream's order: mode first, then deviation.
                this.mode = (MeasureMode)(object)CalrivoSerializeRoot.ReadEnum<MeasureMode>(reader);
                Globals.UnPack<DistanceMeasure>(reader, out this.stdDeviation);
                // Reached only when both reads returned. If the deviation read throws, mode
                // already holds the newly read value.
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
