using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// A handler for one device behind the XNP client.
    /// </summary>
    internal interface IXnpDeviceHandler
    {
        IRequestInfo SendRequest<TResponse>(IRequestData requestData, out TResponse responseData)
            where TResponse : class, IResponseData;
    }

    /// <summary>
    /// The handler for the instrument's supervisor.
    /// </summary>
    internal interface IXnpSupervisorDeviceHandler
    {
    }

    /// <summary>
    /// What device handlers use of the client.
    /// </summary>
    internal interface IXnpClientInternal
    {
        event XnpDeviceEventHandler DeviceEvent;

        IRequestInfo SendRequest(IRequestData requestData, int handle, uint deviceAddress, out IResponseData responseData);

        IRequestInfo SendEvent(IEventData eventData, int handle, uint deviceAddress);
    }

    /// <summary>
    /// The XNP client.
    /// </summary>
    internal interface IXnpClientBase
    {
    }

    /// <summary>
    /// The XNP client of a driver.
    /// </summary>
    internal interface IXnpClient
    {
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
