/*
 * Event data carrying two arrays of network interfaces, one listed as added and one as removed.
 */
using Brimeto.Zenlelix.IO.Internal;
using System;
using System.Net.NetworkInformation;

namespace Brimeto.Zenlelix.IO.Win32
{
	public class AdapterArgs : EventArgs
	{
		//Implement the properties.
		public NetworkInterface[] Added { get; set; }
		public NetworkInterface[] Removed { get; set; }

		//Constructor.
		public AdapterArgs() { }
	}
}
