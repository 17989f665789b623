/*
 * Carries the image count of a finished panorama as a device event. ToBinaryStream writes one TU32
 * and ParseBinaryStream reads the same type back, so the payload is that single value. The
 * Obsolete attribute makes the compiler warn wherever the class is referenced.
 */
namespace DeviceMessages
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Obsolete, DeviceEvent]
    internal class PanoramaCompleteEvent2 : DeviceEventFromServer<PanoramaCompleteEvent2>
    {
        private TU32 imageCount;
        /// <summary>
        /// Same value as Func_Id. Func_InterfaceId also returns 14, but it is a separate override,
        /// so changing one does not change the other.
        /// </summary>
        public const byte PanoramaCompleteId = 14;

        public PanoramaCompleteEvent2()
        {
            // A fresh count lets a default-built event be written before ImageCount is set.
            this.imageCount = new TU32();
        }

        public PanoramaCompleteEvent2(TU32 imageCount)
        {
            this.imageCount = imageCount;
        }

        public TU32 ImageCount
        {
            get
            {
                return this.imageCount;
            }
            set
            {
                this.imageCount = value;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 14;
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

        public override string Func_Name
        {
            get
            {
                return "PanoramaComplete";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The payload is the count alone, in the encoding TU32 gives it.
                this.imageCount.ToBinaryStream(writer);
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
                // Reads back exactly what ToBinaryStream writes. On a throw, Parsed becomes Failed
                // and the exception is rethrown.
                Globals.UnPack<TU32>(reader, out this.imageCount);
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
