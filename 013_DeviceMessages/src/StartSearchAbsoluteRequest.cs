/*
 * Carries two positions, a top-left and a bottom-right corner, for command 50 on interface 14.
 * ToBinaryStream writes them in that order, and each PositionPairValue serializes itself. The
 * payload is therefore the top-left encoding followed immediately by the bottom-right one.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.IO;
    using System.ComponentModel;

    [Request]
    internal class StartSearchAbsoluteRequest : DeviceRequest<StartSearchAbsoluteRequest>
    {
        /// <summary>
        /// Both corners start default-constructed. Neither the constructors nor the setters check
        /// that topLeft and bottomRight form an ordered rectangle.
        /// </summary>
        private PositionPairValue topLeft;
        private PositionPairValue bottomRight;
        public const byte CommandId = 50;

        public StartSearchAbsoluteRequest()
        {
            this.topLeft = new PositionPairValue();
            this.bottomRight = new PositionPairValue();
        }

        public StartSearchAbsoluteRequest(PositionPairValue topLeft, PositionPairValue bottomRight)
        {
            this.topLeft = topLeft;
            this.bottomRight = bottomRight;
        }

        public PositionPairValue TopLeft
        {
            get
            {
                return this.topLeft;
            }
            set
            {
                this.topLeft = value;
            }
        }

        public PositionPairValue BottomRight
        {
            get
            {
                return this.bottomRight;
            }
            set
            {
                this.bottomRight = value;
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

        /// <summary>
        /// Written in decimal, while the neighbouring commands use hex. 50 is 0x32, which sits
        /// between StopPanorama (0x31) and StartSearchRelative (0x33).
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 50;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StartSearchAbsolute";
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
            try
            {
                // The call order sets the layout: swapping these calls would put bottomRight's
                // bytes first. If the second call throws, the first corner's bytes are already in
                // the writer when the catch rethrows.
                this.topLeft.ToBinaryStream(writer);
                this.bottomRight.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
