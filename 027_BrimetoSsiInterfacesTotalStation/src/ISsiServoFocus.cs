using System;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Methods to access the servo focus commands
    /// </summary>
    public interface ISsiServoFocus : ISsiInterface
    {
        /// <summary>
        /// This sets the focus of a servo focus instrument to a specified slope distance
        /// </summary>
        /// <param name="slopeDistance">A value stating the focus distance in meters</param>
        void SetFocusDistance(double slopeDistance);

        /// <summary>
        /// Async versions of SetFocusDistance
        /// </summary>
        /// <param name="slopeDistance">A value stating the focus distance in meters</param>
        /// <param name="asyncCallback">A reference to the function that shall be called when the async operation has started or completed.</param>
        /// <param name="state">An optional state to return to asyncCallback as AsyncState</param>
        /// <returns>An async result</returns>
        IAsyncResult BeginSetFocusDistance(double slopeDistance, AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Async versions of SetFocusDistance
        /// </summary>
        /// <param name="slopeDistance">A value stating the focus distance in meters</param>
        /// <param name="callback">A reference to the function that shall be called when the async operation has started or completed.</param>
        /// <returns>An async result</returns>
        IAsyncResult BeginSetFocusDistance(double slopeDistance, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete and returns all returned data from instrument. 
        /// </summary>
        /// <param name="asyncResult">The created async result from the function used to start the operation</param>
        void EndSetFocusDistance(IAsyncResult asyncResult);
    }
}
