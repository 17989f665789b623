/*
 * Carries one log entry's text together with its LogFormat; both stay settable after construction.
 */
using System;

namespace Brimeto.Xnp.Common.HelpClasses
{
    internal class LogMessage
    {
        public LogMessage(String message, LogFormat logFormat)
        {
            Message = message;
            LogFormat = logFormat;
        }

        public string Message { get; set; }
        public LogFormat LogFormat { get; set; }
    }
}
