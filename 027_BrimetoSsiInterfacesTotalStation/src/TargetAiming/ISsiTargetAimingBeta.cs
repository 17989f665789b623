using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// Methods to configure target aiming (beta).
    /// </summary>
    public interface ISsiTargetAimingBeta : ISsiInterface
    {
        /// <summary>
        /// Lists the supported parameter types.
        /// </summary>
        /// <returns>The supported types.</returns>
        IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes();

        /// <summary>
        /// Returns whether a parameter type is supported.
        /// </summary>
        /// <param name="type">The parameter type.</param>
        /// <returns>True if supported.</returns>
        bool IsSupported(TargetAimingParameterType type);

        /// <summary>
        /// Creates a parameter of the given type.
        /// </summary>
        /// <param name="parameterType">The parameter type.</param>
        /// <returns>The new parameter.</returns>
        ITargetAimingParameter CreateParameter(TargetAimingParameterType parameterType);

        /// <summary>
        /// Sets a target aiming parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        void SetTargetAimingParameter(ITargetAimingParameter parameter);

        /// <summary>
        /// Asynchronous version: Sets a target aiming parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSetTargetAimingParameter(ITargetAimingParameter parameter, AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: Sets a target aiming parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSetTargetAimingParameter(ITargetAimingParameter parameter, AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndSetTargetAimingParameter(IAsyncResult asyncResult);

        /// <summary>
        /// Gets the target aiming parameter of the given type.
        /// </summary>
        /// <param name="parameter">The parameter type.</param>
        /// <returns>The parameter.</returns>
        ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType parameter);

        /// <summary>
        /// Asynchronous version: Gets the target aiming parameter of the given type.
        /// </summary>
        /// <param name="parameter">The parameter type.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetTargetAimingParameter(TargetAimingParameterType parameter, AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: Gets the target aiming parameter of the given type.
        /// </summary>
        /// <param name="parameter">The parameter type.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetTargetAimingParameter(TargetAimingParameterType parameter, AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete and returns the result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        ITargetAimingParameter EndGetTargetAimingParameter(IAsyncResult asyncResult);
    }
}
