using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.InstrumentConnect;
using Brimeto.Core.Supervisor;
using Brimeto.Core.SupervisorManagement;
using Brimeto.Core.XnpProtocol;
using Brimeto.Ssi.Driver.XNPCommon;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Xnp.Wrapper;
using Brimeto.Xnp.Wrapper.Helpers;
using Brimeto.Xnp.XnpClient.Interop;
using Xunit;

namespace Brimeto.Tests.Xnp
{
    /// <summary>
    /// The managed half of the XNP client: what the native library hands to the client's event
    /// callback is looked up by (interface id, function id) and parsed into its message class.
    /// The native library itself is not there, so the callback is called the way it would call it.
    /// </summary>
    [Collection("XNP client")]
    public class XnpMessageTests
    {
        /// <summary>
        /// The value has to fit in 16 bits, because the device handler takes it as a ushort.
        /// </summary>
        private const uint DeviceAddress = 0x0010;

        /// <summary>
        /// A client with the message assembly loaded as Connection loads it, and the callback the
        /// client gives the native library for incoming device events.
        /// </summary>
        private static XnpClientApi.XnpEventCallback NewClient(out XnpClientHandler client)
        {
            client = new XnpClientHandler("tests");
            client.LoadAssembly(typeof(Connection).GetTypeInfo().Assembly);
            // This is the delegate the client hands to the native library, so calling it here
            // takes the same path a native device event would.
            FieldInfo callback = typeof(XnpClientHandlerBase).GetField("m_xnpEventCb", BindingFlags.Instance | BindingFlags.NonPublic);
            return (XnpClientApi.XnpEventCallback)callback.GetValue(client);
        }

        private static byte[] Message(FiHeader header, Action<BinaryWriter> payload)
        {
            var stream = new MemoryStream();
            using (var writer = new BinaryWriter(stream))
            {
                header.ToBinaryStream(writer);
                payload(writer);
            }
            // ToArray still works after disposing the writer has closed the MemoryStream.
            return stream.ToArray();
        }

        private static FiHeader Header(byte interfaceId, FiMessageType type, byte messageId, RequestStatus status)
        {
            return new FiHeader(interfaceId, type, messageId, (TU16)(ushort)0, (TU8)(byte)7, status, (TU8)(byte)0);
        }

        private static DeviceFuncBase Deliver(XnpClientApi.XnpEventCallback onDevice, XnpClientHandler client, byte[] buffer)
        {
            DeviceFuncBase received = null;
            // DeviceEvent must be raised inside the callback itself, because received is read as
            // soon as the call returns. The handler comes off again so a later delivery on the
            // same client cannot write into this closure.
            XnpDeviceEventHandler handler = (address, header, funcData) => received = funcData;
            client.DeviceEvent += handler;
            onDevice(DeviceAddress, buffer.Length, buffer);
            client.DeviceEvent -= handler;
            return received;
        }

        [Fact]
        public void DeviceEventFromTheNativeCallbackArrivesAsItsParsedMessage()
        {
            XnpClientHandler client;
            var onDevice = NewClient(out client);
            var sent = new PrepareComplete_Event(PrepareStatus.Ok,
                new SessionInfo((TU32)42u, (TStringA)"survey", new TArray<SessionClient>()),
                (TStringA)"client-1", StateId.Run,
                new TArray<DeviceHandlerInfo>());

            var received = Deliver(onDevice, client, Message(Header(252, FiMessageType.DeviceEvent, PrepareComplete_Event.Id, RequestStatus.Ok), sent.ToBinaryStream));

            var prepared = Assert.IsType<PrepareComplete_Event>(received);
            Assert.Equal(ParsedStatus.Complete, prepared.Parsed);
            Assert.Equal(PrepareStatus.Ok, prepared.Status);
            Assert.Equal(42u, (uint)prepared.Session.SessionId);
            Assert.Equal("survey", (string)prepared.Session.Description);
            Assert.Equal("client-1", (string)prepared.ClientId);
            Assert.Equal(StateId.Run, prepared.CurrentState);
            Assert.Empty(prepared.Devices);
        }

        [Fact]
        public void MessageKindAndInterfaceIdPickTheMessageClass()
        {
            XnpClientHandler client;
            // The client is created only so the message assembly gets loaded; the returned
            // callback is not needed here.
            NewClient(out client);

            // Interface 252 uses function id 1 for its request, its response and its event.
            Assert.Equal(typeof(Prepare_Request), Header(252, FiMessageType.Request, 1, RequestStatus.Ok).GetDeviceFuncBaseType());
            Assert.Equal(typeof(Prepare_Response), Header(252, FiMessageType.Response, 1, RequestStatus.Ok).GetDeviceFuncBaseType());
            Assert.Equal(typeof(PrepareComplete_Event), Header(252, FiMessageType.DeviceEvent, 1, RequestStatus.Ok).GetDeviceFuncBaseType());
            // The same function id on the battery interface is another event.
            Assert.Equal(typeof(Brimeto.Core.Battery.PowerChanged_Event), Header(96, FiMessageType.DeviceEvent, 1, RequestStatus.Ok).GetDeviceFuncBaseType());
            // A header of kind None resolves to no message class at all.
            Assert.Null(Header(252, FiMessageType.None, 1, RequestStatus.Ok).GetDeviceFuncBaseType());
        }

        [Fact]
        public void StringsArraysAndTimesHaveTheirWireLayoutAndReadBack()
        {
            var stream = new MemoryStream();
            using (var writer = new BinaryWriter(stream))
            {
                new TStringA("Ab").ToBinaryStream(writer);
                new TStringW("Ab\u00e9").ToBinaryStream(writer);
                new TArray<TU16>(new TU16[] { 1, 0x1234 }).ToBinaryStream(writer);
                new TSyncTime(5u, 6u).ToBinaryStream(writer);
            }
            byte[] bytes = stream.ToArray();

            Assert.Equal(new byte[]
            {
                2, 0, 0, 0, 0x41, 0x62,                             // TStringA: byte count, ASCII
                6, 0, 0, 0, 0x41, 0, 0x62, 0, 0xE9, 0,              // TStringW: byte count, UTF-16LE
                2, 0, 0, 0, 1, 0, 0x34, 0x12,                       // TArray<TU16>: item count, items
                5, 0, 0, 0, 6, 0, 0, 0                              // TSyncTime: low, then high
            }, bytes);

            var reader = new BinaryReader(new MemoryStream(bytes));
            TStringA ascii; TStringW wide; TArray<TU16> array; TSyncTime time;
            Globals.UnPack(reader, out ascii);
            Globals.UnPack(reader, out wide);
            Globals.UnPack(reader, out array);
            Globals.UnPack(reader, out time);
            Assert.Equal("Ab", (string)ascii);
            Assert.Equal("Ab\u00e9", (string)wide);
            Assert.Equal(new ushort[] { 1, 0x1234 }, new[] { (ushort)array[0], (ushort)array[1] });
            Assert.Equal(new TSyncTime(5u, 6u), time);
            // Reading back ends exactly at the end of the stream, so neither side adds padding.
            Assert.Equal(reader.BaseStream.Length, reader.BaseStream.Position);
        }

        [Fact]
        public void APrefixedPackedHexStringParsesIntoABlobThatEqualsAndHashesByItsBytes()
        {
            var blob = new TBlob();
            // After the prefix, every two hex digits make one byte.
            blob.ParseString("0x0A0B");
            Assert.Equal(new byte[] { 0x0A, 0x0B }, blob.Data);

            var keys = new System.Collections.Generic.HashSet<TBlob> { new TBlob(new byte[] { 0x0A, 0x0B }) };
            Assert.True(keys.Contains(blob));
            // Two empty blobs still compare equal.
            Assert.True(new TBlob().Equals(new TBlob()));
        }

        [Fact]
        public void BrokenOrFailedIncomingMessagesBecomeErrorEvents()
        {
            XnpClientHandler client;
            var onDevice = NewClient(out client);

            // A payload cut short marks the message Failed, and the client reports a protocol error.
            var full = Message(Header(252, FiMessageType.DeviceEvent, PrepareComplete_Event.Id, RequestStatus.Ok), new PrepareComplete_Event().ToBinaryStream);
            // Dropping the last two bytes makes the payload read run off the end of the stream.
            var cut = new byte[full.Length - 2];
            Array.Copy(full, cut, cut.Length);
            var truncated = new PrepareComplete_Event();
            var reader = new BinaryReader(new MemoryStream(cut));
            // The header is read first so the reader sits at the payload, where the client starts
            // parsing the message.
            new FiHeader().ParseBinaryStream(reader, 1);
            Assert.Throws<EndOfStreamException>(() => truncated.ParseBinaryStream(reader, 1));
            // Parsed is left as Failed even though the parse ended by throwing.
            Assert.Equal(ParsedStatus.Failed, truncated.Parsed);

            // The client does not let the EndOfStreamException escape the callback; it delivers an
            // ErrorEvent instead.
            var broken = Assert.IsType<ErrorEvent>(Deliver(onDevice, client, cut));
            Assert.Equal(RequestStatus.ProtocolError, broken.EventFiHeader.RequestStatus);

            // An event with a failed status carries the device's error code and text instead.
            var failed = Assert.IsType<ErrorEvent>(Deliver(onDevice, client,
                Message(Header(252, FiMessageType.DeviceEvent, PrepareComplete_Event.Id, RequestStatus.Failed), new GenericError((TU8)(byte)9, (TStringA)"busy").ToBinaryStream)));
            // Under a Failed status the payload is read as a GenericError rather than as the
            // message the header names.
            Assert.Equal(RequestStatus.Failed, failed.EventFiHeader.RequestStatus);
            Assert.Equal(9, (byte)failed.ErrorInfo.ErrorCode);
            Assert.Equal("busy", (string)failed.ErrorInfo.ErrorString);
        }

        [Fact]
        public void AWaitWhoseCallbackThrowsLeavesTheHandleFreeForTheNextWait()
        {
            XnpClientHandler client;
            var onDevice = NewClient(out client);
            var handler = new GenericDeviceHandler();
            handler.Initialize(client, 7, (ushort)DeviceAddress, 0u, "device");
            var prepared = Message(Header(252, FiMessageType.DeviceEvent, PrepareComplete_Event.Id, RequestStatus.Ok), new PrepareComplete_Event().ToBinaryStream);
            // The event arrives before either wait starts, so both waits have to find it already
            // received.
            onDevice(DeviceAddress, prepared.Length, prepared);

            IEventData data;
            Assert.Throws<InvalidOperationException>(() => handler.WaitForEvent(7, 2, 100, out data,
                (int count, IEventData received, out bool continueWaiting) => { throw new InvalidOperationException(); }));

            // This wait only succeeds if the wait whose callback threw gave the handle back.
            Assert.True(handler.WaitForEvent(7, 1, 100, out data).IsOk);
        }

        [Fact]
        public void MessagesWithoutAReaderOfTheirOwnReadTheirFieldsThroughTheBase()
        {
            // The serial bytes 0x67, 0x12, 0, 0 read little-endian as 0x1267, which is 4096 + 512
            // + 96 + 7 = 4711.
            byte[] bytes =
            {
                3, 0, 0, 0, 0x31, 0x2E, 0x32,                       // firmware version "1.2"
                4, 0, 0, 0, 0x53, 0, 0x58, 0,                       // instrument name "SX"
                4, 0, 0, 0, 0x53, 0, 0x37, 0,                       // model name "S7"
                7, 0,                                               // model number
                0x67, 0x12, 0, 0                                    // serial number 4711
            };
            var reader = new BinaryReader(new MemoryStream(bytes));
            var info = new GetInstrumentInfo_Response();
            info.ParseBinaryStream(reader, 1);
            Assert.Equal(ParsedStatus.Complete, info.Parsed);
            Assert.Equal("1.2", (string)info.FirmwareVersion);
            Assert.Equal("SX", (string)info.InstrumentName);
            Assert.Equal("S7", (string)info.ModelName);
            Assert.Equal(7, (ushort)info.ModelNumber);
            Assert.Equal(4711u, (uint)info.SerialNumber);
            // All 29 bytes are consumed: 7 + 8 + 8 + 2 + 4, with nothing left over or read past.
            Assert.Equal(bytes.Length, reader.BaseStream.Position);

            // What the response's own ToBinaryStream writes reads back whole.
            var stream = new MemoryStream();
            using (var writer = new BinaryWriter(stream))
            {
                new RegisterClientToDevice_Response((TU16)(ushort)7, (TU32)4711u, (TStringA)"SX-7").ToBinaryStream(writer);
            }
            reader = new BinaryReader(new MemoryStream(stream.ToArray()));
            var registered = new RegisterClientToDevice_Response();
            registered.ParseBinaryStream(reader, 1);
            Assert.Equal(7, (ushort)registered.TargetDeviceAddress);
            Assert.Equal(4711u, (uint)registered.TargetDeviceSerial);
            Assert.Equal("SX-7", (string)registered.TargetDeviceName);
            // The 14 bytes are 2 for the address, 4 for the serial, and 4 for the count plus 4 for
            // "SX-7".
            Assert.Equal(14, reader.BaseStream.Position);
        }

        [Fact]
        public void ARequestWithoutAWriterOfItsOwnWritesItsFieldsInOrder()
        {
            var stream = new MemoryStream();
            using (var writer = new BinaryWriter(stream))
            {
                // Multi-byte fields go little-endian, so 0x0504 becomes 4, 5 and 0x09080706
                // becomes 6, 7, 8, 9. The expected bytes therefore count up from the command's 1.
                new Subscribe_Request(SubscriptionCommand.Start, (TU8)(byte)2, (TU8)(byte)3, (TU16)(ushort)0x0504, (TU32)0x09080706u).ToBinaryStream(writer);
            }

            // Command (a byte enum), subscription, device type, address, serial.
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 }, stream.ToArray());
        }

        [Fact]
        public void ThePinPukCallbackAnswersTheLinksPinAndPukOnceEach()
        {
            // The constructor is skipped, so the only state the callback can rely on is the
            // _linkInfo set below.
            var connection = (Connection)FormatterServices.GetUninitializedObject(typeof(Connection));
            typeof(Connection).GetField("_linkInfo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(connection, new LinkInfo(null, "1234", "87654321"));
            var callback = (PinPukCallback)typeof(Connection).GetMethod("OnPinPukCounterActive", BindingFlags.Instance | BindingFlags.NonPublic).CreateDelegate(typeof(PinPukCallback), connection);

            Assert.Equal("1234", callback(PinPukStatus.PinLocked, 3));
            // Asked again after the instrument refused it: no second try with the same PIN.
            Assert.Null(callback(PinPukStatus.PinLocked, 2));
            // The PUK is answered even though the PIN was already refused, so the two are tracked
            // separately.
            Assert.Equal("87654321", callback(PinPukStatus.PukLocked, 10));
        }
    }
}
