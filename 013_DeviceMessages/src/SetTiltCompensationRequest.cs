/*
 * Carries a single TiltCompensationState value in a request. ToBinaryStream writes it with
 * CalrivoSerializeRoot.WriteEnum and ParseBinaryStream reads it back with ReadEnum, so the enum
 * encoding is the whole body. A successful read sets Parsed to Complete. An exception sets Parsed
 * to Failed and is rethrown.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [RequestAttribute()]
    internal class SetTiltCompensationRequest : DeviceRequest<SetTiltCompensationRequest>
    {
        private TiltCompensationState state;

        public SetTiltCompensationRequest()
        {
            // Starts at the enum's zero value until a caller or ParseBinaryStream sets it.
            this.state = (TiltCompensationState)0u;
        }

        public SetTiltCompensationRequest(TiltCompensationState state)
        {
            this.state = state;
        }

        public TiltCompensationState State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        /// <summary>
        /// Same value as SetTiltCompensationResponse.TypeId. InstrumentStatusEvent also uses 6.
        /// </summary>
        public const byte TypeId = (byte)6;
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return (byte)6; }
        }

        public override string Func_Name
        {
            get { return "SetTiltCompensation"; }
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
                // The state is boxed to object for WriteEnum, and CalrivoSerializeRoot decides how
                // many bytes it takes.
                CalrivoSerializeRoot.WriteEnum<TiltCompensationState>((object)this.state, writer);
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
                this.state = (TiltCompensationState)(object)CalrivoSerializeRoot.ReadEnum<TiltCompensationState>(reader);
                // Set only after the enum read returned.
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
