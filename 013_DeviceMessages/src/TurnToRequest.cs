/*
 * Requests a turn to a horizontal and vertical angle within a given accuracy, all three held as
 * TD64. ToBinaryStream writes accuracy, then horizontal angle, then vertical angle, each through
 * DeviceValueType's ToBinaryStream. ParseBinaryStream unpacks three TD64 values in that same
 * order. Parsed becomes Complete after the third value, or Failed on any exception, which is
 * rethrown.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [RequestAttribute()]
    internal class TurnToRequest : DeviceRequest<TurnToRequest>
    {
        /// <summary>
        /// Written first, before either angle.
        /// </summary>
        private TD64 accuracy;
        private TD64 horizontalAngle;
        private TD64 verticalAngle;

        public TurnToRequest()
        {
            this.accuracy = new TD64();
            this.horizontalAngle = new TD64();
            this.verticalAngle = new TD64();
        }

        /// <summary>
        /// The arguments come in the same order as the wire: accuracy, then horizontal, then
        /// vertical.
        /// </summary>
        public TurnToRequest(TD64 accuracy, TD64 hAngle, TD64 vAngle)
        {
            this.accuracy = accuracy;
            this.horizontalAngle = hAngle;
            this.verticalAngle = vAngle;
        }

        public TD64 Accuracy
        {
            get { return this.accuracy; }
            set { this.accuracy = value; }
        }

        public TD64 HorizontalAngle
        {
            get { return this.horizontalAngle; }
            set { this.horizontalAngle = value; }
        }

        public TD64 VerticalAngle
        {
            get { return this.verticalAngle; }
            set { this.verticalAngle = value; }
        }

        /// <summary>
        /// Same value as TurnToResponse.TypeId. TiltCalibrationCompleteEvent also uses 8.
        /// </summary>
        public const byte TypeId = (byte)8;
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return (byte)8; }
        }

        public override string Func_Name
        {
            get { return "TurnTo"; }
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
            // The order is accuracy, horizontal, vertical. All three share one type, so writing
            // them in a different order than ParseBinaryStream reads them raises no error and just
            // swaps the values.
            try
            {
                ((DeviceValueType) this.accuracy).ToBinaryStream(writer);
                ((DeviceValueType) this.horizontalAngle).ToBinaryStream(writer);
                ((DeviceValueType) this.verticalAngle).ToBinaryStream(writer);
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
                // The first TD64 read is the accuracy. Keep this sequence in step with
                // ToBinaryStream.
                Globals.UnPack<TD64>(reader, out this.accuracy);
                Globals.UnPack<TD64>(reader, out this.horizontalAngle);
                Globals.UnPack<TD64>(reader, out this.verticalAngle);
                // Reached only after all three unpacks return. If one throws partway, the fields
                // read before it keep their new values.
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
