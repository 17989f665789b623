using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// Methods and properties of the antenna interface of a GNSS receiver.
    /// </summary>
    public interface ISsiAntenna : ISsiInterface
    {
        /// <summary>
        /// Lists the supported antenna types.
        /// </summary>
        /// <returns>The supported antenna types.</returns>
        IEnumerable<AntennaType> ListSupportedAntennaTypes();

        /// <summary>
        /// Gets the antenna.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>The antenna.</returns>
        IAntenna GetAntenna(AntennaType type);

        /// <summary>
        /// Sets the antenna.
        /// </summary>
        /// <param name="antenna">The antenna.</param>
        void SetAntenna(IAntenna antenna);

        /// <summary>
        /// Async version of GetAntenna().
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="asyncCallback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetAntenna(AntennaType type, AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Async version of GetAntenna().
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="asyncCallback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetAntenna(AntennaType type, AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        /// <returns>The antenna.</returns>
        IAntenna EndGetAntenna(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of SetAntenna().
        /// </summary>
        /// <param name="antenna">The antenna.</param>
        /// <param name="asyncCallback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginSetAntenna(IAntenna antenna, AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Async version of SetAntenna().
        /// </summary>
        /// <param name="antenna">The antenna.</param>
        /// <param name="asyncCallback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginSetAntenna(IAntenna antenna, AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndSetAntenna(IAsyncResult asyncResult);

        /// <summary>
        /// Checks if the given type is supported.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>True if so; otherwise false</returns>
        bool IsSupported(AntennaType type);
    }
}
