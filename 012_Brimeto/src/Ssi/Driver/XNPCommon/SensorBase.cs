/*
 * Runs one sensor's XNP link to an instrument and tracks its connection state. Connect turns
 * connection settings into radio or TCP/IP link info, moves the state through Connecting to
 * Connected, and DoConnect reports any broken capabilities right away. Handlers wired by
 * InitXnpConnection turn link events into log output, error events and state changes. When a
 * connected link goes down, the last battery status decides between Disconnected and
 * RemoteStandby, and standby starts a background wait that calls OnLinkReestablished once the link
 * returns. CommandBegin and CommandEnd bracket each command with a busy flag so only one command
 * runs at a time.
 */
namespace Brimeto.Ssi.Driver.XNPCommon
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.IO;
	using System.Linq;
	using System.Net;
	using System.Threading.Tasks;
	using Brimeto.Core.Battery;
	using Brimeto.Core.CommonTypes;
	using Brimeto.Core.Supervisor;
	using Brimeto.Core.XnpProtocol;
	using Brimeto.Ssi.Connection;
	using Brimeto.Ssi.DriverCommon;
	using Brimeto.Ssi.DriverCommon.Connection;
	using Brimeto.Types;
	using Brimeto.Xnp.Wrapper;
	using Brimeto.Xnp.XnpClient.Interop;
	using SsiConnection = Brimeto.Ssi.Connection;
	using string_t = Brimeto.Types.TStringA;

	internal abstract partial class SensorBase<TWelvotroInstrument, TCapabilityId> : Brimeto.Ssi.DriverCommon.SensorBase where TWelvotroInstrument : WelvotroInstrument
	{
		/// <summary>
		/// GetInterface and the List methods read these interfaces, and Dispose clears them.
		/// </summary>
		protected readonly List<ISsiInterface> Interfaces = new List<ISsiInterface>();
		/// <summary>
		/// One callback serves every connect attempt: Connect resets it, and CancelConnect requests
		/// cancellation on it.
		/// </summary>
		private readonly ProgressCallback _connectCallback = new ProgressCallback();
		private readonly DriverBase _driver;
		/// <summary>
		/// _logCommand holds the command name given to the latest CommandBegin and _occupiedCommand
		/// the one before it; CheckOccupied uses both in its busy message.
		/// </summary>
		private string _logCommand;
		private string _occupiedCommand;
		readonly DriverCommon.Logger _logger;
		/// <summary>
		/// Set by the first traffic event seen while logging is enabled, so the link protocol is
		/// written to the log once.
		/// </summary>
		private bool _protocolLogged;
		private Connection _xnpConnection;
		/// <summary>
		/// Written under the lock in CheckOccupied and CommandEnd.
		/// </summary>
		private bool _inCommand;
		private TWelvotroInstrument _instrument;

		protected SensorBase(DriverBase driver)
		{
			_driver = driver;
			_logger = new DriverCommon.Logger(driver.LicenseName);
			_protocolLogged = false;
		}

        /// <summary>
        /// Destructor.
        /// </summary>
        ~SensorBase()
        {
            base.Dispose();
        }

		/// <summary>
		/// Runs after the link comes back from remote standby; returning true stops RetryRecover
		/// from calling it again.
		/// </summary>
		protected abstract bool OnLinkReestablished();

		public Connection XnpConnection
		{
			get { return _xnpConnection; }
			protected set { _xnpConnection = value; }
		}

		private bool InCommand
		{
			get { return _inCommand; }
			set { _inCommand = value; }
		}

		public TWelvotroInstrument Instrument
		{
			get { return _instrument; }
			protected set { _instrument = value; }
		}

		protected override DriverCommon.Logger Logger
		{
			get { return _logger; }
		}

        #region initialization methods

        /// <summary>
        /// Do all needed initializations of XnpConnection.
        /// </summary>
        protected void InitXnpConnection()
		{
			// XnpConnection must already be assigned, because each subscription dereferences it.
			XnpConnection.ConnectionEvent += XnpConnection_ConnectionEvent;
			XnpConnection.ServerEvent += XnpConnection_ServerEvent;
			XnpConnection.SensorError += XnpConnection_SensorError;
			XnpConnection.TrafficEvent += XnpConnection_TrafficEvent;
			XnpConnection.TraceEvent += XnpConnection_TraceEvent;
			XnpConnection.IsTraceActiveEvent += XnpConnection_IsTraceActiveEvent;
		}

		private bool XnpConnection_IsTraceActiveEvent(uint traceMask, ushort channel)
		{
			// Trace events are requested from the XNP client only while the logger is enabled.
			return Logger.Enabled();
		}

		private void XnpConnection_TraceEvent(uint traceMask, ushort channel, int traceEventLength, byte[] traceEventBuffer)
		{
			var traceEvent = new Trace_Event();
			{
				var binaryReader = new BinaryReader(new MemoryStream(traceEventBuffer));
				traceEvent.ParseBinaryStream(binaryReader, 1);
			}

			// Data type 21 is read as a string_t and logged; any other type logs only the mask and
			// channel.
			if (traceEvent.TraceHeader.DataTypeId == 21)
			{
				var traceData = new string_t();
				traceData.ParseBinaryStream(new BinaryReader(new MemoryStream(traceEvent.TraceData.Data)), 1);

				Logger.Debug("SX10 Trace", "{0}| {1}| {2}", traceMask, channel, traceData);
			}
			else
			{
				Logger.Debug("SX10 Trace", "{0}| {1}| Non-string data.", traceMask, channel);
			}
		}

		private void XnpConnection_TrafficEvent(int bufferLength, byte[] xnpBuffer)
		{
			if (Logger.Enabled())
			{
				if (!_protocolLogged)
				{
					string linkProtocol = XnpConnection.GetLinkProtocol();
					Logger.Info("SX10 LOG", "XNP protocol [{0}]", linkProtocol);
					_protocolLogged = true;
				}
				// Buffers over 512 bytes are logged cut to their first 512 bytes under "XNP(T)".
				// For example, an 800-byte buffer logs 512 bytes as "XNP(T)", and a 300-byte
				// buffer logs all 300 as "XNP". The last argument is true when the byte at index 1
				// is 1 or 4.
				Logger.Traffic(bufferLength > 512 ? "XNP(T)" : "XNP", xnpBuffer, bufferLength > 512 ? 512 : bufferLength,
                    xnpBuffer[1] == 1 || xnpBuffer[1] == 4);
			}
		}

		private void XnpConnection_SensorError(SsiException ssiException)
		{
			OnErrorOccurred(new SensorErrorEventArgs(this, ssiException));
		}

		private void XnpConnection_ServerEvent(object sender, Server_Event serverEvent)
		{
			// Only CapabilitiesChanged is handled, and only while Connected: capabilities are
			// reloaded and broken ones reported. Errors are raised as events, not rethrown, and
			// non-SSI exceptions are wrapped in an SsiException.
			if (serverEvent.Reason == ServerEventReason.CapabilitiesChanged)
			{
				try
				{
					if (ConnectionState == SsiConnection.ConnectionState.Connected)
					{
						XnpConnection.LoadCapabilitiesEx();
						WriteErrorLog();
					}
				}
				catch (SsiException ssiException)
				{
					OnErrorOccurred(new SensorErrorEventArgs(this, ssiException));
				}
				catch (Exception exception)
				{
					OnErrorOccurred(new SensorErrorEventArgs(this,
						new SsiException("Error while reacting on Changing Capabilities.", exception: exception)));
				}
			}
		}

		private void XnpConnection_ConnectionEvent(object sender, XnpConnectionInfo info)
		{
			// From Connected, a Disconnected event ends the connection, and LinkDown lets
			// GetNewConnectionState decide. From RemoteStandby, Disconnected or Connected is
			// copied over directly. In every other state (Connecting, Busy, Disconnected) link
			// events are ignored, because Connect and Disconnect set those states themselves.
			SsiConnection.ConnectionState oldConnectionState = ConnectionState;
			if (oldConnectionState == SsiConnection.ConnectionState.Connected)
			{
					XnpConnectionState xnpConnectionState = info.ConnectionState;
					if (xnpConnectionState == XnpConnectionState.Disconnected)
					{
						ConnectionState = SsiConnection.ConnectionState.Disconnected;
					}
					else if (xnpConnectionState == XnpConnectionState.LinkDown)
					{
						SsiConnection.ConnectionState newConnectionState = GetNewConnectionState();
						ConnectionState = newConnectionState;
						if (newConnectionState == SsiConnection.ConnectionState.RemoteStandby)
						{
							// The wait runs on a separate task because it finishes only when this
							// same handler processes a later link event; blocking here would stop
							// that event from being handled.
							Task.Run(() => ResumeFromRemoteStandby());
						}
					}
			}
			else if (oldConnectionState == SsiConnection.ConnectionState.RemoteStandby)
			{
				XnpConnectionState xnpConnectionState = info.ConnectionState;
				if (xnpConnectionState == XnpConnectionState.Disconnected)
				{
					ConnectionState = SsiConnection.ConnectionState.Disconnected;
				}
				else if (xnpConnectionState == XnpConnectionState.Connected)
				{
					ConnectionState = SsiConnection.ConnectionState.Connected;
				}
			}
		}

		/// <summary>
		/// The XNP client brings the link back by itself, and the link event above then sets
		/// Connected. This waits for that and lets the sensor restore its state; a disconnect ends
		/// the wait without it.
		/// </summary>
		private void ResumeFromRemoteStandby()
		{
			// There is no timeout, so any change of state ends the spin, not just reconnection.
			System.Threading.SpinWait.SpinUntil(() => ConnectionState != SsiConnection.ConnectionState.RemoteStandby);
			if (ConnectionState == SsiConnection.ConnectionState.Connected)
			{
				// OnLinkReestablished gets at most three attempts.
				RetryRecover(3, OnLinkReestablished);
			}
		}

		/// <summary>
		/// Gets new ConnectionState.
		/// </summary>
		/// <returns></returns>
		private SsiConnection.ConnectionState GetNewConnectionState()
		{
			// The checks run in a fixed order. With no battery status the state stays as it is, so
			// a LinkDown with no status leaves the sensor Connected. Bit mask 4 is tested before
			// the power-off and heat flags, so standby wins when both are set. Any of those three
			// flags gives Disconnected, and no flag at all gives RemoteStandby.
			if (Instrument.LastBatteryStatus == null)
			{
				return ConnectionState;
			}

			if (ConnectionState == SsiConnection.ConnectionState.Busy)
			{
				return SsiConnection.ConnectionState.Busy;
			}

			if (((uint)Instrument.LastBatteryStatus.BatteryFlag & 4) == 4)
			{
				return SsiConnection.ConnectionState.RemoteStandby;
			}

			if ((Instrument.LastBatteryStatus.BatteryFlag & Flag.SoftwarePowerOff) == Flag.SoftwarePowerOff)
			{
				return SsiConnection.ConnectionState.Disconnected;
			}

			if ((Instrument.LastBatteryStatus.BatteryFlag & Flag.SystemHeatCritical) == Flag.SystemHeatCritical)
			{
				return SsiConnection.ConnectionState.Disconnected;
			}

			if ((Instrument.LastBatteryStatus.BatteryFlag & Flag.ButtonPowerOff) == Flag.ButtonPowerOff)
			{
				return SsiConnection.ConnectionState.Disconnected;
			}

			return SsiConnection.ConnectionState.RemoteStandby;
		}

		public void FireSensorError(ErrorEvent errorEvent)
		{
			// The driver builds the exception from the request status, the error info and the
			// instrument's root causes.
			var ssiException = _driver.MapToException(errorEvent.EventFiHeader.RequestStatus, errorEvent.ErrorInfo, Instrument.GetRootCause());
			FireSensorError(ssiException);
		}

		public void FireSensorError(SsiException exception)
		{
			var args = new SensorErrorEventArgs(this, exception);
			OnErrorOccurred(args);
		}

		#endregion

		#region Other command methods

		/// <summary>
		/// Checks flag and sets if not set. If CheckOccupied failed then throw an exception with sensor is busy state and the command who occupied and the current command.
		/// </summary>
		/// <param name="command">Specific command string for the error message.</param>
		public void CommandBegin(string command)
		{
			// CheckConnected runs first, so a disconnected sensor throws NotConnectedException and
			// the stored names are not touched. The names are shifted before the busy check, so a
			// call for B while A runs fails with "Executing operation 'B' failed because 'A' is
			// executing". Every successful CommandBegin needs a matching CommandEnd; otherwise
			// every later command and Disconnect throws SensorBusyException.
			CheckConnected();
			_occupiedCommand = _logCommand;
			_logCommand = command;
			CheckOccupied();
		}

		private void CheckOccupied()
		{
			// The lock makes test-and-set a single step, so two threads calling CommandBegin
			// cannot both get through.
			lock (this)
			{
				if (InCommand)
				{
					if (!string.IsNullOrEmpty(_logCommand))
					{
						if (!string.IsNullOrEmpty(_occupiedCommand))
						{
							// The detailed message is used only when both command names are
							// non-empty; otherwise a plain SensorBusyException is thrown.
							throw new SensorBusyException(string.Format("Executing operation '{0}' failed because '{1}' is executing.", _logCommand, _occupiedCommand));
						}
					}
					throw new SensorBusyException();
				}
				InCommand = true; //instrument is now occupied by sensor
			}
		}

		public void CheckConnected()
		{
			if (ConnectionState != SsiConnection.ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
		}

		/// <summary>
		/// Release occupied mark.
		/// </summary>
		public void CommandEnd()
		{
			lock (this)
			{
				InCommand = false; //release occupied mark
			}
		}

		public override IEnumerable<ConnectionType> ListSupportedConnectionTypes()
		{
			return _driver.ListAllConnectionTypes();
		}
		

		public override IEnumerable<DisconnectMode> ListSupportedDisconnectModes()
		{
			return _driver.ListAllDisconnectModes();
		}

		public override IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType connectionType)
		{
			return _driver.ListAllConnectionParameterTypes(connectionType).ToArray();
		}

		public override IConnectionParameter CreateConnectionParameter(ConnectionParameterType connectionParameterType)
		{
			switch (connectionParameterType)
			{
				case ConnectionParameterType.IPSettings:
					// The IP defaults come from the XNP TCP link defaults.
					var defaultRemoteIpEndpoint = XnpTcpLinkInfo.DefaultRemoteIPEndpoint;
					return new ConnectionParameterIPSettings
					{
						Host = defaultRemoteIpEndpoint.Address.ToString(),
						Port = defaultRemoteIpEndpoint.Port,
					};
				
				case ConnectionParameterType.SerialSettings:
					// Serial port 1 becomes "COM1" when Connect builds the radio link.
					return new ConnectionParameterSerialSettings { Port = 1 };
				
				case ConnectionParameterType.Radio:
					// The radio defaults are channel 1 and network 1, with allowed ranges 0 to 63
					// for channels and 0 to 255 for network ids.
					return new ConnectionParameterRadioCommonSettings
					{
						Channel = 1,
						NetworkId = 1,
						ChannelMaximum = 63,
						ChannelMinimum = 0,
						NetworkIdMaximum = 255,
						NetworkIdMinimum = 0
					};
				
				case ConnectionParameterType.Pin:
					return new ConnectionParameterPin();
				
				case ConnectionParameterType.Puk:
					return new ConnectionParameterPuk();
				
				case ConnectionParameterType.WifiSettings:
					return new ConnectionParameterWifiSettings();
				
				case ConnectionParameterType.ClassicBluetoothSettings:
					return new ConnectionParameterBluetoothSocketSettings();
				
				case ConnectionParameterType.USBSettings:
					return new ConnectionParameterUSBSettings();
				
				default:
					throw new ArgumentException("Unsupported connection parameter type", "connectionParameterType");
			}
		}

		public override void Connect(ConnectionSettings connectionSettings)
		{
			if (connectionSettings == null)
			{
				throw new ArgumentNullException("connectionSettings");
			}

			// Connecting from any state other than Disconnected is allowed only when the XNP
			// connection reports that it was restarted.
			if (ConnectionState != SsiConnection.ConnectionState.Disconnected)
			{
				if (!XnpConnection.IsConnectionRestarted)
				{
					throw new AlreadyConnectedException("Can't connect because already connected!");
				}
			}
			// Resetting clears a cancellation left from an earlier attempt, so it cannot abort
			// this one.
			_connectCallback.Reset();

			ConnectionSettings = connectionSettings;
			var connectionType = connectionSettings.ConnectionType;
			var localIpEndpoint = XnpTcpLinkInfo.DefaultLocalIPEndpoint;

			LinkInfo linkInfo;

			// Each missing parameter falls back to the default from CreateConnectionParameter; for
			// example, with no PIN parameter, the PIN is read from a fresh ConnectionParameterPin.
			var pin = connectionSettings.GetParameter<IConnectionParameterPin>() ?? (IConnectionParameterPin)CreateConnectionParameter(ConnectionParameterType.Pin);
			string pinCode = pin.Pin;

			var puk = connectionSettings.GetParameter<IConnectionParameterPuk>() ?? (IConnectionParameterPuk)CreateConnectionParameter(ConnectionParameterType.Puk);
			string pukCode = puk.Puk;

			if (connectionType == ConnectionType.Radio)
			{
				var serialSettings = connectionSettings.GetParameter<IConnectionParameterSerialSettings>() ?? (IConnectionParameterSerialSettings)CreateConnectionParameter(ConnectionParameterType.SerialSettings);
				string comPort = string.Format("COM{0}", serialSettings.Port);

				var radioSettings = connectionSettings.GetParameter<IConnectionParameterRadioCommonSettings>() ?? (IConnectionParameterRadioCommonSettings)CreateConnectionParameter(ConnectionParameterType.Radio);
				// Convert throws OverflowException for values outside the target type, such as
				// channel 200 or network id 300. This happens before the state changes, so the
				// state stays as it was.
				sbyte channel = Convert.ToSByte(radioSettings.Channel);
				byte networkId = Convert.ToByte(radioSettings.NetworkId);

                // The carrier detect line is DCD, or RING when IsRunningOnYuma2 returns true.
                var carrierDetect = XnpCirronetLinkInfo.CarrierDetect.DCD;

                if (BrimetoRt71GApi.IsRunningOnYuma2())
                {
                    carrierDetect = XnpCirronetLinkInfo.CarrierDetect.RING;
                }

				linkInfo = new LinkInfo(new XnpCirronetLinkInfo(comPort, channel, networkId, carrierDetect), pinCode, pukCode);
			}
			else if (connectionType == ConnectionType.TcpIp || connectionType == ConnectionType.TcpIpWifi)
			{
				var ipSettings = connectionSettings.GetParameter<IConnectionParameterIPSettings>() ?? (IConnectionParameterIPSettings)CreateConnectionParameter(ConnectionParameterType.IPSettings);

				// IPAddress.Parse accepts only address literals; a host name throws
				// FormatException before any state change.
				var remoteIpEndpoint = new IPEndPoint(IPAddress.Parse(ipSettings.Host), ipSettings.Port);
				linkInfo = new LinkInfo(new XnpTcpLinkInfo(localIpEndpoint, remoteIpEndpoint), pinCode, pukCode);
			}
			else
			{
				throw new ArgumentException("Unknown or unsupported connection type!", "connectionSettings");
			}

			try
			{
				// A cancellation requested before the attempt throws without connecting. A
				// cancellation requested during DoConnect releases the link and then throws. The
				// catch below turns any failure into Disconnected and rethrows it.
				_connectCallback.ThrowIfCanceled();
				ConnectionState = SsiConnection.ConnectionState.Connecting;
				DoConnect(linkInfo, _connectCallback);
				if (_connectCallback.IsCancelationRequested)
				{
					DoDisconnect(DisconnectMode.ReleaseLink);
					_connectCallback.ThrowIfCanceled();
				}
				ConnectionState = SsiConnection.ConnectionState.Connected;
			}
			catch
			{
				ConnectionState = SsiConnection.ConnectionState.Disconnected;
				throw;
			}
		}

		public T GetInterfaceInternal<T>() where T : ISsiInterface
		{
			// Returns the first interface assignable to T, or null when there is none.
			return this.Interfaces.OfType<T>().FirstOrDefault();
		}

		#endregion

		#region Methods

		#region ISensor members

		
		public override T GetInterface<T>()
		{
			// Unlike GetInterfaceInternal, this requires a Connected state.
			CheckConnected();
			return GetInterfaceInternal<T>();
		}
		
		public override IEnumerable<InterfaceType> ListSupportedInterfaceTypes()
		{
			return this.Interfaces.Select(interf => interf.InterfaceType);
		}

		public override IEnumerable<InterfaceType> ListLicensedInterfaceTypes()
		{
			foreach (ISsiInterface ssiInterface in this.Interfaces)
			{
				yield return ssiInterface.InterfaceType;
			}
		}

		public override void CancelConnect()
		{
			// Cancellation is requested only while connecting; in any other state the call does
			// nothing.
			if (this.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connecting)
			{
				return;
			}
			_connectCallback.RequestCancelation();
		}

		public override void Disconnect(DisconnectMode disconnectMode)
		{
			// Disconnecting is refused while a command runs, allowed only from Connected or
			// RemoteStandby, and needs a supported mode. The state is Busy during DoDisconnect;
			// StandbyMode then ends in RemoteStandby and any other mode in Disconnected. On
			// failure the state is set to Connected and the exception propagates.
			if (InCommand)
			{
				throw new SensorBusyException();
			}
			if (this.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected && ConnectionState != SsiConnection.ConnectionState.RemoteStandby)
			{
				throw new NotConnectedException();
			}
			if (!IsSupported(disconnectMode))
			{
				throw new NotSupportedModeException(string.Format("DisconnectMode: {0} not supported.", disconnectMode));
			}				
			try
			{
				ConnectionState = Brimeto.Ssi.Connection.ConnectionState.Busy;
				DoDisconnect(disconnectMode);
				ConnectionState = disconnectMode == DisconnectMode.StandbyMode ? SsiConnection.ConnectionState.RemoteStandby : Brimeto.Ssi.Connection.ConnectionState.Disconnected;
			
			}
			catch
			{
				ConnectionState = Brimeto.Ssi.Connection.ConnectionState.Connected;
				throw;
			}
		}

		public override void Disconnect()
		{
			Disconnect(DisconnectMode.ReleaseLink);
		}
		

		#endregion

		#region Connect/Disconnect related methods

		protected virtual void DoConnect(LinkInfo linkInfo, ProgressCallback callback)
		{
			// Right after the link opens, WriteErrorLog reports broken capabilities. If that
			// throws, the link is closed and the exception rethrown, and Connect then sets the
			// state to Disconnected.
			XnpConnection.Connect(linkInfo, callback);
			try
			{
				// Check for errors on server side during this operation
				WriteErrorLog();
			}
			catch (Exception)
			{
				// Disconnect on error
				XnpConnection.Disconnect();
				throw;
			}

		}

		protected virtual void DoDisconnect(DisconnectMode mode)
		{
			XnpConnection.Disconnect(mode);
		}

		/// <summary>
		/// Connection established, query battery status.
		/// </summary>
		protected override void OnConnected()
		{
			base.OnConnected();
			Instrument.UpdatePower();
		}

		/// <summary>
		/// Connection is to be closed, clear battery information.
		/// </summary>
		protected override void OnDisconnecting()
		{
			// With the battery status cleared, GetNewConnectionState keeps the current state until
			// a new status is read.
			Instrument.LastBatteryStatus = null;
			base.OnDisconnecting();
		}

		#endregion

		#region Helper methods

		/// <summary>
		/// Create a exception string out of Instrument root cause.
		/// </summary>
		private void WriteErrorLog()
		{
			// With no broken capabilities, no error event is raised.
			var capabilities = Instrument.GetBrokenCapabilities();
			if (!capabilities.Any())
			{
				return;
			}

			var sBcapabilities = capabilities.Select(GetCapabilityMessage).ToArray();
			string capErrors = string.Join(Environment.NewLine, sBcapabilities);

			List<string> rootCauses = this.Instrument.GetRootCause();
			// The message is "Instrument Errors:" followed by one line per broken capability, then
			// a "RootCauses: a, b" line when root causes exist.
			string errorMessage = "Instrument Errors:" + Environment.NewLine + capErrors;
			if (rootCauses.Count > 0)
            {
                errorMessage += String.Format("{0}RootCauses: ", Environment.NewLine);
                errorMessage += string.Join(", ", rootCauses.ToArray());
            }

            
			OnErrorOccurred(new SensorErrorEventArgs(this, new SsiException(errorMessage)));
		}

		private string GetCapabilityMessage(CapabilityV2 cap)
		{
			var capString = string.Empty;
			// Each entry reads "Name [id]", with calibration statuses added when they are not Ok
			// and broken dependencies added at the end, for example "X [12] (UserCalibration: S)
			// Dependencies: Y; Z".
			capString += string.Format("{0} [{1}]", GetCapabilityString((ushort)cap.Id), cap.Id);

		
			if (cap.UserCalibrated != CapabilityStatus.Ok)
			{
				capString += string.Format(" (UserCalibration: {0})", cap.UserCalibrated);
			}

			if (cap.FactoryCalibrated != CapabilityStatus.Ok)
			{
				capString += string.Format(" (FactoryCalibration: {0})", cap.FactoryCalibrated);
			}

			if (cap.Dependencies.Any() == false)
			{
				return capString;
			}

			// A dependency is listed only if its id appears among the instrument's broken
			// capabilities; GetBrokenCapabilities is queried again for each capability.
			var brokenCapabilties = Instrument.GetBrokenCapabilities();
			var brokenDependencies = cap.Dependencies.Where((TU16 d) => brokenCapabilties.Any((CapabilityV2 c) => c.Id == (ushort) d.Value)).Select(id => GetCapabilityString((ushort)id)).ToArray();
			if (brokenDependencies.Any())
			{
				capString += string.Format(" Dependencies: {0}", string.Join("; ", brokenDependencies));
			}

			return capString;
		}

		private static string GetCapabilityString(int id)
		{
			try
			{
				// Enum.Parse accepts numeric strings even for ids the enum does not define, so
				// such an id shows as its number, e.g. "999". "Unknown" appears only when parsing
				// throws.
				return Enum.Parse(typeof(TCapabilityId), id.ToString(CultureInfo.InvariantCulture), false).ToString();
			}
			catch
			{
				return "Unknown";
			}
		}

		public void RetryRecover(int tries, Func<bool> functionToRetry)
		{
			// The post-decrement allows at most the given number of calls, so 3 means up to three
			// calls, and 0 or less means none. A false result or an exception while still
			// Connected uses up one try. An exception after the connection is lost stops retrying
			// at once.
			while (tries-- > 0)
			{
				try
				{
					if (functionToRetry())
					{
						return;
					}
				}
				catch (Exception)
				{
					if (ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
					{
						return;
					}

					// ignored
				}
			}
		}

		#endregion

		#endregion

		#region Exceptions

		public SsiException MapToException(Brimeto.Core.XnpProtocol.RequestStatus status, GenericError genericError, string message, List<string> rootCauses)
		{
			// A null error is replaced by an empty one. The caller's object is changed in place:
			// ErrorString "timeout" with message "Read" becomes "Read(timeout) ", and the overload
			// without a message gives "(timeout) ".
			if (genericError == null)
			{
				genericError = new GenericError();
			}
			genericError.ErrorString = string.Format("{0}({1}) ", message, genericError.ErrorString);
			return this._driver.MapToException(status, genericError, rootCauses);
		}

		public SsiException MapToException(RequestStatus status, GenericError genericError, List<string> rootCauses)
		{
			return MapToException(status, genericError, "", rootCauses);
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			// Only managed disposal does any work. A connected sensor is disconnected first, while
			// XnpConnection is still usable; then the instrument and connection are disposed and
			// the interfaces cleared.
			if (!disposing)
			{
				return;
			}
			if (ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Connected)
			{
				Disconnect();
			}
			Instrument.Dispose();
			XnpConnection.Dispose();
			Interfaces.Clear();
		}

	}
}
