/*
 * Finds devices with SSDP on every active adapter. On Init and on each network address change, the
 * adapters are filtered and compared with the stored set by IPv4 address. When the set differs,
 * every socket is closed and each adapter gets a receive socket on port 1900 and a send socket on
 * a system-chosen port, both joined to the multicast group. Searches send one M-SEARCH per
 * registered target from each send socket. Each completed receive is parsed for a matching USN or
 * NT header, raises Discover with the announced endpoint, and then the next receive is started on
 * that socket.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Timers;

namespace Brimeto.Zenlelix.IO.Win32
{
	/// <summary>
	/// Summary description for InstrumentFinder.
	/// </summary>
	internal class InstrumentFinder
	{
		#region Public Constants
		/// <summary>
		/// Targets a caller can register with AddSearch and test against received values with
		/// IsUUID.
		/// </summary>
		public const string SurveyUUID = "urn:brimeto-com:device:survey";
		public const string MaintainUUID = "urn:brimeto-com:device:maintain";
		#endregion

		#region Events
		public event EventHandler<DiscoverArgs> Discover;
		public event EventHandler<AdapterArgs> AdapterChanged;
		#endregion

		#region Properties
		/// <summary>
		/// Both lists start empty and are copied to arrays on every refresh; an empty include list
		/// lets through every type the exclude list does not name.
		/// </summary>
		private List<NetworkInterfaceType> IncludeList { get; set; }
		private List<NetworkInterfaceType> ExcludeList { get; set; }
		/// <summary>
		/// When true, which is the default, every refresh that finds a change ends with a blocking
		/// six-round search.
		/// </summary>
		public bool AutoSearch
		{
			get { return _autoSearch; }
			set { _autoSearch = value; }
		}
		#endregion

		#region Members
		private readonly Dictionary<string, MyTimer> _timers = new Dictionary<string, MyTimer>();
		/// <summary>
		/// Each target gets its own M-SEARCH in every round, and received USN or NT values must
		/// contain one of these to raise Discover.
		/// </summary>
		private readonly List<string> _searches = new List<string>();
		private readonly IPAddress _ssdpBroadcastIp = IPAddress.Parse("239.255.255.250");
		/// <summary>
		/// Holds one in/out pair per adapter IPv4 address and is locked on itself wherever it is
		/// read or changed; Config skips an address that already has a pair.
		/// </summary>
		private readonly List<CommSocket> _commSocks = new List<CommSocket>();
		/// <summary>
		/// Guarded by _lockCurrentInterfaces; it is null before the first refresh and after Close,
		/// so the next GetDiff counts every adapter as added.
		/// </summary>
		private NetworkInterface[] _currentInterfaces;
		private readonly object _lockCurrentInterfaces = new object();
		#endregion

		/// <summary>
		/// Passing false lets a caller register targets before calling Init, so the first automatic
		/// search already includes them.
		/// </summary>
		public InstrumentFinder(bool autoInit)
		{
			IncludeList = new List<NetworkInterfaceType>();
			ExcludeList = new List<NetworkInterfaceType>();

			if (autoInit)
				Init();
		}

		private bool _autoSearch = true;

		public InstrumentFinder() :
			this(true)
		{
		}


		/// <summary>
		/// The first refresh passes null lists, so nothing is collected and no AdapterChanged event
		/// is raised. This call blocks for the whole automatic search when adapters are found.
		/// </summary>
		public void Init()
		{
			NetworkChange.NetworkAddressChanged += OnAddressChangedCallback;
			DoAddressChanged(null, null);
		}

		/// <summary>
		/// Shutdown and close all server requests and clear connections cache
		/// </summary>
		public void Close()
		{
			// Unsubscribing first stops later address changes from opening new sockets after this
			// Close.
			NetworkChange.NetworkAddressChanged -= OnAddressChangedCallback;
			lock (_lockCurrentInterfaces) _currentInterfaces = null;
			CloseSockets();
		}

		#region Eventw
		/// <summary>
		/// Event called when there are network changes.
		/// </summary>
		/// <param name="sender">object that sent the event</param>
		/// <param name="e">any extra information</param>
		private void OnAddressChangedCallback(object sender, EventArgs e)
		{
			// The lists are new for each callback, and AdapterChanged is raised even when the
			// refresh fails or finds no change, in which case both arrays are empty.
			List<NetworkInterface> added = new List<NetworkInterface>();
			List<NetworkInterface> removed = new List<NetworkInterface>();
			DoAddressChanged(added, removed);
			FireAdapterChanged(added, removed);
		}

		private void DoAddressChanged(List<NetworkInterface> added, List<NetworkInterface> removed)
		{
			NetworkInterface[] ifs;
			lock (_lockCurrentInterfaces)
			{
				try
				{
					// If enumerating or filtering throws, the refresh ends here and the old
					// adapter set and sockets stay in place.
					ifs = AdapterHelper.FilterNetworkInferfaces(NetworkInterface.GetAllNetworkInterfaces(),
																IncludeList.ToArray(), ExcludeList.ToArray());
				}
				catch (Exception)
				{
					return;
				}

				// Adapters are matched only by their first IPv4 address, so an adapter without one
				// never counts as added or removed and cannot trigger a rebuild.
				if (!AdapterHelper.GetDiff(ifs, _currentInterfaces, added, removed))
					return;

				// The array is replaced inside the lock, so OnSSDP's index lookup sees either the
				// whole old set or the whole new one.
				_currentInterfaces = ifs;
			}
			// something changed... clear all sockets.
			CloseSockets();

			// Waits 100 ms after all sockets close before new sockets bind the same addresses and
			// port.
			Thread.Sleep(100);

			// An empty filtered set leaves no sockets open and sends no search.
			if (ifs == null || ifs.Length == 0)
				return;

			// Config logs its own failures, so a failing adapter is skipped and the rest are still
			// set up.
			foreach (NetworkInterface netIf in ifs)
				Config(netIf);

			// Runs on the caller's thread: six rounds with 4000 ms sleeps block Init and the
			// network change callback for about 24 seconds per search target.
			if (_autoSearch)
				Search(true, 6, 4000);
		}
		#endregion

		/// <summary>
		/// Adds a search UUID to used for doing SSDP long/short searches
		/// </summary>
		/// <param name="searchUUID"></param>
		public void AddSearch(string searchUUID)
		{
			// Duplicates are not checked, so a target added twice is sent twice per round.
			_searches.Add(searchUUID);
		}

		/// <summary>
		/// Matches when any "::"-separated segment equals refUuid ignoring case, e.g.
		/// "uuid:1234::urn:brimeto-com:device:survey" matches SurveyUUID.
		/// </summary>
		public static bool IsUUID(string uuid, string refUuid)
		{
			// An empty string yields no parts and returns false.
			string[] parts = uuid.Split(new[] {"::"}, StringSplitOptions.RemoveEmptyEntries);

			if (parts == null || parts.Length == 0)
				return false;

			foreach (string s in parts)
			{
				if (s.Equals(refUuid, StringComparison.InvariantCultureIgnoreCase))
					return true;
			}

			return false;
		}

		/// <summary>
		/// Sends nothing when isNewSearch is false or repeatCount is zero or less. Each round sends
		/// the same request to port 1900 of the group through every send socket and then sleeps, so
		/// the caller is blocked for about repeatCount times repeatDelayMS.
		/// </summary>
		private void Search(bool isNewSearch, int repeatCount, int repeatDelayMS, string uuid)
		{
			int count = 0;
			// The post-increment compares before counting, so repeatCount 3 tests with count 0, 1
			// and 2 and runs three rounds.
			while (isNewSearch && repeatCount > count++)
			{
				var sb = new StringBuilder();
				sb.AppendFormat("M-SEARCH * HTTP/1.1\r\n");
				sb.AppendFormat("HOST: {0}:{1}\r\n", "239.255.255.250", 1900);
				sb.AppendFormat("MAN: \"ssdp:discover\"\r\n");
				sb.AppendFormat("ST: {0}\r\n", uuid);
				// The MX value of 3 lets responders spread their replies over up to three seconds.
				sb.AppendFormat("MX: {0}\r\n", 3);

				byte[] buffer = Encoding.ASCII.GetBytes(sb.ToString());

				var remoteEP = new IPEndPoint(_ssdpBroadcastIp, 1900);

				// The list stays locked during the sends so Config and CloseSockets cannot change
				// it mid-loop; a failed send is logged and the other sockets still send.
				lock (_commSocks)
				{
					foreach (CommSocket commSock in _commSocks)
					{
						try
						{
							commSock.SockOut.SendTo(buffer, remoteEP);

						}
						catch (SocketException ex1)
						{
							Console.WriteLine(ex1.Message);
						}
						catch (Exception ex2)
						{
							Console.WriteLine(ex2.Message);
						}
					}
				}

				// The sleep is outside the lock, so sockets can be rebuilt between rounds.
				Thread.Sleep(repeatDelayMS);
			}
		}
		private void Search(bool newSearch, int repeatCount, int repeatDelayMS)
		{
			// Targets are searched one after another; with two targets, the automatic six rounds
			// at 4000 ms block for about 48 seconds.
			foreach (string uuid in _searches)
				Search(newSearch, repeatCount, repeatDelayMS, uuid);
		}

		/// <summary>
		/// Runs three rounds 300 ms apart per target on the caller's thread, then calls the
		/// callback with a null result.
		/// </summary>
		public void Search(AsyncCallback onSearchCompleted)
		{
			Search(true, 3, 300);
			if (onSearchCompleted != null)
				onSearchCompleted(null);
		}

		private void OnTimerElapsed(object sender, ElapsedEventArgs e)
		{
			MyTimer timer = sender as MyTimer;
			if (timer != null)
			{
				Search(false, 0, 0, timer.Key);
			}
		}

		/// <summary>
		/// This is the receive completion for every socket Config opens. It ends the read, looks up
		/// the adapter, parses the data, and then starts the next receive. Any exception, or a
		/// socket that is already disposed, closes that socket and ends its receive loop.
		/// </summary>
		private void OnSSDP(IAsyncResult asyncResult)
		{
			if (asyncResult == null)
				return;

			MyState myState = asyncResult.AsyncState as MyState;
			if (myState != null)
			{
				try
				{
					// Closing a socket completes its pending receive into this method; the flag
					// skips EndReceive on a socket that CloseSockets has already disposed.
					if (!myState.Sock.IsDisposed)
					{
						int dataSize = myState.Sock.EndReceive(asyncResult);

						NetworkInterface netIf = null;

						lock (_lockCurrentInterfaces)
						{
							// The result is null when the socket's adapter index is no longer in
							// the current set.
							netIf = AdapterHelper.GetNetIf(myState.IpV4Index, _currentInterfaces);
						}

						OnSsdpRecieved(myState.Buffer, dataSize, netIf);

						// The same buffer is reused, which works because parsing above has already
						// finished.
						myState.Sock.BeginReceive(myState.Buffer, 0, myState.BufferSize, SocketFlags.None, OnSSDP, myState);

						return;
					}
				}
				catch (ObjectDisposedException)
				{
				}
				catch (SocketException)
				{
				}
				catch (Exception)
				{
				}

				// something didn't work.. discard the socket.
				myState.Sock.Close();
			}
		}

		private void OnSsdpRecieved(byte[] buffer, int dataSize, NetworkInterface netIf)
		{
			if (dataSize == 0 || dataSize == -1)
				return;

			try
			{
				// CR and LF both split and empty entries are dropped, so parts[0] is the start
				// line and every header is its own entry.
				string[] parts = Encoding.ASCII.GetString(buffer, 0, dataSize).Split(
					new[] {'\r', '\n'}, StringSplitOptions.RemoveEmptyEntries);

				if (parts == null || parts.Length == 0)
					return;

				// A search reply starts with "HTTP/1.1", and it is matched on its USN header;
				// NOTIFY start lines take the same path.
				if (parts[0].StartsWith("http", StringComparison.InvariantCultureIgnoreCase))
				{
					OnSsdpResponse(parts, netIf);
				}
				else if (parts[0].StartsWith("notify", StringComparison.InvariantCultureIgnoreCase))
				{
					OnSsdpResponse(parts, netIf);
				}
				else if (parts[0].StartsWith("notify", StringComparison.InvariantCultureIgnoreCase))
				{
					OnSsdpNotify(parts, netIf);
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
			}
		}

		private static string GetValue(string[] parts, string part)
		{
			foreach (string s in parts)
			{
				if (s.StartsWith(part, StringComparison.InvariantCultureIgnoreCase))
				{
					int index = s.IndexOf(':', 0);
					if (index > 1)
						return s.Substring(index + 1).Trim(' ', '\t', ':');
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// The header value is cut into "::" segments, and the result is true when any segment
		/// equals any target, ignoring case. An empty target list returns false.
		/// </summary>
		private bool VerifyUUID(string[] parts, string part, string[] uuids)
		{
			string target = GetValue(parts, part);
			if (string.IsNullOrEmpty(target))
				return false;

			foreach (string uuid in uuids)
			{
				string[] sUuids = target.Split(new[] {"::"}, StringSplitOptions.RemoveEmptyEntries);

				if (sUuids != null && sUuids.Length != 0)
				{
					foreach (string s in sUuids)
					{
						if (s.Equals(uuid, StringComparison.InvariantCultureIgnoreCase))
							return true;
					}
				}
			}

			return false;
		}

		protected virtual void OnSsdpNotify(string[] parts, NetworkInterface netIf)
		{
			// do we have the uuid we are looking for
			try
			{
				if (!VerifyUUID(parts, "NT", _searches.ToArray()))
					return;

				string uuid = GetValue(parts, "NT");
				string url = GetValue(parts, "LOCATION");
				if (!string.IsNullOrEmpty(url))
				{
					string[] sUrl = url.Split(new[] {'|'}, StringSplitOptions.RemoveEmptyEntries);
					if (sUrl == null)
						return;

					if (sUrl.Length == 0)
						return;

					IPEndPoint remoteEP = AdapterHelper.ParseEP(sUrl[0]);
					if (remoteEP != null)
					{
						FireSsdpEvent(GetName(sUrl), remoteEP, uuid, GetGenerationId(sUrl), netIf);
					}
				}
			}
			catch (FormatException ex)
			{
				Console.WriteLine(ex);
			}
		}


		/// <summary>
		/// Returns the third piece, or null when there are fewer than three pieces or the third is
		/// empty.
		/// </summary>
		public string GetGenerationId(string[] parts)
		{
			if (parts == null)
				return null;
			if (parts.Length < (2+1))
				return null;
			if (!string.IsNullOrEmpty(parts[2]))
				return parts[2];
			return null;
		}
		/// <summary>
		/// Returns the second piece, or null when it is absent or empty.
		/// </summary>
		static private string GetName(string[] parts)
		{
			if (parts == null)
				return null;
			if (parts.Length < (1+1))
				return null;
			if (!string.IsNullOrEmpty(parts[1]))
				return parts[1];
			return null;
		}

		protected virtual void OnSsdpResponse(string[] parts, NetworkInterface netIf)
		{
			// do we have the uuid we are looking for
			try
			{
				if (!VerifyUUID(parts, "USN", _searches.ToArray()))
					return;

				// The whole USN value is reported, not only the segment that matched.
				string uuid = GetValue(parts, "USN");
				string url = GetValue(parts, "LOCATION");
				if (string.IsNullOrEmpty(url))
					return;

				string[] sUrl = url.Split(new[] {'|'}, StringSplitOptions.RemoveEmptyEntries);
				if (sUrl == null)
					return;

				if (sUrl.Length == 0)
					return;

				IPEndPoint remoteEP = AdapterHelper.ParseEP(sUrl[0]);
				if (remoteEP != null)
				{
					FireSsdpEvent(GetName(sUrl), remoteEP, uuid, GetGenerationId(sUrl), netIf);
				}
			}
			catch (FormatException ex)
			{
				Console.WriteLine(ex);
			}
		}

		private void FireAdapterChanged(List<NetworkInterface> added, List<NetworkInterface> removed)
		{
			// Copying the delegate keeps an unsubscribe on another thread from leaving null
			// between the check and the call.
			EventHandler<AdapterArgs> handler = AdapterChanged;
			if (handler != null)
				handler(this, new AdapterArgs() { Added = added != null ? added.ToArray() : null, Removed = removed != null ? removed.ToArray() : null });
		}

		private void FireSsdpEvent(string name, IPEndPoint remoteEP, string uuid, string generationId, NetworkInterface netIf)
		{
			EventHandler<DiscoverArgs> handler = Discover;

			if (handler == null)
				return;

			if (string.IsNullOrEmpty(name))
				name = remoteEP.Address.ToString();

			handler(this, new DiscoverArgs() { Name = name, RemoteEP = remoteEP, UUID = uuid, GenerationId = generationId, SourceIf = netIf });
		}

		/// <summary>
		/// Binds to the adapter's address on the given port, with address reuse so other listeners
		/// can share it. Receiving starts immediately, and Config adds the group membership for
		/// this adapter's index afterwards. Failures are logged and give null.
		/// </summary>
		private MySocket ConfigIn(IPAddress ipAddress, int port, int ipV4Index)
		{
			try
			{
				var sock = new MySocket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp)
									 {
										 Blocking = false,
										 MulticastLoopback = false,
										 ExclusiveAddressUse = false,
										 EnableBroadcast = false
									 };

				sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);

				sock.Bind(new IPEndPoint(ipAddress, port));

				var myState = new MyState() { Sock = sock, IpV4Index = ipV4Index };

				sock.BeginReceive(myState.Buffer, 0, myState.BufferSize, SocketFlags.None, OnSSDP, myState);

				return sock;
			}
			catch (SocketException s)
			{
				Console.WriteLine(s.Message);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}

			return null;
		}

		/// <summary>
		/// Port 0 lets the system choose the port. TTL 2 limits how far multicast travels, the
		/// multicast interface option makes sends leave through this adapter, and the receive loop
		/// here gets the unicast replies to its searches.
		/// </summary>
		private MySocket ConfigOut(IPAddress ipAddress, int port, int ipV4Index)
		{
			try
			{
				var sock = new MySocket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp)
									 {
										 Blocking = false,
										 MulticastLoopback = false,
										 ExclusiveAddressUse = false,
										 EnableBroadcast = true
									 };

				sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);
				sock.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, 2);
				sock.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastInterface, ipAddress.GetAddressBytes());

				sock.Bind(new IPEndPoint(ipAddress, port));
				sock.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, new MulticastOption(_ssdpBroadcastIp));

				var myState = new MyState() { Sock = sock, IpV4Index = ipV4Index};

				sock.BeginReceive(myState.Buffer, 0, myState.BufferSize, SocketFlags.None, OnSSDP, myState);

				return sock;
			}
			catch (SocketException s)
			{
				Console.WriteLine(s.Message);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}

			return null;
		}

		/// <summary>
		/// Needs an IPv4 address and no existing pair for it. If the send socket fails, the receive
		/// socket is closed, so only complete pairs enter the list.
		/// </summary>
		private void Config(NetworkInterface netIf)
		{
			try
			{
				if (netIf.NetworkInterfaceType == NetworkInterfaceType.Tunnel ||
					netIf.NetworkInterfaceType == NetworkInterfaceType.Loopback)
					return;

				IPInterfaceProperties iPProps = netIf.GetIPProperties();
				if (iPProps == null)
					return;

				IPAddress ipAddress = AdapterHelper.GetIpV4(iPProps.UnicastAddresses);
				if (ipAddress == null)
					return;

				byte[] ipaddressBytes = ipAddress.GetAddressBytes();
				lock (_commSocks)
				{
					foreach (CommSocket c in _commSocks)
					{
						if (AdapterHelper.IsEqualBytes(ipaddressBytes, c.Ip.GetAddressBytes()))
						{
							Console.WriteLine("{0}, {1} allready in list....skipping.", netIf.NetworkInterfaceType.ToString(), ipAddress.ToString());
							return;
						}
					}
				}

				// This is -1 when the adapter has no IPv4 properties; OnSSDP uses it to find the
				// adapter again.
				int ipV4Index = AdapterHelper.GetIpV4Index(netIf);

				// create Socket to receive from 
				MySocket sockIn = ConfigIn(ipAddress, 1900, ipV4Index);
				if (sockIn == null)
					return;

				// create socket to send from
				MySocket sockOut = ConfigOut(ipAddress, 0, ipV4Index);
				if (sockOut == null)
				{
					sockIn.Close();
					return;
				}

				sockIn.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, new MulticastOption(_ssdpBroadcastIp, ipV4Index));
				lock (_commSocks)
				{
					_commSocks.Add(new CommSocket()
					{
						SockIn = sockIn,
						SockOut = sockOut,
						NetIf = netIf,
						Ip = ipAddress,
						IpV4Index = ipV4Index
					});
				}

			}
			catch (SocketException s)
			{
				Console.WriteLine(s.Message);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
		}

		/// <summary>
		/// Each pending receive then completes into OnSSDP, which sees the closed socket and stops.
		/// </summary>
		private void CloseSockets()
		{
			lock (_commSocks)
			{
				foreach (CommSocket c in _commSocks)
				{
					c.Close();
				}
				_commSocks.Clear();
			}
		}

		#region Classes
		private class CommSocket
		{
			public MySocket SockIn { get; set; }
			public MySocket SockOut { get; set; }
			public NetworkInterface NetIf { get; set; }
			public IPAddress Ip { get; set; }
			public int IpV4Index { get; set; }
			/// <summary>
			/// Properties are nulled after closing, so a second Close does nothing.
			/// </summary>
			public void Close()
			{
				if (SockIn != null)
				{
					SockIn.Close();
					SockIn = null;
				}

				if (SockOut == null)
					return;

				SockOut.Close();
				SockOut = null;
			}
		}
		/// <summary>
		/// Records disposal so the receive callback can tell a closed socket before calling
		/// EndReceive.
		/// </summary>
		private class MySocket : Socket
		{
			private bool _disposed;
			public MySocket(AddressFamily addressFamily, SocketType socketType, ProtocolType protocolType) :
				base(addressFamily, socketType, protocolType)
			{
			}

			public bool IsDisposed { get { return _disposed; } }

			protected override void Dispose(bool disposing)
			{
				_disposed = true;
				base.Dispose(disposing);
			}
		}
		/// <summary>
		/// One instance per receive loop; its 2048-byte buffer is reused for every datagram on that
		/// socket.
		/// </summary>
		private class MyState
		{
			public byte[] Buffer
			{
				get { return _buffer; }
			}
			readonly byte[] _buffer = new byte[2048];
			public int BufferSize
			{
				get { return _buffer.Length; }
			}
			public int IpV4Index { get; set; }
			public MySocket Sock { get; set; }
		}

		private class MyTimer : System.Timers.Timer
		{
			public MyTimer()
			{
				Id = ++timerIds;
			}

			public int MaxCount { get; set; }
			public int CurrentCount { get; set; }
			public string Key { get; set; }
			private int Id { get; set; }

			private static int timerIds = 0;
		}
		#endregion
	}
}
