/*
 * Sends two pixel measurements with function id 0x18. ToBinaryStream writes measurementF1 and then
 * measurementF2, each through its own ToBinaryStream. That gives the same payload layout as
 * CalculateUserCorrectionRequest, which differs only in its function id and name.
 * UpdateUserCorrectionResponse, with the same function id, carries no payload.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System;
    using System.IO;

    [Request]
    internal class UpdateUserCorrectionRequest : DeviceRequest<UpdateUserCorrectionRequest>
    {
        /// <summary>
        /// First measurement; written ahead of measurementF2, so the order of the two fields fixes
        /// the byte layout.
        /// </summary>
        private PixelPosition measurementF1;
        private PixelPosition measurementF2;
        /// <summary>
        /// Equals Func_Id's value; change both together.
        /// </summary>
        public const byte FunctionId = 0x18;

        /// <summary>
        /// Fills both fields with new PixelPosition values so ToBinaryStream has something to write
        /// when the caller supplied none.
        /// </summary>
        public UpdateUserCorrectionRequest()
        {
            this.measurementF1 = new PixelPosition();
            this.measurementF2 = new PixelPosition();
        }

        public UpdateUserCorrectionRequest(PixelPosition measurementF1, PixelPosition measurementF2)
        {
            this.measurementF1 = measurementF1;
            this.measurementF2 = measurementF2;
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public PixelPosition MeasurementF1
        {
            get
            {
                return this.measurementF1;
            }
            set
            {
                this.measurementF1 = value;
            }
        }

        public PixelPosition MeasurementF2
        {
            get
            {
                return this.measurementF2;
            }
            set
            {
                this.measurementF2 = value;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 0x18;
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 0x1b;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "UpdateUserCorrectionOfPlummetRotationCenterVga";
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
        /// Writes measurementF1 and then measurementF2. An exception from either call leaves the
        /// writer partly written and reaches the caller unchanged.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.measurementF1.ToBinaryStream(writer);
                this.measurementF2.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
