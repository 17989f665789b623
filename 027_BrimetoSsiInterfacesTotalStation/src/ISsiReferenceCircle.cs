using System;
using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Set horizontal angle on instrument to zero
    /// </summary>
    public interface ISsiReferenceCircle : ISsiInterface
    {
        /// <summary>
        /// Sets the instrument's horizontal circle based on the supplied horizontal angle.  
        /// </summary>
        /// <param name="horizontalAngle">The horizontal angle to be set.</param>
        void SetHorizontalAngle(double horizontalAngle);

        /// <summary>
        /// Async version of SetHorizontalAngle.
        /// </summary>
        /// <param name="horizontalAngle">The horizontal angle to be set.</param>
        /// <param name="callback">The async callback.</param>
        /// <param name="state">The async callback state.</param>
        /// <returns>The async result.</returns>
        IAsyncResult BeginSetHorizontalAngle(double horizontalAngle, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of SetHorizontalAngle.
        /// </summary>
        /// <param name="horizontalAngle">The horizontal angle to be set.</param>
        /// <param name="callback">The async callback.</param>
        /// <returns>The async result.</returns>
        IAsyncResult BeginSetHorizontalAngle(double horizontalAngle, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndSetHorizontalAngle(IAsyncResult asyncResult);
    }
}
