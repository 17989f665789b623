using System;

namespace Brimeto.Ssi.Interfaces.Gnss
{
    /// <summary>
    /// Methods and properties of the option code interface of a GNSS receiver.
    /// </summary>
    public interface ISsiOptionCode : ISsiInterface
    {
        /// <summary>
        /// Installs the option code.
        /// </summary>
        /// <param name="code">The code.</param>
        void InstallOptionCode(string code);

        /// <summary>
        /// Async version of InstallOptionCode().
        /// </summary>
        /// <param name="code">The code.</param>
        /// <param name="asyncCallback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginInstallOptionCode(string code, AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Async version of InstallOptionCode().
        /// </summary>
        /// <param name="code">The code.</param>
        /// <param name="asyncCallback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginInstallOptionCode(string code, AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndInstallOptionCode(IAsyncResult asyncResult);
    }
}
