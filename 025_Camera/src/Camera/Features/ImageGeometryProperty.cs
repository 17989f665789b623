/*
 * Exposes the image geometry (image size and source pixel window) of a native intrinsic-image
 * proxy. It does this through a contract-level ImageProperty built once in the constructor from
 * that proxy's contract property. Every getter reads that one object, and UpdateFromProxy
 * refreshes the base class first and then the contract property.
 */
using ContractsProxy = Brimeto.ContractsProxy;
using Interfaces = Brimeto.Ssi.Interfaces;
using Wrapper = Brimeto.Ssi.DriverProxy.Vision.Wrapper;

namespace Camera.Features
{
	/// <summary>
	/// Bridge object to wrap IImagePropertyIntrinsicImageProxy
	/// </summary>
	internal class ImageGeometryProperty : ImagingPropertyBase, Interfaces.Vision.Property.IImagePropertyIntrinsicImage
	{
		/// <summary>
		/// Assigned once in the constructor and never replaced; all six getters read from it.
		/// </summary>
		private ContractsProxy.Bridge.ImageProperty iImagePropertyIntrinsicImageProperty;

		public ImageGeometryProperty(Wrapper.IImagePropertyIntrinsicImageProxy proxy) : base(proxy)
		{
			iImagePropertyIntrinsicImageProperty = new ContractsProxy.Bridge.ImageProperty(Wrapper.IImagePropertyIntrinsicImageProxy.getContractProperty(proxy));
		}

		public int ImageWidth
		{
			get
			{
				return iImagePropertyIntrinsicImageProperty.ImageWidth;
			}
		}

		public int ImageHeight
		{
			get
			{
				return iImagePropertyIntrinsicImageProperty.ImageHeight;
			}
		}

		public int SourceColumnInPixel
		{
			get
			{
				return iImagePropertyIntrinsicImageProperty.SourceColumnInPixel;
			}
		}

		public int SourceRowInPixel
		{
			get
			{
				return iImagePropertyIntrinsicImageProperty.SourceRowInPixel;
			}
		}

		public int SourceWidthInPixel
		{
			get
			{
				return iImagePropertyIntrinsicImageProperty.SourceWidthInPixel;
			}
		}

		public int SourceHeightInPixel
		{
			get
			{
				return iImagePropertyIntrinsicImageProperty.SourceHeightInPixel;
			}
		}

		public override void UpdateFromProxy()
		{
			base.UpdateFromProxy();
			// Runs after the base refresh, so both the shared base state and the geometry values
			// are updated in one call.
			iImagePropertyIntrinsicImageProperty.UpdateFromProxy();
		}
	}
}
