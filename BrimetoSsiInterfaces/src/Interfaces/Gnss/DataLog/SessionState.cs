namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// States of a logging session
    /// </summary>
    public enum SessionState
    {
        /// <summary>Active</summary>
        Active = 0,

        /// <summary>Ready</summary>
        Ready = 1,

        /// <summary>Waiting</summary>
        Waiting = 2
    }
}
