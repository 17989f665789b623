namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Activity states of the data logging
    /// </summary>
    public enum LogActivityState
    {
        /// <summary>Active</summary>
        Active = 0,

        /// <summary>Inactive</summary>
        Inactive = 1
    }
}
