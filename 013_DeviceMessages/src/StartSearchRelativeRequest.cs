/*
 * Carries a width and a height as TD64 values for command 0x33 on interface 14. ToBinaryStream
 * writes width and then height, each through DeviceValueType's ToBinaryStream, so the payload is
 * the two encodings back to back.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.IO;
    using System.ComponentModel;

    [Request]
    internal class StartSearchRelativeRequest : DeviceRequest<StartSearchRelativeRequest>
    {
        /// <summary>
        /// Both dimensions start as default-constructed TD64 values. The code places no sign or
        /// range limit on them.
        /// </summary>
        private TD64 width;
        private TD64 height;
        public const byte CommandId = 0x33;

        public StartSearchRelativeRequest()
        {
            this.width = new TD64();
            this.height = new TD64();
        }

        /// <summary>
        /// Stores the arguments in the fields they name. Swapping them at the call site would swap
        /// the values on the wire, because ToBinaryStream always writes width first.
        /// </summary>
        public StartSearchRelativeRequest(TD64 width, TD64 height)
        {
            this.width = width;
            this.height = height;
        }

        public TD64 Width
        {
            get
            {
                return this.width;
            }
            set
            {
                this.width = value;
            }
        }

        public TD64 Height
        {
            get
            {
                return this.height;
            }
            set
            {
                this.height = value;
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
                return 0x33;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StartSearchRelative";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The explicit cast to DeviceValueType routes each call to that type's ToBinaryStream.
            // Width must come before height to keep the payload layout, and the catch rethrows
            // without changes.
            try
            {
                ((DeviceValueType)this.width).ToBinaryStream(writer);
                ((DeviceValueType)this.height).ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
