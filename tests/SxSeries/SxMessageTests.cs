using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Xnp.Wrapper;
using Brimeto.Xnp.Wrapper.Helpers;
using Brimeto.Xnp.XnpClient.Interop;
using Xunit;
using Sx = DeviceMessages;
using XnpConnection = Brimeto.Ssi.Driver.XNPCommon.Connection;

namespace Brimeto.Tests.SxSeries
{
    /// <summary>
    /// The wire layouts of the SX-series messages (013): what a request the driver sends puts on
    /// the wire for known field values, and what a response or event reads from the bytes a
    /// device sends; and that the XNP client finds 013's messages by their ids.
    /// </summary>
    [Collection("XNP client")]
    public class SxMessageTests
    {
        /// <summary>
        /// Collects whatever the action writes. Disposing the writer first flushes anything it
        /// buffered, and MemoryStream.ToArray still works after the stream is closed.
        /// </summary>
        private static byte[] Bytes(Action<BinaryWriter> write)
        {
            var stream = new MemoryStream();
            using (var writer = new BinaryWriter(stream))
            {
                write(writer);
            }
            return stream.ToArray();
        }

        /// <summary>
        /// Each value goes out as an 8-byte little-endian IEEE double, in argument order and with
        /// no count.
        /// </summary>
        private static void Doubles(BinaryWriter writer, params double[] values)
        {
            foreach (double value in values)
            {
                writer.Write(value);
            }
        }

        /// <summary>
        /// Horizontal angle first, then vertical. The byte rows below write the two doubles in this
        /// order.
        /// </summary>
        private static Sx.PositionPairValue Pair(double ha, double va)
        {
            return new Sx.PositionPairValue((TD64)ha, (TD64)va);
        }

        private static TArray<Sx.PositionPairValue> Vertices()
        {
            // All four angles differ, so a swapped ha and va, or a swapped pair, changes the
            // bytes. VertexBytes must be kept in step with this list.
            return new TArray<Sx.PositionPairValue>(new[] { Pair(0.5, 1.5), Pair(2.5, 1.25) });
        }

        /// <summary>
        /// The vertices of <see cref="Vertices"/>: an item count, then each pair's angles.
        /// </summary>
        private static void VertexBytes(BinaryWriter writer)
        {
            // The item count is a 4-byte uint, and 2 matches the two pairs of Vertices.
            writer.Write(2u);
            Doubles(writer, 0.5, 1.5, 2.5, 1.25);
        }

        /// <summary>
        /// Each request (or client event) the driver sends, built with known values, and the bytes
        /// that must go out for it: enums in their underlying width, numbers little-endian,
        /// arrays as a count and their items.
        /// </summary>
        private static readonly Dictionary<string, Tuple<Func<DeviceFuncBase>, Action<BinaryWriter>>> Sent =
            new Dictionary<string, Tuple<Func<DeviceFuncBase>, Action<BinaryWriter>>>
        {
            { "SetDelay", Sent1(() => new Sx.SetDelayRequest((TU32)1500u), w => w.Write(1500u)) },
            { "SetFaceOffsets", Sent1(() => new Sx.SetFaceOffsetsRequest((TD64)0.001, (TD64)(-0.002)), w => Doubles(w, 0.001, -0.002)) },
            { "SetHaOffset", Sent1(() => new Sx.SetHorizontalAngleOffsetRequest((TD64)0.75), w => w.Write(0.75)) },
            { "SetOperatingMode", Sent1(() => new Sx.SetOperatingModeRequest(Sx.FocusMoveKind.Value2), w => w.Write(2u)) },
            { "TurnToVa2", Sent1(() => new Sx.TurnToVaRequest2((TD64)1.25, (TD64)0.0001), w => Doubles(w, 1.25, 0.0001)) },
            { "TurnTo2", Sent1(() => new Sx.TurnToRequest2((TD64)0.0001, (TD64)3.0, (TD64)1.5), w => Doubles(w, 0.0001, 3.0, 1.5)) },
            { "StartScanPlanarFrame", Sent1(() => new Sx.ScanDataRequest(Sx.ScanResolution.ScanResolution_HIGH, Sx.PointFormat.Default, Vertices()),
                w => { w.Write(1u); w.Write(0u); VertexBytes(w); }) },
            { "EstimateScanTimePlanarFrame", Sent1(() => new Sx.ScanParameters(Sx.ScanResolution.ScanResolution_ULTRA, Sx.PointFormat.Default, Vertices()),
                w => { w.Write(2u); w.Write(0u); VertexBytes(w); }) },
            { "EstimateScanTimePolygonalFrame", Sent1(() => new Sx.EstimateScanTimePolygonalFrameAngularResolutionRequest(Sx.ScanResolution.ScanResolution_EXTREME, Sx.PointFormat.Default, Vertices()),
                w => { w.Write(3u); w.Write(0u); VertexBytes(w); }) },
            { "StartScanRectangular", Sent1(() => new Sx.StartScanRectangularRequest { Resolution = Sx.ScanResolution.ScanResolution_HIGH, PointFormat = Sx.PointFormat.Default,
                    UpperLeftCorner = Pair(6.0, 1.0), LowerRightCorner = Pair(6.5, 2.0) },
                w => { w.Write(1u); w.Write(0u); Doubles(w, 6.0, 1.0, 6.5, 2.0); }) },
            { "EstimatePanoramaPolygonalFrame", Sent1(() => new Sx.EstimatePanoramaPolygonalFrameRequest(Sx.PanoramaResolution2.MidRes, Vertices(), (TU8)16),
                w => { w.Write(2u); VertexBytes(w); w.Write((byte)16); }) },
            { "SetVgaCenter", Sent1(() => new Sx.SetVgaCenterRequest(Brimeto.Sally.CameraS.CameraId.TeleCamera, (TU16)320, (TU16)240, (TU32)4u),
                w => { w.Write((byte)5); w.Write((ushort)320); w.Write((ushort)240); w.Write(4u); }) },
            { "UpdateCameraCollimationCalibration", Sent1(() => new Sx.UpdateCameraCollimationCalibrationRequest(Brimeto.Sally.CameraS.CameraId.MeasureCamera, Pair(0.1, 1.6), Pair(3.2, 4.7)),
                w => { w.Write((byte)6); Doubles(w, 0.1, 1.6, 3.2, 4.7); }) },
            { "CaptureImageManual2", Sent1(() => new Sx.CaptureImageManual2Request(Brimeto.Sally.CameraS.CameraId.OverviewCamera, new TSyncTime(5u, 6u), (TD32)0.5f, (TU32)200u,
                    new Sx.RgbColor((TD32)1.0f, (TD32)0.75f, (TD32)1.25f)),
                w => { w.Write((byte)4); w.Write(5u); w.Write(6u); w.Write(0.5f); w.Write(200u); w.Write(1.0f); w.Write(0.75f); w.Write(1.25f); }) },
            { "IssueVideoFrame3", Sent1(() => new Sx.IssueVideoFrame3Event((TU8)80, Sx.CompressionType.IntraFrameCompression, Brimeto.Sally.CameraS.CameraId.PanoramaCamera, (TU32)9u),
                w => { w.Write((byte)80); w.Write((byte)3); w.Write((byte)7); w.Write(9u); }) },
        };

        /// <summary>
        /// Lets the dictionary initializer above infer the tuple's type arguments for each row.
        /// </summary>
        private static Tuple<Func<DeviceFuncBase>, Action<BinaryWriter>> Sent1(Func<DeviceFuncBase> message, Action<BinaryWriter> bytes)
        {
            return Tuple.Create(message, bytes);
        }

        /// <summary>
        /// One theory case per key. The case carries only the name, so the request is built fresh
        /// inside the test run.
        /// </summary>
        public static IEnumerable<object[]> SentMessages()
        {
            return Sent.Keys.Select(name => new object[] { name });
        }

        [Theory]
        [MemberData(nameof(SentMessages))]
        public void ARequestTheDriverSendsPutsItsFieldsOnTheWire(string message)
        {
            var row = Sent[message];
            DeviceFuncBase request = row.Item1();

            // Both sides go through Bytes and compare element by element. A missing, extra, wider
            // or reordered field fails the row.
            Assert.Equal(Bytes(row.Item2), Bytes(request.ToBinaryStream));
        }

        /// <summary>
        /// Each response, event or value the driver reads, the bytes a device sends for it, and
        /// what the driver must then find in it.
        /// </summary>
        private static readonly Dictionary<string, Tuple<Func<ICalrivoTypeSerialize>, Action<BinaryWriter>, Action<ICalrivoTypeSerialize>>> Received =
            new Dictionary<string, Tuple<Func<ICalrivoTypeSerialize>, Action<BinaryWriter>, Action<ICalrivoTypeSerialize>>>
        {
            { "GetDelay", Received1<Sx.GetDelayResponse>(w => w.Write(250u), m => Assert.Equal(250u, (uint)m.Delay)) },
            { "GetFaceOffsets", Received1<Sx.GetFaceOffsetsResponse>(w => Doubles(w, 0.003, -0.004), m =>
                {
                    // 0.003 and -0.004 differ in sign, so swapped faces fail.
                    Assert.Equal(0.003, (double)m.OffsetFace1);
                    Assert.Equal(-0.004, (double)m.OffsetFace2);
                }) },
            { "GetOffset", Received1<Sx.GetOffsetResponse>(w => w.Write(0.02), m => Assert.Equal(0.02, (double)m.Offset)) },
            { "GetHaOffset", Received1<Sx.GetHorizontalAngleOffsetResponse>(w => w.Write(-0.25), m => Assert.Equal(-0.25, (double)m.HaOffset)) },
            { "GetMotorPosition", Received1<Sx.GetMotorPositionResponse>(w => w.Write((ushort)1234), m => Assert.Equal(1234, (ushort)m.Position)) },
            { "GetMotorPositionLimits", Received1<Sx.GetMotorPositionLimitsResponse>(w => { w.Write((ushort)10); w.Write((ushort)4000); }, m =>
                {
                    // The two limits are consecutive 2-byte ushorts, minimum first.
                    Assert.Equal(10, (ushort)m.MinPosition);
                    Assert.Equal(4000, (ushort)m.MaxPosition);
                }) },
            { "GetScanState", Received1<Sx.GetScanStateResponse>(w => w.Write(1u), m => Assert.Equal(Sx.ScannerState.Stopped, m.State)) },
            { "GetSurveyInstrumentData", Received1<Sx.SurveyInstrumentDataResponse>(w =>
                {
                    // Four accuracy groups (ha, va, edm m, edm ppm), then n, o and q.
                    Doubles(w, 1e-5, 2e-5, 0.001, 1.5, 3e-5, 4e-5, 0.002, 2.0, 5e-5, 6e-5, 0.003, 2.5, 7e-5, 8e-5, 0.004, 3.0);
                    // After the sixteen accuracy doubles come three more, read as n, o and q in
                    // that order.
                    Doubles(w, 1.5, 4000.0, 100.0);
                }, m =>
                {
                    // One field is checked from each group, each at a different position inside
                    // its group. This pins the group order: direct reflex, prism, direct reflex
                    // tracking, prism tracking. It also pins the order ha, va, edm m, edm ppm
                    // inside a group.
                    Assert.Equal(1e-5, (double)m.DirectReflexPrecision.HaPrecision);
                    Assert.Equal(0.002, (double)m.PrismPrecision.EdmMeterPrecision);
                    Assert.Equal(6e-5, (double)m.DirectReflexTrackingPrecision.VaPrecision);
                    Assert.Equal(3.0, (double)m.PrismTrackingPrecision.EdmPpmPrecision);
                    Assert.Equal(new[] { 1.5, 4000.0, 100.0 }, new[] { (double)m.n, (double)m.o, (double)m.q });
                }) },
            { "GetInstrumentLimitsV2", Received1<Sx.InstrumentLimitsResponse2>(w => Doubles(w, 1.0, 5.0, 0.8, 5.2, 0.5, 0.4), m =>
                    Assert.Equal(new[] { 1.0, 5.0, 0.8, 5.2, 0.5, 0.4 }, new[] { (double)m.F1PositionLimit, (double)m.F2PositionLimit, (double)m.F1ScanLimit,
                        (double)m.F2ScanLimit, (double)m.JoystickHaSpeedLimit, (double)m.JoystickVaSpeedLimit })) },
            { "StartScanPlanarFrame", Received1<Sx.ScanMessage>(w => new TStringA("scan0007.hdr").ToBinaryStream(w),
                m => Assert.Equal("scan0007.hdr", (string)m.ScanHeaderFileName)) },
            { "ResumeScan2", Received1<Sx.ScanErrorReply>(w => new TStringA("scan0008.hdr").ToBinaryStream(w),
                m => Assert.Equal("scan0008.hdr", (string)m.ScanHeaderFileName)) },
            { "EstimateScanTimePlanarFrame", Received1<Sx.ScanResponse>(w => { w.Write(0u); w.Write(250000u); w.Write(0u); w.Write(90u); }, m =>
                {
                    // The checked values are the second and fourth of four uints, and the zeros
                    // fill the unchecked ones. A layout shifted by one field reads 0 and fails.
                    Assert.Equal(250000u, (uint)m.Estimate.PredictedNrOfPoints);
                    Assert.Equal(90u, (uint)m.Estimate.PredictedDuration);
                }) },
            { "ScanUpdate", Received1<Sx.ScanUpdateEvent>(w =>
                {
                    // The file number comes before the estimation.
                    w.Write(3u);
                    // TimeElapsed is the third of these four uints.
                    w.Write(1000u); w.Write(4000u); w.Write(12u); w.Write(48u);
                    // The file name is the last field, so it takes whatever bytes remain after the
                    // numbers.
                    new TStringA("scan0003.dat").ToBinaryStream(w);
                }, m =>
                {
                    Assert.Equal(3u, (uint)m.FileNr);
                    Assert.Equal(12u, (uint)m.Estimation.TimeElapsed);
                    Assert.Equal("scan0003.dat", (string)m.FileName);
                }) },
            { "EstimatePanoramaPolygonalFrame", Received1<Sx.EstimatePanoramaPolygonalFrameResponse>(w =>
                {
                    // ImagesTotal is the second ushort and TimePredicted the second uint. The
                    // zeros sit in the fields this test does not read.
                    w.Write((ushort)0); w.Write((ushort)24); w.Write(0u); w.Write(180u);
                }, m =>
                {
                    Assert.Equal(24, (ushort)m.Estimation.ImagesTotal);
                    Assert.Equal(180u, (uint)m.Estimation.TimePredicted);
                }) },
            { "StepperMoveComplete2", Received1<Sx.StepperMoveComplete2Event>(w => { w.Write(777u); w.Write(35.5); w.Write(true); }, m =>
                {
                    // BinaryWriter writes the bool as one byte, so the event ends with a single
                    // byte after the double.
                    Assert.Equal(777u, (uint)m.Position);
                    Assert.Equal(35.5, (double)m.FocusDistance);
                    Assert.True((bool)m.Result);
                }) },
            { "GetCameraCollimationCalibration", Received1<Sx.GetCameraCollimationCalibrationResponse>(w => Doubles(w, 0.0012, -0.0007), m =>
                {
                    Assert.Equal(0.0012, (double)m.HorizontalAngle);
                    Assert.Equal(-0.0007, (double)m.VerticalAngle);
                }) },
            { "CalculateUserCorrection", Received1<Sx.CalculateUserCorrectionResponse>(w => { w.Write((short)-12); w.Write((short)7); }, m =>
                {
                    // A negative column checks that the field is read as a signed 16-bit value.
                    Assert.Equal(-12, (short)m.Column);
                    Assert.Equal(7, (short)m.Row);
                }) },
            { "CollimationCalibrationMeasurementComplete", Received1<Sx.CollimationCalibrationComplete>(w => Doubles(w, 0.1, 1.6, 3.2, 4.7), m =>
                {
                    // These four doubles are the same ones UpdateCameraCollimationCalibration
                    // sends: first measurement h and v, then second measurement h and v. So 1.6 is
                    // the first vertical and 3.2 the second horizontal.
                    Assert.Equal(1.6, (double)m.FirstMeasurement.Vertical);
                    Assert.Equal(3.2, (double)m.SecondMeasurement.Horizontal);
                }) },
            // The exposure of CaptureImageAuto2 and the video frames.
            { "ExposureSettings", Received1<Sx.ExposureSettings>(w => { w.Write(0.004f); w.Write(150u); w.Write(1.0f); w.Write(0.5f); w.Write(2.0f); }, m =>
                {
                    // Exposure time is a float and gain a uint. Then come three white balance
                    // floats, with Blue last.
                    Assert.Equal(0.004f, (float)m.ExposureTime);
                    Assert.Equal(150u, (uint)m.Gain);
                    Assert.Equal(2.0f, (float)m.WhiteBalance.Blue);
                }) },
            // The camera extrinsics in the image properties of every captured image and video frame.
            { "CameraConfiguration", Received1<Sx.CameraConfiguration>(w =>
                {
                    // Byte 5 is the camera id that the SetVgaCenter row writes for TeleCamera. The
                    // zoom factor is 2.
                    w.Write((byte)5); w.Write((byte)2);
                    Doubles(w, 0.01, 0.02, 0.03, 0.1, 0.2, 0.3);        // camera to telescope: translation, rotation
                    Doubles(w, 0.04, 0.05, 0.06, 0.4, 0.5, 0.6);        // telescope to alidade
                }, m =>
                {
                    Assert.Equal(Brimeto.Sally.CameraS.CameraId.TeleCamera, m.CameraId);
                    Assert.Equal(2, (byte)m.ZoomFactor);
                    // Translation comes before rotation, each as x, y, z, so 0.3 is the sixth
                    // double of the first transform.
                    Assert.Equal(0.3, (double)m.CameraToTelescope.Rotation.Z);
                    // 0.04 opens the second transform, which shows the first one takes exactly six
                    // doubles.
                    Assert.Equal(0.04, (double)m.TelescopeToAlidade.Translation.X);
                    Assert.Equal(0.5, (double)m.TelescopeToAlidade.Rotation.Y);
                }) },
        };

        /// <summary>
        /// The factory and the check share T, so the cast in the check always matches the object
        /// the same row built.
        /// </summary>
        private static Tuple<Func<ICalrivoTypeSerialize>, Action<BinaryWriter>, Action<ICalrivoTypeSerialize>> Received1<T>(Action<BinaryWriter> bytes, Action<T> check)
            where T : ICalrivoTypeSerialize, new()
        {
            // The explicit type arguments are needed because the lambdas alone give Tuple.Create
            // no types to infer.
            return Tuple.Create<Func<ICalrivoTypeSerialize>, Action<BinaryWriter>, Action<ICalrivoTypeSerialize>>(() => new T(), bytes, m => check((T)m));
        }

        public static IEnumerable<object[]> ReceivedMessages()
        {
            return Received.Keys.Select(name => new object[] { name });
        }

        [Theory]
        [MemberData(nameof(ReceivedMessages))]
        public void WhatTheDeviceSendsParsesIntoTheFieldsTheDriverReads(string message)
        {
            var row = Received[message];
            // A fresh instance per run, so Parsed starts from an unparsed state.
            ICalrivoTypeSerialize received = row.Item1();
            var reader = new BinaryReader(new MemoryStream(Bytes(row.Item2)));

            received.ParseBinaryStream(reader, 1);

            // Parsed is read by reflection, so the same assertion covers every row's type. A type
            // with no public Parsed property makes GetProperty return null, and the test fails
            // with a NullReferenceException.
            Assert.Equal(ParsedStatus.Complete, (ParsedStatus)received.GetType().GetProperty("Parsed").GetValue(received));
            // A parse that leaves bytes unread fails here even when every checked field is right.
            // One that reads past the end throws from the reader instead.
            Assert.Equal(reader.BaseStream.Length, reader.BaseStream.Position);
            // The field checks run only after the parse is known to be complete and exact.
            row.Item3(received);
        }

        [Fact]
        public void TheXnpClientFindsAndParsesTheSxSeriesMessages()
        {
            var client = new XnpClientHandler("tests");
            // Connection.Connect loads both message assemblies into its client.
            client.LoadAssembly(typeof(XnpConnection).GetTypeInfo().Assembly);
            client.LoadAssembly(typeof(Sx.ScanComplete3Event).GetTypeInfo().Assembly);
            // The private callback is taken by reflection so bytes can be fed in as if a device
            // sent them, with no connection. Renaming m_xnpEventCb breaks this only at run time,
            // when GetValue is called on the null that GetField returns.
            var onDevice = (XnpClientApi.XnpEventCallback)typeof(XnpClientHandlerBase)
                .GetField("m_xnpEventCb", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(client);

            var buffer = Bytes(w =>
            {
                // The header marks the buffer as a device event with the ScanComplete3 id, and the
                // event body follows it.
                new FiHeader(14, FiMessageType.DeviceEvent, Sx.ScanComplete3Event.ScanComplete3Id, (TU16)(ushort)0, (TU8)(byte)7, RequestStatus.Ok, (TU8)(byte)0).ToBinaryStream(w);
                w.Write(12u);                                       // file count
                Doubles(w, 0.0001, -0.0002);                        // tilt difference: trunnion, sighting
                // Both status enums go out as 4-byte uints, the width the event reads them with.
                w.Write((uint)Sx.TiltStatus.Stable);
                w.Write((uint)Sx.ScanCompletionStatus.StorageDeviceWriteError);
            });
            DeviceFuncBase received = null;
            // The asserts read received right after onDevice returns. So this test relies on
            // DeviceEvent being raised before the callback returns.
            XnpDeviceEventHandler handler = (address, header, funcData) => received = funcData;
            client.DeviceEvent += handler;
            onDevice(0x0010, buffer.Length, buffer);
            // The handler is removed so the client holds no reference to this test's local.
            client.DeviceEvent -= handler;

            // IsType requires the exact type, so a base or sibling message type fails.
            var complete = Assert.IsType<Sx.ScanComplete3Event>(received);
            Assert.Equal(ParsedStatus.Complete, complete.Parsed);
            Assert.Equal(12u, (uint)complete.FileCount);
            // Sighting is the second tilt double. Checking it, rather than the first, pins the
            // trunnion-then-sighting order.
            Assert.Equal(-0.0002, (double)complete.TiltAnglesDifference.Sighting);
            Assert.Equal(Sx.TiltStatus.Stable, complete.TiltAnglesDifferenceStatus);
            Assert.Equal(Sx.ScanCompletionStatus.StorageDeviceWriteError, complete.ScanCompletionStatus);
            // A reply pairs with its request by the same interface and function id.
            Assert.Equal(typeof(Sx.GetDelayResponse),
                new FiHeader(14, FiMessageType.Response, Sx.GetDelayResponse.GetDelayResponseCode, (TU16)(ushort)0, (TU8)(byte)7, RequestStatus.Ok, (TU8)(byte)0).GetDeviceFuncBaseType());
        }
    }
}
