using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Brimeto.Zenlelix.IO.Win32
{
	/// <summary>
	/// Utility methods for dealing with NetworkInterface[] changes
	/// </summary>
	public static class AdapterHelper
	{
		private enum AdapterCompare
		{
			None,
			Equal,
			NotEqual
		}

		/// <summary>
		/// Determines if two byte arrays are equal
		/// </summary>
		/// <param name="a">The first value to compare</param>
		/// <param name="b">The second value to compare</param>
		/// <returns>True if the values are the same; otherwise, false.</returns>
		public static bool IsEqualBytes(byte[] a, byte[] b)
		{
			if (a == null && b == null)
				return true;

			if (a == null || b == null)
				return false;

			if (a.Length != b.Length)
				return false;

			for (int i = 0; i < a.Length; i++)
			{
				if (a[i] != b[i])
					return false;
			}
			return true;
		}

		/// <summary>
		/// Determines if two byte arrays are equal given a mask.
		/// </summary>
		/// <param name="a">The first value to compare</param>
		/// <param name="b">The second value to compare</param>
		/// <param name="mask">The mask applied to each byte before comparing</param>
		/// <returns>True if the values are the same; otherwise, false.</returns>
		public static bool IsEqualBytes(byte[] a, byte[] b, byte[] mask)
		{
			if (mask == null)
				return IsEqualBytes(a, b);

			if (a == null && b == null)
				return true;

			if (a == null || b == null)
				return false;

			if (a.Length != b.Length)
				return false;

			for (int i = 0; i < a.Length; i++)
			{
				byte m = 0xff;
				// Bytes beyond the end of the mask are compared in full (mask 0xff).
				if (mask != null && i < mask.Length)
					m = mask[i];

				if ((a[i] & m) != (b[i] & m))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Adapters are matched by first IPv4 address only. None means the adapter has no usable
		/// IPv4 address and is neither added nor removed; an empty or null list makes every
		/// addressed adapter NotEqual.
		/// </summary>
		private static AdapterCompare IsAdapterInList(ICollection<NetworkInterface> adapters, NetworkInterface adapter)
		{
			IPAddress addressAdapter = GetIpV4(adapter.GetIPProperties().UnicastAddresses);
			if (addressAdapter == null)
				return AdapterCompare.None;

			byte[] addressAdapterBytes = addressAdapter.GetAddressBytes();

			if (addressAdapterBytes == null)
			{
				return AdapterCompare.None;
			}

			if (adapters == null || adapters.Count <= 0)
				return AdapterCompare.NotEqual;

			foreach (NetworkInterface ni in adapters)
			{
				IPAddress addressNi = GetIpV4(ni.GetIPProperties().UnicastAddresses);
				if (addressNi != null)
				{
					if (IsEqualBytes(addressAdapterBytes, addressNi.GetAddressBytes()))
						return AdapterCompare.Equal;
				}
			}
			return AdapterCompare.NotEqual;
		}

		/// <summary>
		/// Determines if the lists of network adapters are different
		/// </summary>
		/// <param name="adaptersNew">The new list of adapters.</param>
		/// <param name="adaptersOld">The old list of adapters.</param>
		/// <param name="added">The list of added addresses</param>
		/// <param name="removed">The list of removed addresses</param>
		/// <returns>True if any addresses added or removed; otherwise, false</returns>
		public static bool GetDiff(NetworkInterface[] adaptersNew, NetworkInterface[] adaptersOld, List<NetworkInterface> added, List<NetworkInterface> removed)
		{
			// Returns true when either list has an IPv4 address missing from the other. Without
			// old adapters, every new one counts as added.
			int addedAddresses = 0;
			int removedAddresses = 0;

			if (adaptersNew != null && adaptersNew.Length != 0)
			{
				foreach (NetworkInterface adapter in adaptersNew)
				{
					if (IsAdapterInList(adaptersOld, adapter) == AdapterCompare.NotEqual)
					{
						addedAddresses++;
						if (added != null)
							added.Add(adapter);
					}
				}
			}

			if (adaptersOld == null || adaptersOld.Length == 0)
				return ((addedAddresses > 0) || (removedAddresses > 0));

			foreach (NetworkInterface adapter in adaptersOld)
			{
				if (IsAdapterInList(adaptersNew, adapter) == AdapterCompare.NotEqual)
				{
					removedAddresses++;
					if (removed != null)
						removed.Add(adapter);
				}
			}

			return ((addedAddresses > 0) || (removedAddresses > 0));
		}

		/// <summary>
		/// Gets "first" IPV4 address from a network adapter UnicastAddresses Colleciton
		/// </summary>
		/// <param name="col">An adapter UnicastAddresses Collection.</param>
		/// <returns>The first IPv4 address; otherwise null if no IPv4 address is found</returns>
		public static IPAddress GetIpV4(UnicastIPAddressInformationCollection col)
		{
			if (col == null || col.Count == 0)
				return null;
			foreach (UnicastIPAddressInformation ua in col)
			{
				// if the family isn't interNetwork (some IPV6 address) or it's the localhost
				if ((ua.Address.AddressFamily == AddressFamily.InterNetwork)
					&& !ua.Address.Equals(IPAddress.Any)
						&& !ua.Address.Equals(IPAddress.Loopback))
					return ua.Address;
			}

			return null;
		}

		public static IPAddress GetIpV4Mask(UnicastIPAddressInformationCollection col, byte[] addressBytes)
		{
			if (col == null || col.Count == 0)
				return null;
			foreach (UnicastIPAddressInformation ua in col)
			{
				if (IsEqualBytes(addressBytes, ua.Address.GetAddressBytes()))
					return ua.IPv4Mask;
			}

			return null;
		}

		/// <summary>
		/// Parses an end point string of the form "x.x.x.x:port"
		/// </summary>
		/// <param name="s">The string to parse</param>
		/// <returns>The endpoint that was parsed, otherwise null</returns>
		public static IPEndPoint ParseEP(string s)
		{
			try
			{
				string[] sIp = s.Split(new char[] { ':', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);

				if (sIp == null)
					return null;

				if (sIp.Length != 2)
					return null;

				IPAddress ipAddress = IPAddress.Parse(sIp[0]);

				int port = Convert.ToInt32(sIp[1]);

				return new IPEndPoint(ipAddress, port);
			}
			catch (ArgumentOutOfRangeException ex1)
			{
				Console.WriteLine(ex1);
			}
			catch (FormatException ex2)
			{
				Console.WriteLine(ex2);
			}

			return null;
		}

		/// <summary>
		/// With an empty list, an include list accepts nothing and an exclude list accepts
		/// everything; otherwise a match returns isIncludeList.
		/// </summary>
		private static bool IsAcceptable(bool isIncludeList, NetworkInterfaceType nift, NetworkInterfaceType[] list)
		{
			if (list == null || list.Length == 0)
			{
				if (isIncludeList)
					return false;
				return true;
			}

			foreach (NetworkInterfaceType t in list)
			{
				if (t == nift)
					return isIncludeList;
			}

			if (isIncludeList)
				return false;
			return true;
		}

		private static bool IsAcceptable(NetworkInterfaceType nift,
			NetworkInterfaceType[] includeList,
			NetworkInterfaceType[] excludeList)
		{
			// An empty include list accepts every type the exclude list does not name.
			if (includeList == null || includeList.Length == 0)
			{
				return IsAcceptable(false, nift, excludeList);
			}

			return IsAcceptable(true, nift, includeList) && IsAcceptable(false, nift, excludeList);
		}

		/// <summary>
		/// Filters a list of NetworkInterface[] into list of NetworkInterface[] conforming
		/// to the include/exclude lists, skipping tunnel, loopback and inactive adapters
		/// </summary>
		/// <param name="adapters">Input NetworkInterface[]</param>
		/// <param name="includeList">List of types to include in output, may be null or empty</param>
		/// <param name="excludeList">List of types to exclude in output, may be null or empty</param>
		/// <returns>The array of filtered NetworkInterfaces.</returns>
		public static NetworkInterface[] FilterNetworkInferfaces(NetworkInterface[] adapters,
			NetworkInterfaceType[] includeList,
			NetworkInterfaceType[] excludeList)
		{
			// Null or empty input gives null, not an empty array.
			if (adapters == null || adapters.Length == 0)
				return null;

			var l = new List<NetworkInterface>();
			foreach (NetworkInterface netIf in adapters)
			{
				if (IsAcceptable(netIf.NetworkInterfaceType, includeList, excludeList)
					&& netIf.NetworkInterfaceType != NetworkInterfaceType.Tunnel
					&& netIf.NetworkInterfaceType != NetworkInterfaceType.Loopback
					&& netIf.OperationalStatus == OperationalStatus.Up)
				{
					l.Add(netIf);
				}
			}

			return l.ToArray();
		}

		public static NetworkInterface GetNetIf(int ipV4Index, NetworkInterface[] adapters)
		{
			if (adapters == null || adapters.Length == 0)
				return null;

			foreach (NetworkInterface nif in adapters)
			{
				if (ipV4Index == GetIpV4Index(nif))
					return nif;
			}
			return null;
		}

		/// <summary>
		/// Returns -1 when the adapter has no IPv4 properties.
		/// </summary>
		public static int GetIpV4Index(NetworkInterface nif)
		{
			if (nif == null)
				return -1;

			IPInterfaceProperties iPProps = nif.GetIPProperties();
			if (iPProps == null)
				return -1;

			IPv4InterfaceProperties ipV4Props = iPProps.GetIPv4Properties();
			if (ipV4Props == null)
				return -1;

			return ipV4Props.Index;
		}
	}
}
