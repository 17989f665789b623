/*
 * Adapts driver-proxy imaging property objects to the public imaging property interfaces.
 * ImagingPropertyBase holds the proxy and translates its property type through
 * ImagingPropertyTypeMap. Most subclasses cast the same proxy to a specific view through a static
 * IImagingPropertyProxy getter and read from it on every access. The camera specs and extrinsic
 * classes instead wrap a contract adapter built once in the constructor, and UpdateFromProxy is
 * the hook for refreshing state kept beside the proxy.
 */
using Brimeto.Contracts.SpatialImaging;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using PropertyType = Brimeto.Ssi.Interfaces.Vision.Property;
using ImageType = Brimeto.Ssi.Interfaces.Vision.Image;
using DriverProxyCameraProperty = Brimeto.ContractsProxy.Bridge.CameraProperty;
using DriverProxyExtrinsicCameraRelativeToTelescopeProperty = Brimeto.ContractsProxy.Bridge.ExtrinsicCameraRelativeToTelescopeProperty;

namespace Camera.Features
{
	/// <summary>
	/// Holds one proxy object for its whole life; the setter is private, so ProxyObject cannot be
	/// swapped after construction.
	/// </summary>
	internal abstract class ImagingPropertyBase : PropertyType.IImagingProperty, IProxyObjectHolder<IImagingPropertyProxy>
	{
		protected ImagingPropertyBase(IImagingPropertyProxy proxy)
		{
			ProxyObject = proxy;
		}

		public IImagingPropertyProxy ProxyObject { get; private set; }

		/// <summary>
		/// Asks the proxy on each read and maps the proxy's type value back to the public enum.
		/// </summary>
		public PropertyType.ImagingPropertyType ImagingPropertyType { get { return ImagingPropertyTypeMap.Map.MapValueToKey(ProxyObject.getImagingPropertyType()); } }
		/// <summary>
		/// No-op by default. The override in CameraSpecsProperty calls this first and then
		/// refreshes its adapter.
		/// </summary>
		public virtual void UpdateFromProxy() { }
		/// <summary>
		/// Pairs each public property type with its proxy counterpart; ImagingPropertyType reads
		/// this table in the proxy-to-public direction.
		/// </summary>
		internal class ImagingPropertyTypeMap : MappingTable<ImagingPropertyTypeMap, PropertyType.ImagingPropertyType, ImagingPropertyTypeProxy>
		{
			protected override void Fill()
			{
				Add(PropertyType.ImagingPropertyType.SerialNumber, ImagingPropertyTypeProxy.IPT_SerialNumber);
				Add(PropertyType.ImagingPropertyType.CameraID, ImagingPropertyTypeProxy.IPT_CameraID);
				Add(PropertyType.ImagingPropertyType.Orientation, ImagingPropertyTypeProxy.IPT_Orientation);
				Add(PropertyType.ImagingPropertyType.CalibrationDate, ImagingPropertyTypeProxy.IPT_CalibrationDate);
				Add(PropertyType.ImagingPropertyType.Calibration, ImagingPropertyTypeProxy.IPT_Calibration);
				Add(PropertyType.ImagingPropertyType.Lens, ImagingPropertyTypeProxy.IPT_Lens);
				Add(PropertyType.ImagingPropertyType.JpegSettings, ImagingPropertyTypeProxy.IPT_JpegSettings);
				Add(PropertyType.ImagingPropertyType.Aperture, ImagingPropertyTypeProxy.IPT_Aperture);
				Add(PropertyType.ImagingPropertyType.Exposure, ImagingPropertyTypeProxy.IPT_Exposure);
				Add(PropertyType.ImagingPropertyType.Flip, ImagingPropertyTypeProxy.IPT_Flip);
				Add(PropertyType.ImagingPropertyType.WhiteBalance, ImagingPropertyTypeProxy.IPT_WhiteBalance);
				Add(PropertyType.ImagingPropertyType.ExposureCompensation, ImagingPropertyTypeProxy.IPT_ExposureCompensation);
				Add(PropertyType.ImagingPropertyType.Intrinsic, ImagingPropertyTypeProxy.IPT_Intrinsic);
				Add(PropertyType.ImagingPropertyType.Distortion, ImagingPropertyTypeProxy.IPT_Distortion);
				Add(PropertyType.ImagingPropertyType.IntrinsicImage, ImagingPropertyTypeProxy.IPT_IntrinsicImage);
				Add(PropertyType.ImagingPropertyType.CameraSpecs, ImagingPropertyTypeProxy.IPT_CameraSpecs);
				Add(PropertyType.ImagingPropertyType.CameraRelativeToTelescope, ImagingPropertyTypeProxy.IPT_CameraRelativeToTelescope);
				Add(PropertyType.ImagingPropertyType.TelescopeRelativeToInstrument, ImagingPropertyTypeProxy.IPT_TelescopeRelativeToInstrument);
				Add(PropertyType.ImagingPropertyType.EdmRelativeToTelescope, ImagingPropertyTypeProxy.IPT_EdmRelativeToTelescope);
				Add(PropertyType.ImagingPropertyType.SlopeDistance, ImagingPropertyTypeProxy.IPT_SlopeDistance);
				Add(PropertyType.ImagingPropertyType.DigitalZoomStep, ImagingPropertyTypeProxy.IPT_DigitalZoomStep);
				Add(PropertyType.ImagingPropertyType.OpticalZoomStep, ImagingPropertyTypeProxy.IPT_OpticalZoomStep);
			}
		}
	}

	class CameraIdProperty : ImagingPropertyBase, PropertyType.ICameraImagePropertyCameraId
	{
		/// <summary>
		/// A fixed kind that needs no proxy call, while the inherited ImagingPropertyType still
		/// asks the proxy.
		/// </summary>
		public PropertyType.ImagingPropertyType PropertyKind { get { return PropertyType.ImagingPropertyType.CameraID; } }
		/// <summary>
		/// Casts the proxy to its camera-id view and reads the id fresh on every access.
		/// </summary>
		public int ID { get { return IImagingPropertyProxy.getCameraImagePropertyCameraId(ProxyObject).getID(); } }

		public CameraIdProperty(IImagingPropertyProxy proxy)
			: base(proxy)
		{
		}
	}

	class OrientationProperty : ImagingPropertyBase, PropertyType.ICameraImagePropertyOrientation
	{
		public OrientationProperty(IImagingPropertyProxy proxy)
			: base(proxy)
		{
		}

		/// <summary>
		/// Hides the base property. Through an OrientationProperty reference it returns Orientation
		/// without a proxy call, while a reference typed as the base class still queries the proxy.
		/// </summary>
		public new PropertyType.ImagingPropertyType ImagingPropertyType { get { return PropertyType.ImagingPropertyType.Orientation; } }

		public string Orientation { get { return IImagingPropertyProxy.getCameraImagePropertyOrientation(ProxyObject).getOrientation(); } }
	}

	class FlipProperty : ImagingPropertyBase, PropertyType.IImagePropertyFlip
	{
		/// <summary>
		/// Only these two flip values are paired with proxy values.
		/// </summary>
		class FlipTypeMap : Brimeto.Ssi.DriverCommon.MappingTable<FlipTypeMap, ImageType.FlipType, FlipTypeProxy>
		{
			protected override void Fill()
			{
				Add(ImageType.FlipType.NotFlipped, FlipTypeProxy.FT_NotFlipped);
				Add(ImageType.FlipType.HorizontalAndVertical, FlipTypeProxy.FT_HorizontalAndVertical);
			}
		}

		public FlipProperty(IImagingPropertyProxy proxy)
			: base(proxy)
		{
		}
		/// <summary>
		/// Reads the flip type from the proxy's flip view on each access and maps it to the public
		/// enum.
		/// </summary>
		public ImageType.FlipType FlipType { get { return FlipTypeMap.Map.MapValueToKey(IImagingPropertyProxy.getImagePropertyFlip(ProxyObject).getFlipType()); } }
	}

	class DigitalZoomStepProperty : ImagingPropertyBase, PropertyType.IImagePropertyDigitalZoomStep
	{
		public DigitalZoomStepProperty(IImagingPropertyProxy proxy)
			: base(proxy)
		{
		}
		/// <summary>
		/// Read fresh from the proxy's digital zoom view on every access; the optical class below
		/// does the same with its own view.
		/// </summary>
		public int ZoomStep { get { return IImagingPropertyProxy.getImagePropertyDigitalZoomStep(ProxyObject).getZoomStep(); } }
	}

	class OpticalZoomStepProperty : ImagingPropertyBase, PropertyType.IImagePropertyOpticalZoomStep
	{
		public OpticalZoomStepProperty(IImagingPropertyProxy proxy)
			: base(proxy)
		{
		}
		public int ZoomStep { get { return IImagingPropertyProxy.getImagePropertyOpticalZoomStep(ProxyObject).getZoomStep(); } }
	}

	/// <summary>
	/// Unlike the classes above, reads go through a contract adapter created once from the proxy's
	/// contract property. UpdateFromProxy refreshes that adapter.
	/// </summary>
	class CameraSpecsProperty : ImagingPropertyBase, PropertyType.IImagePropertyCameraSpecs, ICameraProperty
    {

		private readonly DriverProxyCameraProperty _adapter;

		/// <summary>
		/// Takes the specs-specific proxy type, which the base also accepts as an imaging property
		/// proxy, so the contract property can be drawn from the same object.
		/// </summary>
		public CameraSpecsProperty(IImagePropertyCameraSpecsProxy proxy)
			: base(proxy)
        {
			_adapter = new DriverProxyCameraProperty(IImagePropertyCameraSpecsProxy.getContractProperty(proxy));
        }

        public double PixelSize
        {
			get { return _adapter.PixelSize; }
        }

		/// <summary>
		/// Runs the base hook first, then asks the adapter to update from its own proxy, so later
		/// PixelSize reads go through the refreshed adapter.
		/// </summary>
		public override void UpdateFromProxy()
		{
			base.UpdateFromProxy();

			_adapter.UpdateFromProxy();
		}
	}

	/// <summary>
	/// Exposes the camera's position and rotation relative to the telescope, each forwarded from
	/// one adapter built in the constructor. This class does not override UpdateFromProxy, so the
	/// base no-op applies.
	/// </summary>
	class ExtrinsicCameraProperty : ImagingPropertyBase, PropertyType.IImagePropertyExtrinsicCameraRelativeToTelescope, IExtrinsicCameraRelativeToTelescopeProperty
	{
		private readonly DriverProxyExtrinsicCameraRelativeToTelescopeProperty _adapter;

		public ExtrinsicCameraProperty(IImagePropertyExtrinsicCameraRelativeToTelescopeProxy proxy)
			: base(proxy)
		{
			_adapter = new DriverProxyExtrinsicCameraRelativeToTelescopeProperty(IImagePropertyExtrinsicCameraRelativeToTelescopeProxy.getContractProperty(proxy));
		}

		/// <summary>
		/// Position and rotation components pass through unchanged, so their units and axis
		/// conventions are those of the adapter.
		/// </summary>
		public double CameraPositionX
		{
			get { return _adapter.CameraPositionX; }
		}

		public double CameraPositionY
		{
			get { return _adapter.CameraPositionY; }
		}

		public double CameraPositionZ
		{
			get { return _adapter.CameraPositionZ; }
		}

		public double CameraRotationX
		{
			get { return _adapter.CameraRotationX; }
		}

		public double CameraRotationY
		{
			get { return _adapter.CameraRotationY; }
		}

		public double CameraRotationZ
		{
			get { return _adapter.CameraRotationZ; }
		}
	}
}
