using Brimeto.Core.CommonTypes;
using Brimeto.Core.Supervisor;
using Brimeto.Core.SupervisorManagement;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// An FI event from a device, with its header.
    /// </summary>
    internal delegate void XnpFiEventHandler(object sender, FiHeader fiHeader, IEventData eventData);

    /// <summary>
    /// Called for each event a WaitForEvent sees; clearing continueWaiting ends the wait.
    /// </summary>
    internal delegate void EventReceivedCallback(int count, IEventData eventData, out bool continueWaiting);

    /// <summary>
    /// Decides whether an event counts for a SendRequestAndWaitForFiEvent.
    /// </summary>
    internal delegate bool EventValidationDelegate(object sender, FiHeader fiHeader, IEventData eventData);

    /// <summary>
    /// A message from a device address, as the client received it.
    /// </summary>
    internal delegate void XnpDeviceEventHandler(uint deviceAddress, FiHeader fiHeader, DeviceFuncBase funcData);

    /// <summary>
    /// The connection state changed.
    /// </summary>
    internal delegate void XnpConnectionEventHandler(object sender, XnpConnectionInfo connectionInfo);

    /// <summary>
    /// Raw bytes sent or received by the client.
    /// </summary>
    internal delegate void XnpTrafficCallback(int length, byte[] data);

    /// <summary>
    /// Answers the supervisor's seed with the unlock code for the access level.
    /// </summary>
    internal delegate uint AccessLevelCallback(InstrumentAccessLevel accessLevel, uint seed);

    /// <summary>
    /// Asks for the PIN or PUK; returns the code, or null or empty to skip.
    /// </summary>
    internal delegate string PinPukCallback(PinPukStatus status, byte triesRemaining);

    /// <summary>
    /// The supervisor sent a network event.
    /// </summary>
    internal delegate void XnpNetworkEventHandler(object sender, Network_Event networkEvent);

    /// <summary>
    /// The supervisor sent a server event.
    /// </summary>
    internal delegate void XnpServerEventHandler(object sender, Server_Event serverEvent);

    /// <summary>
    /// The supervisor sent a state change event.
    /// </summary>
    internal delegate void XnpStateChangeEventHandler(object sender, StateChange_Event stateChangeEvent);

    /// <summary>
    /// The supervisor sent a session event.
    /// </summary>
    internal delegate void XnpSessionEventHandler(object sender, Session_Event sessionEvent);

    /// <summary>
    /// The supervisor sent a device state change event.
    /// </summary>
    internal delegate void XnpDeviceStateChangeEventHandler(object sender, DeviceStateChange_Event deviceStateChangeEvent);
}
