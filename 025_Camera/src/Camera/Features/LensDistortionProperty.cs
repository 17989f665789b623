using Contracts = Brimeto.Contracts;
using ContractsProxy = Brimeto.ContractsProxy;
using Interfaces = Brimeto.Ssi.Interfaces;
using Wrapper = Brimeto.Ssi.DriverProxy.Vision.Wrapper;

namespace Camera.Features
{
	/// <summary>
	/// Bridge object to wrap IImagePropertyIntrinsicDistortionProxy
	/// </summary>
	internal class LensDistortionProperty : ImagingPropertyBase, Interfaces.Vision.Property.IImagePropertyIntrinsicDistortion
	{
		/// <summary>
		/// All distortion getters read from this bridge object, so they show the values of the last
		/// refresh, not live proxy values.
		/// </summary>
		private ContractsProxy.Bridge.IntrinsicDistortionProperty iImagePropertyIntrinsicDistortionProperty;

		public LensDistortionProperty(Wrapper.IImagePropertyIntrinsicDistortionProxy proxy) : base(proxy)
		{
			iImagePropertyIntrinsicDistortionProperty = new ContractsProxy.Bridge.IntrinsicDistortionProperty(Wrapper.IImagePropertyIntrinsicDistortionProxy.getContractProperty(proxy));
		}

		/// <summary>
		/// Lens type as given by the bridge; the interpretation of the coefficients below may
		/// depend on it.
		/// </summary>
		public Contracts.SpatialImaging.LensType Lens
		{
			get
			{
				return iImagePropertyIntrinsicDistortionProperty.Lens;
			}
		}

		/// <summary>
		/// Gets angular magnification.
		/// </summary>
		/// <returns>unit less</returns>
		public double AngularMagnification
		{
			get
			{
				return iImagePropertyIntrinsicDistortionProperty.AngularMagnification;
			}
		}

		/// <summary>
		/// Radial symmetric distortion term of 2nd order, passed through unchanged from the bridge.
		/// </summary>
		public double Symmetric2
		{
			get
			{
				return iImagePropertyIntrinsicDistortionProperty.Symmetric2;
			}
		}

		/// <summary>
		/// Radial symmetric distortion term of 4th order, passed through unchanged from the bridge.
		/// </summary>
		public double Symmetric4
		{
			get
			{
				return iImagePropertyIntrinsicDistortionProperty.Symmetric4;
			}
		}

		/// <summary>
		/// Gets 6th order radical symmetric component of the distortion
		/// Known within IDL as K1 or DRADIAL
		/// </summary>
		/// <returns>pixel data</returns>
		public double Symmetric6
		{
			get
			{
				return iImagePropertyIntrinsicDistortionProperty.Symmetric6;
			}
		}

		/// <summary>
		/// Gets 8th order radical symmetric component of the distortion
		/// </summary>
		/// <returns>pixel data</returns>
		public double Symmetric8
		{
			get
			{
				return iImagePropertyIntrinsicDistortionProperty.Symmetric8;
			}
		}

		/// <summary>
		/// Gets second order tangential distortion
		/// Known within IDL as P1 or DTANGENTIAL
		/// </summary>
		/// <returns>Asymmetric Row value</returns>
		public double AsymmetricRow
		{
			get
			{
				return iImagePropertyIntrinsicDistortionProperty.AsymmetricRow;
			}
		}

		/// <summary>
		/// Gets second order tangential distortion
		/// Known within IDL as P2 or DTANGENTIAL
		/// </summary>
		/// <returns>Asymmetric Column value</returns>
		public double AsymmetricCol
		{
			get
			{
				return iImagePropertyIntrinsicDistortionProperty.AsymmetricCol;
			}
		}

		/// <summary>
		/// The base class is refreshed before the distortion bridge; coefficients read between the
		/// two calls may come from the previous refresh.
		/// </summary>
		public override void UpdateFromProxy()
		{
			base.UpdateFromProxy();
			iImagePropertyIntrinsicDistortionProperty.UpdateFromProxy();
		}
	}
}
