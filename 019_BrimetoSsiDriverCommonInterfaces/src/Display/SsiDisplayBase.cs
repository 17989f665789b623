/*
 * Base class for display drivers. Subclasses supply the supported element and button type lists,
 * element creation, display updates, clearing and illumination as synchronous methods, and the
 * class builds Begin/End asynchronous pairs by handing those methods to AsyncHelper. Button events
 * raised through the Fire methods go to the current listener. That listener starts as the default
 * given to the constructor and can be replaced with SetButtonListener.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Display;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Display
{
    public abstract class SsiDisplayBase : ISsiDisplayBeta
    {
	    #region private memebers
		/// <summary>
		/// This listener receives every Fire call. It starts out equal to _defaultButtonListener,
		/// and once SetButtonListener has been called it is never null.
		/// </summary>
		IButtonListener _buttonListener;
		IButtonListener _defaultButtonListener;
	    #endregion

        #region ISsiInterface implementation

		public Brimeto.Ssi.InterfaceType InterfaceType
		{
			get
			{
				return Brimeto.Ssi.InterfaceType.Display;
			}
		}

        #endregion

        #region ISsiDisplayBeta implementation
        public abstract IEnumerable<DisplayElementType> ListSupportedElementTypes();
	
		public IButtonListener DefaultButtonListener
		{
			get
			{
				return _defaultButtonListener;
			}
			private set
			{
				_defaultButtonListener = value;
			}
		}
		
	    public abstract IEnumerable<ButtonType> ListSupportedButtonTypes();
		
		/// <summary>
		/// Asks the subclass for its list on every call and scans it linearly, so the answer always
		/// follows what ListSupportedElementTypes currently returns.
		/// </summary>
		public virtual bool IsSupported(DisplayElementType type)
		{
			return ListSupportedElementTypes().Contains(type);
		}
		
		public virtual bool IsSupported(ButtonType type)
		{
			return ListSupportedButtonTypes().Contains(type);
		}
		
		public abstract IDisplayElement CreateDisplayElement(DisplayElementType type);
		
		public virtual TDisplayElement CreateDisplayElement<TDisplayElement>(DisplayElementType<TDisplayElement> type)
			where TDisplayElement : IDisplayElement
		{
			// Converts the typed descriptor to the untyped one, then casts the result. An element
			// of any other type throws InvalidCastException.
			return (TDisplayElement)CreateDisplayElement((DisplayElementType)type);
		}
	
	    public abstract void UpdateDisplay(IEnumerable<IDisplayElement> displayElements);
		public virtual IAsyncResult BeginUpdateDisplay(IEnumerable<IDisplayElement> displayElements, AsyncCallback callback, object state)
		{
			return AsyncHelper.BeginMethod<IEnumerable<IDisplayElement>>(this.UpdateDisplay, displayElements, callback, state);
		}
		
		public virtual IAsyncResult BeginUpdateDisplay(IEnumerable<IDisplayElement> displayElements, AsyncCallback callback)
		{
			return this.BeginUpdateDisplay(displayElements, callback, null);
		}

		public virtual void EndUpdateDisplay(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}
		
		public virtual IAsyncResult BeginClearDisplay(AsyncCallback callback, object state)
		{
			return AsyncHelper.BeginMethod(this.ClearDisplay, callback, state);
		}
		
		public virtual IAsyncResult BeginClearDisplay(AsyncCallback callback)
		{
			return this.BeginClearDisplay(callback, null);
		}

		public virtual void EndClearDisplay(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}
		
		/// <summary>
		/// Forwards straight to the current listener without a null check. A null default passed to
		/// the constructor makes these calls throw NullReferenceException until SetButtonListener
		/// is called.
		/// </summary>
		public virtual void FireButtonPressed(ButtonType type)
		{
			_buttonListener.OnButtonDown(type);
		}
		
		public virtual void FireButtonLongPressed(ButtonType type)
		{
			_buttonListener.OnButtonLongPressed(type);
		}
		
		public virtual void FireButtonUp(ButtonType type)
		{
			_buttonListener.OnButtonUp(type);
		}
		
		/// <summary>
		/// Null is rejected, so the default listener can be restored only by passing
		/// DefaultButtonListener itself, and only when that value is not null.
		/// </summary>
		public virtual void SetButtonListener(IButtonListener listener)
		{
			if (listener == null)
			{
				throw new ArgumentNullException("buttonListener");
			}
			_buttonListener = listener;
		}
		
		public abstract bool GetIllumination();

		public virtual IAsyncResult BeginGetIllumination(AsyncCallback callback, object state)
		{
			return AsyncHelper.BeginMethod<bool>(this.GetIllumination, callback, state);
		}
		
		public virtual IAsyncResult BeginGetIllumination(AsyncCallback callback)
		{
			return this.BeginGetIllumination(callback, null);
		}

		public virtual bool EndGetIllumination(IAsyncResult asyncResult)
		{
			return AsyncHelper.EndMethod<bool>(asyncResult);
		}

		public abstract void SetIllumination(bool on);

		public virtual IAsyncResult BeginSetIllumination(bool on, AsyncCallback callback, object state)
		{
			return AsyncHelper.BeginMethod<bool>(this.SetIllumination, on, callback, state);
		}
		
		public virtual IAsyncResult BeginSetIllumination(bool on, AsyncCallback callback)
		{
			return this.BeginSetIllumination(on, callback, null);
		}

		public virtual void EndSetIllumination(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}
		
		public abstract void ClearDisplay();

        #endregion

        /// <summary>
        /// Sets the default first and then copies it to the active listener, so button events are
        /// delivered even before any SetButtonListener call.
        /// </summary>
        protected SsiDisplayBase(IButtonListener defaultListener)
		{
			this.DefaultButtonListener = defaultListener;
			this._buttonListener = this.DefaultButtonListener;
		}
	}
}
