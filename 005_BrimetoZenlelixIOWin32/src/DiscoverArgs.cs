/*
 * Event data for a discovered device: its name, remote endpoint, UUID, generation id and the
 * source network interface.
 */
using Brimeto.Zenlelix.IO.Internal;
using System;
using System.Net;
using System.Net.NetworkInformation;

namespace Brimeto.Zenlelix.IO.Win32
{
	public class DiscoverArgs : EventArgs
	{
		//Implement the properties.
		public string Name { get; set; }
		public IPEndPoint RemoteEP { get; set; }
		public string UUID { get; set; }
		public string GenerationId { get; set; }
		public NetworkInterface SourceIf { get; set; }

		//Constructor.
		public DiscoverArgs() { }
	}
}
