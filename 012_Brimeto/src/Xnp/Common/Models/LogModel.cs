/*
 * Stores a status message and a log message, and raises a separate parameterless event each time
 * either one is assigned; handlers must read the property to get the new value.
 */
using System;
using Brimeto.Core.Supervisor;
using Brimeto.Xnp.Common.HelpClasses;

namespace Brimeto.Xnp.Common.Models
{
    class LogModel : ILogModel
    {
        #region class members
        private LogMessage _statusString;
        private LogMessage _logString;
        #endregion

        #region interface properties
        public event EventHandler StatusStringChanged;

        public LogMessage StatusString
        {
            get { return _statusString; }
            // Raises on every assignment, including repeats of the same message or null.
            set { _statusString = value; RaiseStatusStringChanged(); }
        }
        
        public event EventHandler LogStringChanged;

        public LogMessage LogString
        {
            get { return _logString; }
            set { _logString = value; RaiseLogStringChanged(); }
        }
        #endregion

        #region private member methods
        private void RaiseStatusStringChanged()
        {
            // With no handler attached, the setter just stores the value.
            if (StatusStringChanged != null)
                StatusStringChanged(this, new EventArgs());
        }
        private void RaiseLogStringChanged()
        {
            if (LogStringChanged != null)
                LogStringChanged(this, new EventArgs());
        }
        #endregion
    }
}
