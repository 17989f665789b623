/*
 * Holds the CameraIntrinsics returned for a GetIntrinsicCameraPropertiesRequest, with the same
 * function id, interface id and name. Both stream methods hand the whole payload to
 * CameraIntrinsics: one writes it, the other unpacks a new one. Parsing sets the base Parsed
 * status Complete on success, or Failed before rethrowing.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System;
    using System.IO;

    [Response]
    internal class GetIntrinsicCameraPropertiesResponse : DeviceResponse<GetIntrinsicCameraPropertiesResponse>
    {
        /// <summary>
        /// The entire response payload; no other field is written or read.
        /// </summary>
        private CameraIntrinsics intrinsicCamProperties;
        public const byte FunctionId = 0x1b;

        /// <summary>
        /// Starts with a new CameraIntrinsics so the response can be serialized before any parse.
        /// </summary>
        public GetIntrinsicCameraPropertiesResponse()
        {
            this.intrinsicCamProperties = new CameraIntrinsics();
        }

        public GetIntrinsicCameraPropertiesResponse(CameraIntrinsics intrinsicCamProperties)
        {
            this.intrinsicCamProperties = intrinsicCamProperties;
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public CameraIntrinsics IntrinsicCamProperties
        {
            get
            {
                return this.intrinsicCamProperties;
            }
            set
            {
                this.intrinsicCamProperties = value;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 0x1b;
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
                return "GetIntrinsicCameraProperties";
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
        /// The byte layout of this message is exactly that of CameraIntrinsics, so changing that
        /// type changes what this response writes.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.intrinsicCamProperties.ToBinaryStream(writer);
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
                // Replaces the field with an instance unpacked from the reader, consuming exactly
                // the bytes CameraIntrinsics reads.
                Globals.UnPack<CameraIntrinsics>(reader, out this.intrinsicCamProperties);
                // Set only after the unpack returns successfully.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Stores Failed, then rethrows so the caller still sees the original exception.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
