using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Brimeto.Core.Supervisor;
using Brimeto.Core.SupervisorManagement;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Ssi.Connection;
using Brimeto.Types;

namespace Brimeto.Ssi.Driver.XNPCommon
{
    internal partial class Connection
    {
        /// <summary>
        /// Trace events from the client go to the TraceEvent subscribers.
        /// </summary>
        private void Trace(uint traceMask, ushort channel, int traceEventLength, byte[] traceEventBuffer)
        {
            if (this.innerTraceEvent != null)
            {
                this.innerTraceEvent(traceMask, channel, traceEventLength, traceEventBuffer);
            }
        }

        /// <summary>
        /// Keeps the PIN/PUK state and remaining tries the supervisor reports, for
        /// ThrowAuthorizationException, and answers the link's PIN when PIN-locked and its PUK
        /// when PUK-locked, each once in a connect. Asked again after the instrument refused the
        /// code, it answers null, so the locked instrument is reported back as error 28.
        /// </summary>
        private string OnPinPukCounterActive(PinPukStatus status, byte triesRemaining)
        {
            this._pinPukStatus = status;
            this._pinPukCounter = triesRemaining;
            if (status == PinPukStatus.PinLocked && !this._pinGiven)
            {
                this._pinGiven = true;
                return this._linkInfo.Pin;
            }
            if (status == PinPukStatus.PukLocked && !this._pukGiven)
            {
                this._pukGiven = true;
                return this._linkInfo.Puk;
            }
            return null;
        }

        /// <summary>
        /// Server events of the supervisor go to the ServerEvent subscribers, with this Connection
        /// as sender.
        /// </summary>
        private void supervisorHandler_ServerEvent(object sender, Server_Event serverEvent)
        {
            if (this.innerServerEvent != null)
            {
                Task.Run(() => this.innerServerEvent(this, serverEvent));
            }
        }

        /// <summary>
        /// StandbyMode and SwitchOff first send the supervisor to PowerSave or Off; every mode but
        /// NoDisconnect then releases the link.
        /// </summary>
        public void Disconnect(DisconnectMode mode)
        {
            if (mode == DisconnectMode.NoDisconnect)
            {
                return;
            }

            UnsubscribeEvents();
            ReleaseBatteryMonitor();

            if (mode == DisconnectMode.StandbyMode)
            {
                _client.SupervisorHandler.SetState(StateId.PowerSave);
            }
            else if (mode == DisconnectMode.SwitchOff)
            {
                _client.SupervisorHandler.SetState(StateId.Off);
            }

            this._client.Disconnect();
        }

        /// <summary>
        /// Sets the radio channels and server channel, applied when the current connection closes.
        /// </summary>
        public void SetChannelRange(int serverChannel, RadioFrequency freq, IEnumerable<int> channels)
        {
            SetChannelRange_Request request = new SetChannelRange_Request(freq,
                new TArray<TU16>(channels.Select(channel => (TU16)(ushort)channel).ToArray()), (TU16)(ushort)serverChannel);
            SetChannelRange_Response response;

            this.SendRequest(request, _client.SupervisorHandler, out response);
            ApplyAtCurrentConnectionClose();
        }
    }
}
