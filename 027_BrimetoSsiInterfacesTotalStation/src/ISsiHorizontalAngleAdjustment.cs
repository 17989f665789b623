using System;
using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Methods to adjust the horizontal angle in 180° instrument circle steps
    /// </summary>
    public interface ISsiHorizontalAngleAdjustment : ISsiInterface
    {
        /// <summary>
        /// Sets the horizontal angle offset of the center of the alidade.
        /// </summary>
        /// <param name="horizontalAngleOffset">Horizontal angle offset [radians]</param>
        void SetHorizontalAngleOffset(double horizontalAngleOffset);

        /// <summary>
        /// Gets the horizontal angle offset of the center of the alidade.
        /// </summary>
        /// <returns>Horizontal angle offset [radians]</returns>
        double GetHorizontalAngleOffset();

        /// <summary>
        /// Sets the horizontal angle offset of the center of the alidade asynchronously.
        /// </summary>
        /// <param name="horizontalAngleOffset">Horizontal angle offset [radians]</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">The async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginSetHorizontalAngleOffset(double horizontalAngleOffset, AsyncCallback callback, object state);

        /// <summary>
        /// Sets the horizontal angle offset of the center of the alidade asynchronously.
        /// </summary>
        /// <param name="horizontalAngleOffset">Horizontal angle offset [radians]</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginSetHorizontalAngleOffset(double horizontalAngleOffset, AsyncCallback callback);
 
        /// <summary>
        /// Waits for async operation to complete
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndSetHorizontalAngleOffset(IAsyncResult asyncResult);

        /// <summary>
        /// Gets the horizontal angle offset of the center of the alidade async.
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">The async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetHorizontalAngleOffset(AsyncCallback callback, object state);

        /// <summary>
        /// Gets the horizontal angle offset of the center of the alidade asynchronously.
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetHorizontalAngleOffset(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete and returns the results.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        /// <returns>Horizontal angle offset [radians]</returns>
        double EndGetHorizontalAngleOffset(IAsyncResult asyncResult);
    }
}
