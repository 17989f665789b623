/*
 * Adapts one cached AccessPoint to the generic WifiDevice base and publishes its state as
 * WifiConnectionStatus values. State changes arrive through the access point's status event. A
 * one-second timer refreshes IP address, signal strength and bit rate while the update rate is
 * Rate1Hz. Connect gathers a key if one is needed, builds an AuthRequest and hands it to the
 * access point, with a flag set so that link events do not override the state meanwhile. A failure
 * while reading the access point is written to the console and reported as Disconnected.
 */
using System;
using System.Timers;
using Brimeto.CoreServices;
using Brimeto.Zenlelix.IO.Internal;

namespace Brimeto.Zenlelix.IO.Win32.WifiInternal
{
    internal class WifiDevice : Internal.WifiDevice
    {
        private readonly AccessPoint _ap;

        private bool _connecting;
        private UpdateRate _connectionStatusUpdateRate;

        /// <summary>
        /// The timer ticks every 1000 ms but is only started when the rate is set to Rate1Hz.
        /// </summary>
        private readonly Timer _conStatusTimer = new Timer(1000);
        /// <summary>
        /// The password is kept once it has been obtained, so later Connect calls reuse it without
        /// asking again.
        /// </summary>
        protected string Password = string.Empty;


        internal WifiDevice(AccessPoint ap) : base(ap.ConnectionName)
        {
            _ap = ap;
            _connectionStatusUpdateRate = UpdateRate.Inactive;

            // The starting state prefers Connected, then ConnectedButLinkedDown, then
            // Disconnected.
            ConnectionState state = ap.IsConnected ? ConnectionState.Connected :
                ap.IsConnectedOrLinkedDown ? ConnectionState.ConnectedButLinkedDown : ConnectionState.Disconnected;
            UpdateConnectionStatus(state);

            _conStatusTimer.Elapsed += ConStatusTimerOnElapsed;

            _ap.ConnectionStatusChanged += AccessPointOnConnectionStatusChanged;
        }

        /// <summary>
        /// Stops and releases the timer when the device is finalized.
        /// </summary>
        ~WifiDevice()
        {
            _conStatusTimer.Stop();
            _conStatusTimer.Close();
        }

        private void ConStatusTimerOnElapsed(object sender, ElapsedEventArgs e)
        {
            if (_connectionStatusUpdateRate != UpdateRate.Inactive)
                UpdateConnectionDetails();
        }

        public override UpdateRate ConnectionStatusUpdateRate
        {
            get { return _connectionStatusUpdateRate; }
            // Any value other than Rate1Hz stops the timer, including Inactive.
            set
            {
                _connectionStatusUpdateRate = value;
                if (value == UpdateRate.Rate1Hz)
                    _conStatusTimer.Start();
                else
                    _conStatusTimer.Stop();
            }
        }

        private void UpdateConnectionStatus(ConnectionState state)
        {
            try
            {
                ConnectionStatus = new WifiConnectionStatus(state,
                    _ap.ConnectedIP, _ap.RSSI, _ap.BitsPerSecond);
                // Assigning the rate to itself re-runs the setter, so after each status change the
                // timer is started or stopped to match the current rate.
                ConnectionStatusUpdateRate = ConnectionStatusUpdateRate;
            }

            catch (Exception exception)
            {
                Console.WriteLine("Error while accessing NetworkInterface:" + exception);
                ConnectionStatus = new WifiConnectionStatus(ConnectionState.Disconnected);
                ConnectionStatusUpdateRate = ConnectionStatusUpdateRate;
            }
        }

        private void UpdateConnectionDetails()
        {
            try
            {
                // Unlike UpdateConnectionStatus, this takes the state from the access point itself
                // rather than from the caller, and it leaves the timer as it is.
                ConnectionStatus = new WifiConnectionStatus(_ap.CurrentState,
                    _ap.ConnectedIP, _ap.RSSI, _ap.BitsPerSecond);
            }
            catch (Exception exception)
            {
                Console.WriteLine("Error while accessing NetworkInterface:" + exception);
                ConnectionStatus = new WifiConnectionStatus(ConnectionState.Disconnected);
            }
        }

        public override Encryption Encryption => _ap.Encryption;

        public override void Connect(ApplicationDoEvents doEventsDelegate, Func<string> requestkey)
        {
            // While this flag is set, PossibleLinkUp, PossibleLinkDown and Connected events leave
            // the state unchanged.
            _connecting = true;
            try
            {
                // A key is requested only for an encrypted network with no stored password. A
                // supplied delegate takes precedence over the base class's RequestKey.
                if (_ap.Encryption != Encryption.NoEncryption && string.IsNullOrEmpty(Password))
                {
                    Password = requestkey == null ? RequestKey() : requestkey.Invoke();
                }
                var authRequest = new AuthRequest(_ap)
                {
                    Password = Password
                };
                _ap.Connect(authRequest, doEventsDelegate, true);
            }
            finally
            {
                // This block runs even when connecting throws, so the flag is always cleared and
                // the status is re-read from the access point.
                _connecting = false;
                UpdateConnectionDetails();
            }
        }

        public override void Disconnect()
        {
            _ap.Disconnect();
        }


        private void AccessPointOnConnectionStatusChanged(object sender, WiFi.WifiStatusEventArgs e)
        {
            try
            {
                switch (e.NewStatus)
                {
                    case WiFi.WifiStatus.Disconnecting:
                        UpdateConnectionStatus(ConnectionState.Disconnecting);
                        break;

                    case WiFi.WifiStatus.Disconnected:
                        UpdateConnectionStatus(ConnectionState.Disconnected);
                        break;

                    case WiFi.WifiStatus.Connecting:
                        UpdateConnectionStatus(ConnectionState.Connecting);
                        break;

                    case WiFi.WifiStatus.SignalQualityChange:
                    case WiFi.WifiStatus.BpsChange:
                    {
                        // The details are refreshed first so that the linked-down check below sees
                        // the access point's latest state.
                        UpdateConnectionDetails();

                        // A link reported as down is promoted to Connected once the access point
                        // says it is connected again.
                        if (ConnectionStatus.ConnectionState == ConnectionState.ConnectedButLinkedDown && _ap.IsConnected)
                        {
                            UpdateConnectionStatus(ConnectionState.Connected);
                        }
                        break;
                    }

                    case WiFi.WifiStatus.PossibleLinkUp:
                    case WiFi.WifiStatus.PossibleLinkDown:
                    case WiFi.WifiStatus.Connected:
                    {
                        // we are connecting/got connected. do not change the state and let the caller manage that
                        if (_connecting)
                            return;

                        // Uses the same order of precedence as the constructor.
                        ConnectionState state = _ap.IsConnected ? ConnectionState.Connected :
                            _ap.IsConnectedOrLinkedDown ? ConnectionState.ConnectedButLinkedDown : ConnectionState.Disconnected;
                        UpdateConnectionStatus(state);
                        break;
                    }

                    case WiFi.WifiStatus.OutOfRange:
                        // The access point raises OutOfRange after an update no longer lists its
                        // SSID.
                        UpdateConnectionStatus(ConnectionState.OutOfRange);
                        break;
                }

            }
            catch (Exception exception)
            {
                Console.WriteLine("Error while accessing NetworkInterface:" + exception);
                UpdateConnectionStatus(ConnectionState.Disconnected);
            }
        }
    }
}
