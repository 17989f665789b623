using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Interfaces = Brimeto.Ssi.Interfaces;
using Wrapper = Brimeto.Ssi.DriverProxy.Vision.Wrapper;

namespace Camera.Features
{
	/// <summary>
	/// Bridge object for ICaptureParameterProxy used for brightness capture parameter type
	/// </summary>
	internal class BrightnessCaptureParameter : Interfaces.Vision.CaptureParameter.ICaptureParameterBrightness, IProxyObjectHolder<Wrapper.ICaptureParameterProxy>
	{
		/// <summary>
		/// This is the only state held; brightness values are never cached and every access goes to
		/// the native proxy.
		/// </summary>
		private Wrapper.ICaptureParameterProxy iCaptureParameterProxy;

		public BrightnessCaptureParameter(Wrapper.ICaptureParameterProxy proxy)
		{
			iCaptureParameterProxy = proxy;
		}

		/// <summary>
		/// Gets the current type.
		/// </summary>
		public Interfaces.Vision.CaptureParameter.CaptureParameterType Type
		{
			get
			{
				// Always Brightness, whatever the wrapped proxy holds, so callers can dispatch on
				// Type without probing the proxy.
				return Interfaces.Vision.CaptureParameter.CaptureParameterType.Brightness;
			}
		}

		/// <summary>
		/// Gets minimum brightness.
		/// </summary>
		/// <returns> min value</returns>
		public int MinBrightness
		{
			get
			{
				// A brightness view is fetched from the proxy on every access rather than being
				// kept between calls.
				Wrapper.ICaptureParameterBrightnessProxy iCaptureParameterBrightnessProxy= ICaptureParameterProxy.getCaptureParameterBrightness(ProxyObject);
				return iCaptureParameterBrightnessProxy.getMinBrightness();
			}
		}

		/// <summary>
		/// Gets maximum brightness.
		/// </summary>
		/// <returns> max value</returns>
		public int MaxBrightness
		{
			get
			{
				Wrapper.ICaptureParameterBrightnessProxy parameterBrightnessProxy=ICaptureParameterProxy.getCaptureParameterBrightness(ProxyObject);
				return parameterBrightnessProxy.getMaxBrightness();
			}
		}

		/// <summary>
		/// Gets or sets brightness.
		/// </summary>
		/// <returns></returns>
		public int Brightness
		{
			get
			{
				Wrapper.ICaptureParameterBrightnessProxy parameterBrightnessProxy=ICaptureParameterProxy.getCaptureParameterBrightness(ProxyObject);
				return parameterBrightnessProxy.getBrightness();
			}
			// The value is passed to the native side as it is; no range check against
			// MinBrightness or MaxBrightness is made here.
			set
			{
				Wrapper.ICaptureParameterBrightnessProxy parameterBrightnessProxy = ICaptureParameterProxy.getCaptureParameterBrightness(ProxyObject);
				parameterBrightnessProxy.setBrightness(value);
			}
		}

		/// <summary>
		/// Gets proxy object
		/// </summary>
		public Wrapper.ICaptureParameterProxy ProxyObject
		{
			get
			{
				return iCaptureParameterProxy;
			}
		}

		/// <summary>
		/// Empty because there is no cached state to refresh; all values are read live.
		/// </summary>
		public void UpdateFromProxy()
		{
		}
	}
}
