/*
 * Defines matched request and response messages for one device function interface, which every
 * class here reports as interface 27. The requests cover spot exposure, VGA center, target
 * illumination, panorama mode, and reading or updating collimation calibration. Each request holds
 * its parameters in fields and writes them to a BinaryWriter in a fixed order, and
 * ParseBinaryStream reads them back in that same order. Parsing sets Parsed to Complete on
 * success, or to Failed before rethrowing. Each response reuses its request's function id and
 * name. Only the collimation-calibration read response carries data; the others write nothing and
 * read nothing.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Sally;
using Brimeto.Sally.CameraS;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Carries a camera id, a normalized column, a normalized row and a spot size as a percent of
    /// the image. It is paired with SetSpotExposureResponse through function id 12, the name
    /// "SetSpotExposure" and interface 27.
    /// </summary>
    [Request]
    class SetSpotExposureRequest : DeviceRequest<SetSpotExposureRequest>
    {
        #region Fields
        /// <summary>
        /// This is the first value on the wire. A default-constructed request holds IllegalCameraId
        /// here until a caller sets it or ParseBinaryStream overwrites it.
        /// </summary>
        CameraId m_cameraId;
        TD64 m_normalizedColumn;
        TD64 m_normalizedRow;
        TD64 m_spotsizePercentOfImage;
        /// <summary>
        /// Func_Id returns this value. SetSpotExposureResponse declares a separate constant with
        /// the same value, so changing one without the other breaks the pairing.
        /// </summary>
        public const byte SpotExposureId = 12;
        #endregion
        #region Constructors
        /// <summary>
        /// Produces the empty state that ParseBinaryStream fills from a stream. The camera is
        /// IllegalCameraId and the three TD64 fields are fresh default instances.
        /// </summary>
        public SetSpotExposureRequest()
        {
            m_cameraId = CameraId.IllegalCameraId;
            m_normalizedColumn = new TD64();
            m_normalizedRow = new TD64();
            m_spotsizePercentOfImage = new TD64();
        }

        /// <summary>
        /// Stores the arguments as given, with no range check on the normalized or percent values.
        /// </summary>
        public SetSpotExposureRequest(CameraId cameraId, TD64 normalizedColumn, TD64 normalizedRow, TD64 spotsizePercentOfImage)
        {
            m_cameraId = cameraId;
            m_normalizedColumn = normalizedColumn;
            m_normalizedRow = normalizedRow;
            m_spotsizePercentOfImage = spotsizePercentOfImage;
        }
        #endregion
        #region Properties

        public CameraId CameraId { get { return m_cameraId; } set { m_cameraId = value; } }

        public TD64 NormalizedColumn { get { return m_normalizedColumn; } set { m_normalizedColumn = value; } }

        public TD64 NormalizedRow { get { return m_normalizedRow; } set { m_normalizedRow = value; } }

        public TD64 SpotsizePercentOfImage { get { return m_spotsizePercentOfImage; } set { m_spotsizePercentOfImage = value; } }

        #endregion // Properties

        #region DeviceMessage overrides
        /// <summary>
        /// Always false. The DefaultValue(false) attribute matches the value the getter returns.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region DeviceFunction overrides
        /// <summary>
        /// Func_Id and Func_InterfaceId together select the device function, while Func_Name
        /// repeats the same text as the response.
        /// </summary>
        public override Byte Func_Id { get { return SpotExposureId; } }
        public override string Func_Name { get { return "SetSpotExposure"; } }
        public override Byte Func_InterfaceId { get { return 27; } }
        /// <summary>
        /// The default timeout is a TU16 of 2, the same value SetSpotExposureResponse returns.
        /// </summary>
        public override TU16 DefaultTimeOut { get { return new TU16(2); } }
        #endregion // DeviceFunction overrides

        #region ToBinaryStream
        /// <summary>
        /// Writes the camera id through WriteEnum, then column, row and spot size.
        /// ParseBinaryStream reads in exactly this order, so reordering one side without the other
        /// shifts every following value. The catch uses throw;, which passes the original exception
        /// and stack trace to the caller unchanged.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<CameraId>(m_cameraId, writer);
                m_normalizedColumn.ToBinaryStream(writer);
                m_normalizedRow.ToBinaryStream(writer);
                m_spotsizePercentOfImage.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region ParseBinaryStream
        /// <summary>
        /// Reads the four values in write order and ignores count. Parsed becomes Complete only
        /// after all four reads succeed. If any read throws, Parsed becomes Failed, the exception
        /// is rethrown, and fields read before the failure keep their new values.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // ReadEnum's result is cast back to CameraId, so the enum encoding must match what
                // WriteEnum produced.
                m_cameraId = (CameraId)(CalrivoSerializeRoot.ReadEnum<CameraId>(reader));
                Globals.UnPack(reader, out m_normalizedColumn);
                Globals.UnPack(reader, out m_normalizedRow);
                Globals.UnPack(reader, out m_spotsizePercentOfImage);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion

    } // SetSpotExposureRequest


    /// <summary>
    /// Acknowledges SetSpotExposure. It has no fields, so it carries no data beyond its identity
    /// (function id 12, interface 27).
    /// </summary>
    [Response]
    class SetSpotExposureResponse : DeviceResponse<SetSpotExposureResponse>
    {
        /// <summary>
        /// Must equal SpotExposureId in the request, because both Func_Id values are expected to
        /// name the same function.
        /// </summary>
        public const byte SpotExposureResponseId = 12;

        #region DeviceMessage overrides
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region DeviceFunction overrides
        public override Byte Func_Id { get { return SpotExposureResponseId; } }
        public override string Func_Name { get { return "SetSpotExposure"; } }
        public override Byte Func_InterfaceId { get { return 27; } }
        public override TU16 DefaultTimeOut { get { return new TU16(2); } }
        #endregion // DeviceFunction overrides

        #region ToBinaryStream
        /// <summary>
        /// Adds no bytes, since the response has no fields to serialize.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {

        }
        #endregion

        #region ParseBinaryStream
        /// <summary>
        /// Marks the response Complete without reading from reader, and count is ignored. Any bytes
        /// that follow are left for the caller to handle.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion

    } // SetSpotExposureResponse


    /// <summary>
    /// Carries a camera id, a TU16 column, a TU16 row and a TU32 zoom factor. It is paired with
    /// SetVgaCenterResponse through function id 13 and the name "SetVgaCenter".
    /// </summary>
    [Request]
    class SetVgaCenterRequest : DeviceRequest<SetVgaCenterRequest>
    {
        #region Fields
        CameraId m_cameraId;
        TU16 m_vgaColumn;
        TU16 m_vgaRow;
        TU32 m_zoomFactor;
        /// <summary>
        /// Func_Id returns 13. SetVgaCenterResponse repeats this value in its own constant.
        /// </summary>
        public const byte VgaCenterId = 13;
        #endregion
        #region Constructors
        /// <summary>
        /// The camera starts as IllegalCameraId and the numeric fields start as default TU16 and
        /// TU32 instances.
        /// </summary>
        public SetVgaCenterRequest()
        {
            m_cameraId = CameraId.IllegalCameraId;
            m_vgaColumn = new TU16();
            m_vgaRow = new TU16();
            m_zoomFactor = new TU32();
        }

        /// <summary>
        /// Stores the values unchecked. Any limit on column, row or zoom has to be enforced by the
        /// caller or the device.
        /// </summary>
        public SetVgaCenterRequest(CameraId cameraId, TU16 vgaColumn, TU16 vgaRow, TU32 zoomFactor)
        {
            m_cameraId = cameraId;
            m_vgaColumn = vgaColumn;
            m_vgaRow = vgaRow;
            m_zoomFactor = zoomFactor;
        }
        #endregion
        #region Properties
        public CameraId CameraId { get { return m_cameraId; } set { m_cameraId = value; } }

        public TU16 VgaColumn { get { return m_vgaColumn; } set { m_vgaColumn = value; } }

        public TU16 VgaRow { get { return m_vgaRow; } set { m_vgaRow = value; } }

        public TU32 ZoomFactor { get { return m_zoomFactor; } set { m_zoomFactor = value; } }

        #endregion // Properties
        #region DeviceMessage overrides
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region DeviceFunction overrides
        public override Byte Func_Id { get { return VgaCenterId; } }
        public override string Func_Name { get { return "SetVgaCenter"; } }
        public override Byte Func_InterfaceId { get { return 27; } }
        /// <summary>
        /// The default timeout is 2, the same as the spot exposure pair.
        /// </summary>
        public override TU16 DefaultTimeOut { get { return new TU16(2); } }
        #endregion // DeviceFunction overrides

        #region ToBinaryStream
        /// <summary>
        /// Column and row go out as TU16 and zoom as TU32. The byte width of each value is
        /// therefore set by that type's own ToBinaryStream, not here.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Camera id, column, row, then zoom factor, as the fields are declared.
                CalrivoSerializeRoot.WriteEnum<CameraId>(m_cameraId, writer);
                m_vgaColumn.ToBinaryStream(writer);
                m_vgaRow.ToBinaryStream(writer);
                m_zoomFactor.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }


    /// <summary>
    /// Acknowledges SetVgaCenter with an empty payload. It reuses function id 13, the name
    /// "SetVgaCenter" and interface 27.
    /// </summary>
    [Response]
    class SetVgaCenterResponse : DeviceResponse<SetVgaCenterResponse>
    {
        public const byte VgaCenterResponseId = 13;

        #region DeviceMessage overrides
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region DeviceFunction overrides
        public override Byte Func_Id { get { return VgaCenterResponseId; } }
        public override string Func_Name { get { return "SetVgaCenter"; } }
        public override Byte Func_InterfaceId { get { return 27; } }
        public override TU16 DefaultTimeOut { get { return new TU16(2); } }
        #endregion // DeviceFunction overrides

        #region ToBinaryStream
        /// <summary>
        /// Writes nothing, because the response has no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {

        }
        #endregion

        #region ParseBinaryStream
        /// <summary>
        /// Sets Parsed to Complete without reading any bytes. count is ignored.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion

    } // SetVgaCenterResponse


    /// <summary>
    /// Sends a single IlluminationState value under function id 14. It is paired with
    /// SetTargetIlluminationResponse.
    /// </summary>
    [Request]
    class SetTargetIlluminationRequest : DeviceRequest<SetTargetIlluminationRequest>
    {
        #region Fields
        IlluminationState m_state;
        public const byte TargetIlluminationId = 14;
        #endregion
        #region Constructors
        /// <summary>
        /// Starts from IlluminationState.Off. A request sent without setting Illumination therefore
        /// asks for Off.
        /// </summary>
        public SetTargetIlluminationRequest()
        {
            m_state = IlluminationState.Off;
        }

        public SetTargetIlluminationRequest(IlluminationState state)
        {
            m_state = state;
        }
        #endregion
        #region Properties
        /// illumination state - \ref IlluminationState
        public IlluminationState Illumination { get { return m_state; } set { m_state = value; } }
        #endregion // Properties
        #region DeviceMessage overrides
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region DeviceFunction overrides
        public override Byte Func_Id { get { return TargetIlluminationId; } }
        public override string Func_Name { get { return "SetTargetIllumination"; } }
        public override Byte Func_InterfaceId { get { return 27; } }
        /// <summary>
        /// The default timeout is 2, the same as the two earlier pairs.
        /// </summary>
        public override TU16 DefaultTimeOut { get { return new TU16(2); } }
        #endregion // DeviceFunction overrides
        #region ToBinaryStream
        /// <summary>
        /// Writes only the enum through WriteEnum. Its encoded size depends on that helper and
        /// IlluminationState.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<IlluminationState>(m_state, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region ParseBinaryStream
        /// <summary>
        /// Reads the one enum value. Parsed is Complete once that read and the cast succeed, and
        /// Failed if the read throws.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                m_state = (IlluminationState)(CalrivoSerializeRoot.ReadEnum<IlluminationState>(reader));
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion

    } // SetTargetIlluminationRequest


    /// <summary>
    /// Empty acknowledgement for SetTargetIllumination, using function id 14 and interface 27.
    /// </summary>
    [Response]
    class SetTargetIlluminationResponse : DeviceResponse<SetTargetIlluminationResponse>
    {
        public const byte TargetIlluminationResponseId = 14;

        #region DeviceMessage overrides
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region DeviceFunction overrides
        public override Byte Func_Id { get { return TargetIlluminationResponseId; } }
        public override string Func_Name { get { return "SetTargetIllumination"; } }
        public override Byte Func_InterfaceId { get { return 27; } }
        public override TU16 DefaultTimeOut { get { return new TU16(2); } }
        #endregion // DeviceFunction overrides

        #region ToBinaryStream
        /// <summary>
        /// Writes no bytes.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {

        }
        #endregion

        #region ParseBinaryStream
        /// <summary>
        /// Marks Complete without consuming input.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion

    } // SetTargetIlluminationResponse

    /// <summary>
    /// Carries an on/off TBool and a camera id under function id 16. Unlike the other requests
    /// here, the flag goes on the wire before the camera id.
    /// </summary>
    [Request]
    class SetPanoramaModeRequest : DeviceRequest<SetPanoramaModeRequest>
    {
        #region Fields
        TBool m_active;
        CameraId m_cameraId;
        /// <summary>
        /// Ids here are not in declaration order. The collimation read pair, declared below, uses
        /// 15, and the collimation update pair uses 17.
        /// </summary>
        public const byte PanoramaModeId = 16;
        #endregion
        #region Constructors
        /// <summary>
        /// Active starts as a default TBool and the camera as IllegalCameraId.
        /// </summary>
        public SetPanoramaModeRequest()
        {
            m_active = new TBool();
            m_cameraId = CameraId.IllegalCameraId;
        }

        public SetPanoramaModeRequest(TBool active, CameraId cameraId)
        {
            m_active = active;
            m_cameraId = cameraId;
        }
        #endregion
        #region Properties
        /// switch on (true) or switch off (false)
        public TBool Active { get { return m_active; } set { m_active = value; } }


        public CameraId CameraId { get { return m_cameraId; } set { m_cameraId = value; } }
        #endregion // Properties
        #region DeviceMessage overrides
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region DeviceFunction overrides
        public override Byte Func_Id { get { return PanoramaModeId; } }
        public override string Func_Name { get { return "SetPanoramaMode"; } }
        public override Byte Func_InterfaceId { get { return 27; } }
        /// <summary>
        /// The default timeout is 0 here, unlike the value 2 used by the first three pairs. The
        /// response returns the same 0.
        /// </summary>
        public override TU16 DefaultTimeOut { get { return new TU16(0); } }
        #endregion // DeviceFunction overrides
        #region ToBinaryStream
        /// <summary>
        /// Writes the TBool first and then the camera id. ParseBinaryStream must keep this
        /// flag-first order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                m_active.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<CameraId>(m_cameraId, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region ParseBinaryStream
        /// <summary>
        /// Reads the flag, then the camera id, matching ToBinaryStream. If the camera read fails,
        /// m_active already holds the parsed flag while Parsed is Failed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_active);
                m_cameraId = (CameraId)(CalrivoSerializeRoot.ReadEnum<CameraId>(reader));
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion

    } // SetPanoramaModeRequest


    /// <summary>
    /// Empty acknowledgement for SetPanoramaMode, using function id 16 and timeout 0.
    /// </summary>
    [Response]
    class SetPanoramaModeResponse : DeviceResponse<SetPanoramaModeResponse>
    {
        public const byte PanoramaModeResponseId = 16;

        #region DeviceMessage overrides
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region DeviceFunction overrides
        public override Byte Func_Id { get { return PanoramaModeResponseId; } }
        public override string Func_Name { get { return "SetPanoramaMode"; } }
        public override Byte Func_InterfaceId { get { return 27; } }
        public override TU16 DefaultTimeOut { get { return new TU16(0); } }
        #endregion // DeviceFunction overrides

        #region ToBinaryStream
        /// <summary>
        /// Writes nothing.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {

        }
        #endregion

        #region ParseBinaryStream
        /// <summary>
        /// Sets Complete without reading; count is ignored.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    } // SetPanoramaModeResponse


    /// <summary>
    /// Asks for the stored collimation angles of one camera and sends only the camera id. The
    /// angles come back in GetCameraCollimationCalibrationResponse under the same function id 15.
    /// </summary>
    [Request]
    class GetCameraCollimationCalibrationRequest : DeviceRequest<GetCameraCollimationCalibrationRequest>
    {
        #region Fields
        CameraId m_cameraId;
        public const byte CollimationCalibrationId = 15;
        #endregion
        #region Constructors
        /// <summary>
        /// With no camera set, the request would send IllegalCameraId.
        /// </summary>
        public GetCameraCollimationCalibrationRequest()
        {
            m_cameraId = CameraId.IllegalCameraId;
        }

        public GetCameraCollimationCalibrationRequest(CameraId cameraId)
        {
            m_cameraId = cameraId;
        }
        #endregion
        #region Properties
        public CameraId CameraId { get { return m_cameraId; } set { m_cameraId = value; } }
        #endregion // Properties
        #region DeviceMessage overrides
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region DeviceFunction overrides
        public override Byte Func_Id { get { return CollimationCalibrationId; } }
        public override string Func_Name { get { return "GetCameraCollimationCalibration"; } }
        public override Byte Func_InterfaceId { get { return 27; } }
        /// <summary>
        /// Timeout 0, shared with the response and with the other 0-timeout pairs below.
        /// </summary>
        public override TU16 DefaultTimeOut { get { return new TU16(0); } }
        #endregion // DeviceFunction overrides
        #region ToBinaryStream
        /// <summary>
        /// The payload is just the WriteEnum encoding of the camera id.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<CameraId>(m_cameraId, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region ParseBinaryStream
        /// <summary>
        /// Reads the camera id back with ReadEnum. Parsed is Complete only if that single read
        /// succeeds.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                m_cameraId = (CameraId)(CalrivoSerializeRoot.ReadEnum<CameraId>(reader));
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    } // GetCameraCollimationCalibrationRequest


    /// <summary>
    /// Returns two TD64 values, horizontal angle then vertical angle. This is the only response
    /// here with a payload, so its write and parse methods are not empty.
    /// </summary>
    [Response]
    class GetCameraCollimationCalibrationResponse : DeviceResponse<GetCameraCollimationCalibrationResponse>
    {
        #region Fields
        TD64 m_ha;
        TD64 m_va;
        public const byte CollimationCalibrationResponseId = 15;
        #endregion
        #region Constructors
        /// <summary>
        /// The horizontal angle starts as a TD64 built from 0.0 and the vertical angle as a default
        /// TD64. A successful parse overwrites both.
        /// </summary>
        public GetCameraCollimationCalibrationResponse()
        {
            m_ha = new TD64(0.0);
            m_va = new TD64();
        }

        /// <summary>
        /// Stores both angles as given, in horizontal-then-vertical order.
        /// </summary>
        public GetCameraCollimationCalibrationResponse(TD64 ha, TD64 va)
        {
            m_ha = ha;
            m_va = va;
        }
        #endregion
        #region Properties
        /// horizontal angle
        public TD64 HorizontalAngle { get { return m_ha; } set { m_ha = value; } }

        /// vertical angle
        public TD64 VerticalAngle { get { return m_va; } set { m_va = value; } }
        #endregion // Properties
        #region DeviceMessage overrides
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region DeviceFunction overrides
        public override Byte Func_Id { get { return CollimationCalibrationResponseId; } }
        public override string Func_Name { get { return "GetCameraCollimationCalibration"; } }
        public override Byte Func_InterfaceId { get { return 27; } }
        public override TU16 DefaultTimeOut { get { return new TU16(0); } }
        #endregion // DeviceFunction overrides

        #region ToBinaryStream
        /// <summary>
        /// Writes the horizontal angle, then the vertical angle. ParseBinaryStream reads them in
        /// the same order, so swapping either side would exchange the two angles without any error.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                m_ha.ToBinaryStream(writer);
                m_va.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region ParseBinaryStream
        /// <summary>
        /// Unpacks m_ha and then m_va, ignoring count. If the second read throws, m_ha already
        /// holds the new value, m_va keeps its old one, and Parsed is Failed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out m_ha);
                Globals.UnPack(reader, out m_va);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion

    } // GetCameraCollimationCalibrationResponse


    /// <summary>
    /// Sends a camera id and two PositionPairValue measurements, F1 then F2, under function id 17.
    /// It is paired with an empty response.
    /// </summary>
    [Request]
    class UpdateCameraCollimationCalibrationRequest : DeviceRequest<UpdateCameraCollimationCalibrationRequest>
    {
        #region Fields
        CameraId m_cameraId;
        PositionPairValue m_measurementF1;
        PositionPairValue m_measurementF2;
        public const byte CollimationUpdateId = 17;
        #endregion
        #region Constructors
        /// <summary>
        /// Both measurements start as default PositionPairValue instances and the camera as
        /// IllegalCameraId.
        /// </summary>
        public UpdateCameraCollimationCalibrationRequest()
        {
            m_cameraId = CameraId.IllegalCameraId;
            m_measurementF1 = new PositionPairValue();
            m_measurementF2 = new PositionPairValue();
        }

        /// <summary>
        /// Keeps the passed measurement values without validation. Note that F1 and F2 are stored
        /// in the argument order.
        /// </summary>
        public UpdateCameraCollimationCalibrationRequest(CameraId cameraId, PositionPairValue measurementF1, PositionPairValue measurementF2)
        {
            m_cameraId = cameraId;
            m_measurementF1 = measurementF1;
            m_measurementF2 = measurementF2;
        }
        #endregion
        #region Properties
        public CameraId CameraId { get { return m_cameraId; } set { m_cameraId = value; } }

        public PositionPairValue MeasurementF1 { get { return m_measurementF1; } set { m_measurementF1 = value; } }

        public PositionPairValue MeasurementF2 { get { return m_measurementF2; } set { m_measurementF2 = value; } }
        #endregion // Properties
        #region DeviceMessage overrides
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region DeviceFunction overrides
        public override Byte Func_Id { get { return CollimationUpdateId; } }
        public override string Func_Name { get { return "UpdateCameraCollimationCalibration"; } }
        public override Byte Func_InterfaceId { get { return 27; } }
        public override TU16 DefaultTimeOut { get { return new TU16(0); } }
        #endregion // DeviceFunction overrides

        #region ToBinaryStream
        /// <summary>
        /// Writes the camera id, then F1, then F2. Each measurement serializes itself, so the
        /// layout of one pair is set by PositionPairValue.ToBinaryStream.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<CameraId>(m_cameraId, writer);
                m_measurementF1.ToBinaryStream(writer);
                m_measurementF2.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region ParseBinaryStream
        /// <summary>
        /// Mirrors ToBinaryStream: camera id, then F1, then F2. Parsed is Complete only after all
        /// three reads succeed. A failure part-way leaves earlier fields updated and sets Parsed to
        /// Failed before rethrowing.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                m_cameraId = (CameraId)(CalrivoSerializeRoot.ReadEnum<CameraId>(reader));
                Globals.UnPack(reader, out m_measurementF1);
                Globals.UnPack(reader, out m_measurementF2);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }


    /// <summary>
    /// Empty acknowledgement for UpdateCameraCollimationCalibration, using function id 17,
    /// interface 27 and timeout 0.
    /// </summary>
    [Response]
    class UpdateCameraCollimationCalibrationResponse : DeviceResponse<UpdateCameraCollimationCalibrationResponse>
    {
        public const byte CollimationUpdateResponseId = 17;

        #region DeviceMessage overrides
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region DeviceFunction overrides
        public override Byte Func_Id { get { return CollimationUpdateResponseId; } }
        public override string Func_Name { get { return "UpdateCameraCollimationCalibration"; } }
        public override Byte Func_InterfaceId { get { return 27; } }
        public override TU16 DefaultTimeOut { get { return new TU16(0); } }
        #endregion // DeviceFunction overrides

        #region ToBinaryStream
        /// <summary>
        /// Writes no bytes.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {

        }
        #endregion

        #region ParseBinaryStream
        /// <summary>
        /// Marks Complete without reading from reader and ignores count.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion

    } // UpdateCameraCollimationCalibrationResponse

}
