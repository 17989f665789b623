using Brimeto.Core.CommonTypes;
using Brimeto.Core.Supervisor;
using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// A handler for one device behind the XNP client.
    /// </summary>
    internal interface IXnpDeviceHandler
    {
        /// <summary>
        /// The name of the device.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The device type.
        /// </summary>
        byte ActorType { get; }

        /// <summary>
        /// The address of the device.
        /// </summary>
        ushort Address { get; }

        /// <summary>
        /// The serial number of the device.
        /// </summary>
        uint SerialNumber { get; }

        /// <summary>
        /// Raised for each FI event from the device.
        /// </summary>
        event XnpFiEventHandler FiEvent;

        IRequestInfo SendRequest<TResponse>(IRequestData requestData, out TResponse responseData)
            where TResponse : class, IResponseData;

        IRequestInfo SendEvent(IEventData eventData);

        IRequestInfo WaitForFiEvent<TEvent>(int timeout, out TEvent eventData);

        IRequestInfo SendRequestAndWaitForFiEvent<TResponse, TEvent>(IRequestData requestData, int timeoutMs,
                                                                     out TResponse responseData, out TEvent receivedEvent)
            where TResponse : class, IResponseData
            where TEvent : DeviceEvent;
    }

    /// <summary>
    /// The handler for the instrument's supervisor.
    /// </summary>
    internal interface IXnpSupervisorDeviceHandler : IXnpDeviceHandler
    {
        /// <summary>
        /// Raised for each server event of the supervisor.
        /// </summary>
        event XnpServerEventHandler ServerEvent;

        IRequestInfo GetDeviceInfo(out GetDeviceInfo_Response responseData);

        IRequestInfo RegisterClientToDevice<TDeviceHandler>(byte deviceActorType, ushort deviceAddress, uint deviceSerialNumber, out TDeviceHandler deviceHandler)
            where TDeviceHandler : class, IXnpDeviceHandler, new();

        IRequestInfo UnregisterClientFromDevice(IXnpDeviceHandler deviceHandler);

        IRequestInfo SetState(StateId targetState);

        IRequestInfo GetUnlockAccessCode(InstrumentAccessLevel accessLevel, out uint code);

        IRequestInfo UnlockAccessLevel(InstrumentAccessLevel accessLevel, uint key);

        IRequestInfo GetSessionInfo(out SessionInfo sessionInfo);

        IRequestInfo UnlockPinPuk(PinPukCallback pinPukCallback);
    }

    /// <summary>
    /// What device handlers use of the client.
    /// </summary>
    internal interface IXnpClientInternal
    {
        event XnpDeviceEventHandler DeviceEvent;

        IRequestInfo SendRequest(IRequestData requestData, int handle, uint deviceAddress, out IResponseData responseData);

        IRequestInfo SendEvent(IEventData eventData, int handle, uint deviceAddress);

        IRequestInfo SetupConnectionToDevice(uint deviceAddress);

        IRequestInfo RemoveConnectionToDevice(uint deviceAddress);
    }

    /// <summary>
    /// The XNP client.
    /// </summary>
    internal interface IXnpClientBase
    {
        /// <summary>
        /// The client's name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The client's address.
        /// </summary>
        ushort Address { get; }
    }

    /// <summary>
    /// The XNP client of a driver.
    /// </summary>
    internal interface IXnpClient
    {
        /// <summary>
        /// The handler of the instrument's supervisor.
        /// </summary>
        IXnpSupervisorDeviceHandler SupervisorHandler { get; }

        IRequestInfo JoinSession(uint sessionId, uint sessionTimeout);
    }

    /// <summary>
    /// The XNP client of a user application.
    /// </summary>
    internal interface IXnpClientUser
    {
    }

    /// <summary>
    /// Debug access to the client.
    /// </summary>
    internal interface IXnpClientDebug
    {
    }

    /// <summary>
    /// Protocol access to the client.
    /// </summary>
    internal interface IXnpClientProtocolHandler
    {
    }

    /// <summary>
    /// Test access to the client.
    /// </summary>
    internal interface IXnpClientTest
    {
    }

    /// <summary>
    /// Traffic access to the client.
    /// </summary>
    internal interface IXnpTraffic
    {
    }
}
