/*
 * Exposes a native proxy's white-balance type as the interface enum. It translates the proxy enum
 * through a MappingTable keyed by a private nested class. The proxy is read on every get, and the
 * type cannot be set.
 */
using Interfaces = Brimeto.Ssi.Interfaces;
using Wrapper = Brimeto.Ssi.DriverProxy.Vision.Wrapper;

namespace Camera.Features
{
	/// <summary>
	/// Bridge object to wrap IImagePropertyWhiteBalanceProxy
	/// </summary>
	internal class WhiteBalanceProperty : ImagingPropertyBase, Interfaces.Vision.Property.IImagePropertyWhiteBalance
	{
		private Wrapper.IImagePropertyWhiteBalanceProxy m_iImagePropertyWhiteBalanceProxy;

		public WhiteBalanceProperty(Wrapper.IImagePropertyWhiteBalanceProxy proxy) : base(proxy)
		{
			m_iImagePropertyWhiteBalanceProxy = proxy;
		}

		/// <summary>
		/// the white balance enumeration, there's no set method for the <code>WhiteBalanceType</code>.
		/// </summary>
		public Interfaces.Vision.Image.WhiteBalanceType WhiteBalanceType
		{
			get
			{
				// The proxy value is mapped back to its interface key each time the property is
				// read; no result is cached.
				return Brimeto.Ssi.DriverCommon.MappingTable<WhiteBalanceTypeMap, Interfaces.Vision.Image.WhiteBalanceType, Wrapper.WhiteBalanceTypeProxy>.Map.MapValueToKey(m_iImagePropertyWhiteBalanceProxy.getWhiteBalanceType());
			}
		}

		/// <summary>
		/// Empty; it only serves as its own first type argument, giving this mapping its own
		/// MappingTable type.
		/// </summary>
		private class WhiteBalanceTypeMap : Brimeto.Ssi.DriverCommon.MappingTable<WhiteBalanceTypeMap, Interfaces.Vision.Image.WhiteBalanceType, Wrapper.WhiteBalanceTypeProxy>
		{
		}
	}
}
