namespace Brimeto.CoreServices
{
    /// <summary>
    /// How often a value is polled.
    /// </summary>
    public enum UpdateRate
    {
        /// <summary>Not polled.</summary>
        Inactive,

        /// <summary>Polled once a second.</summary>
        Rate1Hz
    }
}
