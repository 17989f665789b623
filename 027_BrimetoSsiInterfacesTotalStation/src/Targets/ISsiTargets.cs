using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Methods to choose the target.
    /// </summary>
    public interface ISsiTargets : ISsiInterface
    {
        /// <summary>
        /// Raised when the target changes.
        /// </summary>
        event EventHandler<TargetChangedEventArgs> TargetChanged;

        /// <summary>
        /// Lists the supported target types.
        /// </summary>
        /// <returns>The supported types.</returns>
        IEnumerable<TargetType> ListSupportedTargetTypes();

        /// <summary>
        /// Returns whether a target type is supported.
        /// </summary>
        /// <param name="type">The target type.</param>
        /// <returns>True if supported.</returns>
        bool IsSupported(TargetType type);

        /// <summary>
        /// Creates a target of the given type.
        /// </summary>
        /// <param name="targetType">The target type.</param>
        /// <returns>The new target.</returns>
        ITarget CreateTarget(TargetType targetType);

        /// <summary>
        /// Gets the current target.
        /// </summary>
        /// <returns>The target.</returns>
        ITarget GetTarget();

        /// <summary>
        /// Asynchronous version: Gets the current target.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetTarget(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: Gets the current target.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetTarget(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete and returns the result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        ITarget EndGetTarget(IAsyncResult asyncResult);

        /// <summary>
        /// Sets the current target.
        /// </summary>
        /// <param name="target">The target.</param>
        void SetTarget(ITarget target);

        /// <summary>
        /// Asynchronous version: Sets the current target.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSetTarget(ITarget target, AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: Sets the current target.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSetTarget(ITarget target, AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndSetTarget(IAsyncResult asyncResult);
    }
}
