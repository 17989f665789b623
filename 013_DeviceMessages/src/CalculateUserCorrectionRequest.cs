/*
 * Packages two pixel measurements into a device request with a fixed function id, interface id and
 * name. ToBinaryStream writes measurementF1 and then measurementF2. ParseBinaryStream reads them
 * back in that same order. When parsing finishes it sets the base Parsed status to Complete, and
 * if a read throws it sets Failed and rethrows. CalculateUserCorrectionResponse uses the same
 * function id 0x1a and returns a column and row pair.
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
    internal class CalculateUserCorrectionRequest : DeviceRequest<CalculateUserCorrectionRequest>
    {
        /// <summary>
        /// First measurement, and always first in the byte layout: swapping it with measurementF2
        /// in either stream method changes what the other side reads.
        /// </summary>
        private PixelPosition measurementF1;
        private PixelPosition measurementF2;
        /// <summary>
        /// Holds the same value Func_Id returns, so the constant and the override must be changed
        /// together.
        /// </summary>
        public const byte FunctionId = 0x1a;

        /// <summary>
        /// Gives both fields a new PixelPosition so ToBinaryStream has values to write even when
        /// the caller supplied none.
        /// </summary>
        public CalculateUserCorrectionRequest()
        {
            this.measurementF1 = new PixelPosition();
            this.measurementF2 = new PixelPosition();
        }

        public CalculateUserCorrectionRequest(PixelPosition measurementF1, PixelPosition measurementF2)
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
                return 0x1a;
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
                return "CalculateUserCorrectionOfPlummetRotationCenterVga";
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
        /// Writes measurementF1, then measurementF2, each through its own ToBinaryStream. An
        /// exception from either write leaves the stream partly written and reaches the caller
        /// unchanged.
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

        /// <summary>
        /// Refills both measurements from the reader in the order ToBinaryStream wrote them, so the
        /// two methods must keep the same field order.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<PixelPosition>(reader, out this.measurementF1);
                Globals.UnPack<PixelPosition>(reader, out this.measurementF2);
                // Reached only after both unpacks succeed, so a read that stops after
                // measurementF1 never reports Complete.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Records the failure before rethrowing, so the caller gets the exception and the
                // object also shows Failed.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
