#region Namespace Imports

using System;

#endregion

namespace TelreVia.Controls.Vision
{
    /// <summary>
    ///     Provides a mechanism for communicating the current status and results of previous operations to the user using a
    ///     status bar-like display.
    /// </summary>
    public interface IStatusDisplay
    {
        #region Public Methods and Operators

        /// <summary>
        ///     Sets the status string that is communicated to the user.
        /// </summary>
        /// <param name="status">Status string to present to the user.</param>
        void SetStatusText(string status);

        /// <summary>
        ///     Communicates that an operation failed as a result of an exception being thrown.
        /// </summary>
        /// <param name="operation">Identifier of the operation that failed.</param>
        /// <param name="exception">Exception that caused the operation to fail.</param>
        void SetOperationFail(string operation, Exception exception);

        /// <summary>
        ///     Communicates that an operation failed.
        /// </summary>
        /// <param name="operation">Identifier of the operation that failed.</param>
        void SetOperationFail(string operation);

        /// <summary>
        ///     Communicates that an operation successfully completed.
        /// </summary>
        /// <param name="operation">Identifier of the operation that completed.</param>
        void SetOperationSuccess(string operation);

        /// <summary>
        ///     Communicates that an operation has started and is in progress.
        /// </summary>
        /// <param name="operation">Identifier of the operation that has started and is in progress.</param>
        void SetOperationBegin(string operation);

        #endregion
    }
}
