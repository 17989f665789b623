/*
 * Asks the device for the intrinsic properties of one camera, and the only payload is a CameraId.
 * The id is written and read through the CalrivoSerializeRoot enum helpers. Parsing sets Parsed to
 * Complete after the read, or Failed before rethrowing. GetIntrinsicCameraPropertiesResponse, with
 * the same function id 0x1b, carries the resulting CameraIntrinsics.
 */
namespace DeviceMessages
{
    using Brimeto.Sally.CameraS;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System;
    using System.IO;

    [Request]
    internal class GetIntrinsicCameraPropertiesRequest : DeviceRequest<GetIntrinsicCameraPropertiesRequest>
    {
        /// <summary>
        /// Camera to query. The parameterless constructor sets it to CameraId.IllegalCameraId, so a
        /// request sent without setting Camera carries that value.
        /// </summary>
        private CameraId camera;
        /// <summary>
        /// Matches Func_Id; the constant and the property must be edited together.
        /// </summary>
        public const byte FunctionId = 0x1b;

        public GetIntrinsicCameraPropertiesRequest()
        {
            this.camera = CameraId.IllegalCameraId;
        }

        public GetIntrinsicCameraPropertiesRequest(CameraId cameraId)
        {
            this.camera = cameraId;
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public CameraId Camera
        {
            get
            {
                return this.camera;
            }
            set
            {
                this.camera = value;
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
        /// Writes only the camera id. It goes through the generic enum writer so its encoding
        /// matches ReadEnum in ParseBinaryStream.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<CameraId>(this.camera, writer);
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
                // Casts ReadEnum's result back to CameraId before storing it, replacing whatever
                // camera the request held.
                this.camera = (CameraId) CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
                // Reached only if ReadEnum returned without throwing.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Failure is recorded on the object before the exception is rethrown.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
