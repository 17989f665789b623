/*
 * Drives a sensor's display through a display proxy. It lists supported element types, creates
 * text and bitmap elements, and sends a set of elements to the screen. It also clears the screen
 * and reads or sets the illumination. Most methods first require the sensor to be Connected and
 * throw NotConnectedException otherwise. The nested DisplayElementTypeMap translates between the
 * public DisplayElementType values and the proxy's values. UpdateDisplay accepts only elements
 * that hold a display-element proxy object, such as the wrappers CreateDisplayElement returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces;
using Brimeto.Ssi.DriverCommon.Interfaces.Display;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Display;

namespace AutolockCalibration
{
	internal class DisplayAdapter : SsiDisplayBase
	{
		private readonly SensorInterfaceProxy sensor;
		private readonly ISsiDisplayBetaProxy displayProxy;

		private DisplayElementVector elementVector;

		private ButtonListenerProxy buttonListener;

		/// <summary>
		/// The base class gets a bridge around the proxy's default button listener. The display
		/// proxy is fetched once for that bridge and again in the body, after the connection check.
		/// </summary>
		public DisplayAdapter(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy) : 
			base(new ButtonListenerBridge(ISsiDisplayBetaProxy.getSsiDisplayBeta(interfaceProxy).getDefaultButtonListener()))
		{
			this.sensor = proxySensor;
			if (this.sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			this.displayProxy = ISsiDisplayBetaProxy.getSsiDisplayBeta(interfaceProxy);
		}

		public override IEnumerable<DisplayElementType> ListSupportedElementTypes()
		{
			if (this.sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			// Each value the proxy reports is mapped back to the public enum through the table's
			// reverse lookup.
			return (from displayElementType in this.displayProxy.listSupportedElementTypes()
			select DisplayElementTypeMap.Map.MapValueToKey(displayElementType));
		}

		public override IEnumerable<ButtonType> ListSupportedButtonTypes()
		{
			throw new NotImplementedException();
		}

		public override void SetButtonListener(IButtonListener listener)
		{
			// No connection check is made here. A bridge, such as the default one given to the
			// base class, is unwrapped and its proxy object is set directly. Any other listener is
			// wrapped in a ButtonListenerProxy, which is kept in buttonListener and replaces the
			// previous wrapper.
			if (listener is ButtonListenerBridge)
			{
				this.displayProxy.setButtonListener((listener as ButtonListenerBridge).ProxyObject);
				return;
			}
			this.buttonListener = new ButtonListenerProxy(listener);
			this.displayProxy.setButtonListener(this.buttonListener);
		}

		public override IDisplayElement CreateDisplayElement(DisplayElementType type)
		{
			if (this.sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			IDisplayElementProxy displayElementProxy = this.displayProxy.createDisplayElement(DisplayElementTypeMap.Map.MapKeyToValue(type));
			// A null from the proxy is treated as an unsupported type and becomes an
			// ArgumentException naming the type parameter.
			if (displayElementProxy == null)
			{
				throw new ArgumentException("Unsupported display element type", "type");
			}
			IDisplayElement displayElement = null;
			// The public type picks the wrapper class: Text gives a TextDisplayElement and Bitmap
			// a BitmapDisplayElement, each around the same element proxy.
			if (type == DisplayElementType.Text)
			{
				displayElement = new TextDisplayElement(displayElementProxy);
			}
			else if (type == DisplayElementType.Bitmap)
			{
				displayElement = new BitmapDisplayElement(displayElementProxy);
			}
			return displayElement;
		}

		public override void UpdateDisplay(IEnumerable<IDisplayElement> displayElements)
		{
			if (this.sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			// A fresh vector is built on each call and kept in elementVector. An element that
			// holds no display-element proxy throws before updateDisplay runs, so nothing is sent.
			this.elementVector = new DisplayElementVector();
			foreach (IDisplayElement displayElement in displayElements)
			{
				IProxyObjectHolder<IDisplayElementProxy> proxyObjectHolder = displayElement as IProxyObjectHolder<IDisplayElementProxy>;
				if (proxyObjectHolder == null)
				{
					throw new ArgumentException("Unknown display element", "displayElements");
				}
				this.elementVector.Add(proxyObjectHolder.ProxyObject);
			}

			this.displayProxy.updateDisplay(this.elementVector);
		}

		public override void ClearDisplay()
		{
			if (this.sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			this.displayProxy.clearDisplay();
		}

		public override bool GetIllumination()
		{
			if (this.sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			return this.displayProxy.getIllumination();
		}

		public override void SetIllumination(bool on)
		{
			if (this.sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			this.displayProxy.setIllumination(on);
		}

		private class DisplayElementTypeMap : MappingTable<DisplayElementTypeMap, DisplayElementType, DisplayElementTypeProxy>
		{
			/// <summary>
			/// Both entries serve in both directions: MapKeyToValue when creating elements,
			/// MapValueToKey when listing supported types.
			/// </summary>
			protected override void Fill()
			{
				Add(DisplayElementType.Text, DisplayElementTypeProxy.DET_Text);
				Add(DisplayElementType.Bitmap, DisplayElementTypeProxy.DET_Bitmap);
			}
		}
	}
}
