using ContractsProxy = Brimeto.ContractsProxy;
using Interfaces = Brimeto.Ssi.Interfaces;
using Wrapper = Brimeto.Ssi.DriverProxy.Vision.Wrapper;

namespace Camera.Features
{
	/// <summary>
	/// Bridge object to wrap IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy
	/// </summary>
	internal class ExtrinsicTelescopeProperty : ImagingPropertyBase, Interfaces.Vision.Property.IImagePropertyExtrinsicTelescopeRelativeToInstrument
	{
		/// <summary>
		/// The telescope pose is read from this bridge object; this class does not override
		/// UpdateFromProxy, so only the base class is refreshed.
		/// </summary>
		private ContractsProxy.Bridge.ExtrinsicTelescopeRelativeToInstrumentProperty iImagePropertyExtrinsicTelescopeRelativeToInstrumentProperty;

		public ExtrinsicTelescopeProperty(Wrapper.IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy proxy) : base(proxy)
		{
			// The bridge takes a snapshot from the contract property when it is constructed.
			iImagePropertyExtrinsicTelescopeRelativeToInstrumentProperty = new ContractsProxy.Bridge.ExtrinsicTelescopeRelativeToInstrumentProperty(Wrapper.IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy.getContractProperty(proxy));
		}

		/// <summary>
		/// Gets x-coordinate of camera position
		/// </summary>
		/// <returns>meters</returns>
		public double PositionX
		{
			// The position is in meters relative to the instrument, so (0, 0, 0) means the camera
			// sits at the instrument origin.
			get
			{
				return iImagePropertyExtrinsicTelescopeRelativeToInstrumentProperty.PositionX;
			}
		}

		/// <summary>
		/// Gets y-coordinate of camera position
		/// </summary>
		/// <returns>meters</returns>
		public double PositionY
		{
			get
			{
				return iImagePropertyExtrinsicTelescopeRelativeToInstrumentProperty.PositionY;
			}
		}

		/// <summary>
		/// Gets z-coordinate of camera position
		/// </summary>
		/// <returns>meters</returns>
		public double PositionZ
		{
			get
			{
				return iImagePropertyExtrinsicTelescopeRelativeToInstrumentProperty.PositionZ;
			}
		}

		/// <summary>
		/// Gets the angle rotated around the instrument x-axis (viewed from the end of the +ve X axis to the origin). 
		/// </summary>
		/// <returns>radians</returns>
		public double RotationX
		{
			// Rotations are in radians, so a quarter turn about an axis reads as about 1.5708.
			get
			{
				return iImagePropertyExtrinsicTelescopeRelativeToInstrumentProperty.RotationX;
			}
		}

		/// <summary>
		/// Gets the angle rotated around the instrument y-axis (viewed from the end of the +ve Y axis to the origin). 
		/// </summary>
		/// <returns>radians</returns>
		public double RotationY
		{
			get
			{
				return iImagePropertyExtrinsicTelescopeRelativeToInstrumentProperty.RotationY;
			}
		}

		/// <summary>
		/// Gets the angle rotated around the instrument z-axis (viewed from the end of the Z axis to the origin). 
		/// </summary>
		/// <returns>radians</returns>
		public double RotationZ
		{
			get
			{
				return iImagePropertyExtrinsicTelescopeRelativeToInstrumentProperty.RotationZ;
			}
		}
	}
}
