namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Describes the radio channel.
    /// </summary>
    public interface IRadioChannel
    {
        /// <summary>
        /// Gets the id.
        /// </summary>
        int Id { get; }

        /// <summary>
        /// Gets the frequency.
        /// </summary>
        double Frequency { get; }

        /// <summary>
        /// Gets or sets the in use.
        /// </summary>
        bool InUse { get; set; }
    }
}
