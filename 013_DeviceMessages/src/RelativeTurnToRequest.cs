/*
 * Defines the request message for the RelativeTurnTo function. It holds an accuracy value plus a
 * horizontal and a vertical angle, and fills them from a binary stream. Its function id, name,
 * interface id and timeout match those of RelativeTurnToResponse, so the two classes return the
 * same identifying values. Parsing reads the three values in a fixed order and records the outcome
 * in the inherited Parsed status.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.ComponentModel;



namespace
DeviceMessages
{
    [Request]
    class RelativeTurnToRequest : DeviceRequest<RelativeTurnToRequest>
    {
        private TD64 accuracy;

        private TD64 horizontalAngle;

        private TD64 verticalAngle;

        /// <summary>
        /// Same value that Func_Id returns, so the constant and the property must stay in step.
        /// </summary>
        public const byte FunctionCode = 35;

        /// <summary>
        /// Gives each of the three values a freshly constructed TD64.
        /// </summary>
        public RelativeTurnToRequest()
        {
            this.accuracy = new TD64();
            this.horizontalAngle = new TD64();
            this.verticalAngle = new TD64();
        }


        public RelativeTurnToRequest(TD64 accuracy, TD64 hAngle, TD64 vAngle)
        {
            this.accuracy = accuracy;
            this.horizontalAngle = hAngle;
            this.verticalAngle = vAngle;
        }


        public TD64 Accuracy
        {
            get
            {
                return this.accuracy;
            }
            set
            {
                this.accuracy = value;
            }
        }


        public TD64 HorizontalAngle
        {
            get
            {
                return this.horizontalAngle;
            }
            set
            {
                this.horizontalAngle = value;
            }
        }


        public TD64 VerticalAngle
        {
            get
            {
                return this.verticalAngle;
            }
            set
            {
                this.verticalAngle = value;
            }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }


        public override byte Func_Id
        {
            get
            {
                return 35;
            }
        }


        public override string Func_Name
        {
            get
            {
                return "RelativeTurnTo";
            }
        }


        public override byte Func_InterfaceId
        {
            get
            {
                return 48;
            }
        }


        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Reads accuracy, then horizontal angle, then vertical angle, so the sender must write
        /// them in this order. Parsed becomes Complete only after all three reads succeed. If a
        /// read throws, the fields read before it stay overwritten, Parsed becomes Failed, and the
        /// exception is rethrown with its stack trace intact.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out this.accuracy);
                Globals.UnPack(reader, out this.horizontalAngle);
                Globals.UnPack(reader, out this.verticalAngle);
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
