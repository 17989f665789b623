using ContractsProxy = Brimeto.ContractsProxy;
using Interfaces = Brimeto.Ssi.Interfaces;
using Wrapper = Brimeto.Ssi.DriverProxy.Vision.Wrapper;

namespace Camera.Features
{
	/// <summary>
	/// Bridge object to wrap IImagePropertyIntrinsicProxy
	/// </summary>
	internal class IntrinsicCameraProperty : ImagingPropertyBase, Interfaces.Vision.Property.IImagePropertyIntrinsic
	{
		/// <summary>
		/// Property values are read through this bridge object, built once from the proxy's
		/// contract property; the proxy itself is handed only to the base class.
		/// </summary>
		private ContractsProxy.Bridge.IntrinsicProperty iImagePropertyIntrinsicProperty;

		public IntrinsicCameraProperty(Wrapper.IImagePropertyIntrinsicProxy proxy) : base(proxy)
		{
			// Built once per instance, so later values change only through UpdateFromProxy, never
			// by rebuilding this object.
			iImagePropertyIntrinsicProperty = new ContractsProxy.Bridge.IntrinsicProperty(Wrapper.IImagePropertyIntrinsicProxy.getContractProperty(proxy));
		}

		/// <summary>
		/// Gets image <code>width</code> in pixel.
		/// </summary>
		/// <returns>pixel data</returns>
		public int WidthInPixel
		{
			get
			{
				return iImagePropertyIntrinsicProperty.WidthInPixel;
			}
		}

		/// <summary>
		/// Gets image <code>height</code> in pixel.
		/// </summary>
		/// <returns>pixel data</returns>
		public int HeightInPixel
		{
			get
			{
				return iImagePropertyIntrinsicProperty.HeightInPixel;
			}
		}

		/// <summary>
		/// Gets camera <code>focal length.</code>
		/// </summary>
		/// <returns>pixel data</returns>
		public double PrincipalDistanceInPixel
		{
			get
			{
				return iImagePropertyIntrinsicProperty.PrincipalDistanceInPixel;
			}
		}

		/// <summary>
		/// Gets center of projection in camera column coordinate system.
		/// </summary>
		/// <returns>pixel data</returns>
		public double PrincipalPointColumnInPixel
		{
			get
			{
				return iImagePropertyIntrinsicProperty.PrincipalPointColumnInPixel;
			}
		}

		/// <summary>
		/// Gets center of projection in camera row coordinate system.
		/// </summary>
		/// <returns>pixel data</returns>
		public double PrincipalPointRowInPixel
		{
			get
			{
				return iImagePropertyIntrinsicProperty.PrincipalPointRowInPixel;
			}
		}

		/// <summary>
		/// Refreshes the base class first and then the bridge, so after this call both hold values
		/// taken from the same proxy.
		/// </summary>
		public override void UpdateFromProxy()
		{
			base.UpdateFromProxy();
			// Without this call the getters above keep returning the values read when the object
			// was constructed.
			iImagePropertyIntrinsicProperty.UpdateFromProxy();
		}
	}
}
