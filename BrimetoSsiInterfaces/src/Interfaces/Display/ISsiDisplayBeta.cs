using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// Methods to draw on the display of a sensor and to receive its button presses (beta).
    /// </summary>
    public interface ISsiDisplayBeta : ISsiInterface
    {
        /// <summary>
        /// Lists the supported element types.
        /// </summary>
        /// <returns>The supported element types.</returns>
        IEnumerable<DisplayElementType> ListSupportedElementTypes();

        /// <summary>
        /// Gets the default button listener.
        /// </summary>
        IButtonListener DefaultButtonListener { get; }

        /// <summary>
        /// Lists the supported button types.
        /// </summary>
        /// <returns>The supported button types.</returns>
        IEnumerable<ButtonType> ListSupportedButtonTypes();

        /// <summary>
        /// Checks whether the given value is supported.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>The result.</returns>
        bool IsSupported(DisplayElementType type);

        /// <summary>
        /// Checks whether the given value is supported.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>The result.</returns>
        bool IsSupported(ButtonType type);

        /// <summary>
        /// Creates the display element.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>The new display element.</returns>
        IDisplayElement CreateDisplayElement(DisplayElementType type);

        /// <summary>
        /// Creates the display element.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>The new display element.</returns>
        TDisplayElement CreateDisplayElement<TDisplayElement>(DisplayElementType<TDisplayElement> type) where TDisplayElement : IDisplayElement;

        /// <summary>
        /// Updates the display.
        /// </summary>
        /// <param name="displayElements">The display elements.</param>
        void UpdateDisplay(IEnumerable<IDisplayElement> displayElements);

        /// <summary>
        /// Asynchronous version: update display.
        /// </summary>
        /// <param name="displayElements">The display elements.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginUpdateDisplay(IEnumerable<IDisplayElement> displayElements, AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: update display.
        /// </summary>
        /// <param name="displayElements">The display elements.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginUpdateDisplay(IEnumerable<IDisplayElement> displayElements, AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndUpdateDisplay(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous version: clear display.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginClearDisplay(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: clear display.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginClearDisplay(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndClearDisplay(IAsyncResult asyncResult);

        /// <summary>
        /// Fires the button pressed.
        /// </summary>
        /// <param name="type">The type.</param>
        void FireButtonPressed(ButtonType type);

        /// <summary>
        /// Fires the button long pressed.
        /// </summary>
        /// <param name="type">The type.</param>
        void FireButtonLongPressed(ButtonType type);

        /// <summary>
        /// Fires the button up.
        /// </summary>
        /// <param name="type">The type.</param>
        void FireButtonUp(ButtonType type);

        /// <summary>
        /// Sets the button listener.
        /// </summary>
        /// <param name="listener">The listener.</param>
        void SetButtonListener(IButtonListener listener);

        /// <summary>
        /// Gets the illumination.
        /// </summary>
        /// <returns>The illumination.</returns>
        bool GetIllumination();

        /// <summary>
        /// Asynchronous version: get illumination.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetIllumination(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: get illumination.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetIllumination(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        /// <returns>The illumination.</returns>
        bool EndGetIllumination(IAsyncResult asyncResult);

        /// <summary>
        /// Sets the illumination.
        /// </summary>
        /// <param name="on">The on.</param>
        void SetIllumination(bool on);

        /// <summary>
        /// Asynchronous version: set illumination.
        /// </summary>
        /// <param name="on">The on.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSetIllumination(bool on, AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: set illumination.
        /// </summary>
        /// <param name="on">The on.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSetIllumination(bool on, AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndSetIllumination(IAsyncResult asyncResult);

        /// <summary>
        /// Clears the display.
        /// </summary>
        void ClearDisplay();
    }
}
