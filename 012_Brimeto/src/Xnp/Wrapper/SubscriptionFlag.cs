using System;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// Supervisor event groups a client subscribes to; combined as flags.
    /// </summary>
    [Flags]
    internal enum SubscriptionFlag : byte
    {
    }
}
