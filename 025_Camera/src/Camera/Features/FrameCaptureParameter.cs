/*
 * Bridges a native capture-parameter proxy to the frame capture-parameter interface: it lists the
 * supported frame types, creates frames, and gets or sets the current frame. Every call fetches
 * the frame sub-proxy again through the static getCaptureParameterFrame. Frame types pass through
 * a mapping table between the interface enum and the proxy enum. The current frame is cached in
 * bridgeFrame and kept in step with the proxy by calling setFrame whenever the cache is filled or
 * replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

using Interfaces = Brimeto.Ssi.Interfaces;
using Wrapper = Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using FrameMapping = Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame.Frame;
using MappingTable_FrameTypeMap_FrameType_FrameTypeProxy = Brimeto.Ssi.DriverCommon.MappingTable<Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame.Frame.FrameTypeMap, Brimeto.Ssi.Interfaces.Utilities.Types.FrameType, Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy>;

namespace Camera.Features
{
	/// <summary>
	/// Bridge object for ICaptureParameterProxy used for frame capture parameter type
	/// </summary>
	internal class FrameCaptureParameter : Interfaces.Vision.CaptureParameter.ICaptureParameterFrame, IProxyObjectHolder<Wrapper.ICaptureParameterProxy>
	{
		/// <summary>
		/// Stays null until Frame is first read or assigned; after that the getter returns it
		/// without asking the proxy again.
		/// </summary>
		private Interfaces.Utilities.Frame.IFrame bridgeFrame = null;

		private Wrapper.ICaptureParameterProxy iCaptureParameterProxy;

		public FrameCaptureParameter(Wrapper.ICaptureParameterProxy proxyObject)
		{
			iCaptureParameterProxy = proxyObject;
		}

		/// <summary>
		/// Gets the capture parameter type supported.
		/// </summary>
		public Interfaces.Vision.CaptureParameter.CaptureParameterType Type
		{
			get
			{
				// Reports Frame as the type for this frame parameter.
				return Interfaces.Vision.CaptureParameter.CaptureParameterType.Frame;
			}
		}

		/// <summary>
		/// Get all frame types supported from native object.
		/// </summary>
		public IEnumerable<Interfaces.Utilities.Types.FrameType> ListAllFrameTypes()
		{
			// Runs lazily because of yield, so the proxy is not called until the result is
			// enumerated, and each enumeration queries it afresh.
			foreach (FrameTypeProxy frameTypeProxy in Wrapper.ICaptureParameterProxy.getCaptureParameterFrame(ProxyObject).listAllFrameTypes())
			{
				yield return MappingTable_FrameTypeMap_FrameType_FrameTypeProxy.Map.MapValueToKey(frameTypeProxy);
			}
		}

		public Interfaces.Utilities.Frame.IFrame CreateFrame(Interfaces.Utilities.Types.FrameType frameType)
		{
			// Contains enumerates the full proxy list, so an unsupported type throws
			// ArgumentException before the proxy is asked to create anything.
			if (!ListAllFrameTypes().Contains(frameType))
				throw new ArgumentException("Unsupported frame type.");

			// The created frame is returned only; it is not stored in bridgeFrame and not passed
			// to setFrame.
			return FrameMapping.MapFrame(Wrapper.ICaptureParameterProxy.getCaptureParameterFrame(ProxyObject).createFrame(
					MappingTable_FrameTypeMap_FrameType_FrameTypeProxy.Map.MapKeyToValue(frameType)));
		}

		/// <summary>
		/// Resolved again on every access; the sub-proxy itself is never cached.
		/// </summary>
		private Wrapper.ICaptureParameterFrameProxy captureParameterFrameProxy
		{
			get
			{
				return Wrapper.ICaptureParameterProxy.getCaptureParameterFrame(ProxyObject);
			}
		}

		public Interfaces.Utilities.Frame.IFrame Frame
		{
			get
			{
				if (bridgeFrame == null)
				{
					// A proxy frame already set on the native side wins over the default.
					IFrameProxy proxyFrame = captureParameterFrameProxy.getFrame();
					if (proxyFrame == null)
					{
						// With no frame set yet, a clone of the default frame becomes the current
						// one.
						proxyFrame = captureParameterFrameProxy.getDefaultFrame().clone();
					}
					bridgeFrame = FrameMapping.MapFrame(proxyFrame);
					// Writing the chosen frame back makes the proxy hold the same frame the cache
					// wraps, including the cloned default.
					captureParameterFrameProxy.setFrame(proxyFrame);
				}
				return bridgeFrame;
			}

			set
			{
				// This local shadows the field; only frames that expose an IFrameProxy can be
				// handed down to the native side.
				IProxyObjectHolder<IFrameProxy> bridgeFrame = value as IProxyObjectHolder<IFrameProxy>;
				if (bridgeFrame == null)
					throw new ArgumentException("Unknown IFrame subclass");

				this.bridgeFrame = value;
				captureParameterFrameProxy.setFrame(bridgeFrame.ProxyObject);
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
		/// Empty, so a cached frame survives this call unchanged.
		/// </summary>
		public void UpdateFromProxy()
		{
		}
	}
}
