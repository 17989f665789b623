using Brimeto.Xnp.Common.HelpClasses;

namespace Brimeto.Xnp.Common.Models
{
    /// <summary>
    /// Receives log messages.
    /// </summary>
    interface ILogModel
    {
        LogMessage LogString { get; set; }
    }
}
