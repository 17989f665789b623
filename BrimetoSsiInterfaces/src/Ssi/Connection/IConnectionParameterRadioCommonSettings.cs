namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Common radio settings of a connection.
    /// </summary>
    public interface IConnectionParameterRadioCommonSettings : IConnectionParameter
    {
        /// <summary>
        /// Gets the connection parameter name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets or sets the radio channel to be used for the connection.
        /// </summary>
        int Channel { get; set; }

        /// <summary>
        /// Gets or sets the maximum value for <see cref="Channel" />. If zero the value is not defined.
        /// </summary>
        int ChannelMaximum { get; set; }

        /// <summary>
        /// Gets or sets the minimum value for <see cref="Channel" />. If zero the value is not defined.
        /// </summary>
        int ChannelMinimum { get; set; }

        /// <summary>
        /// Gets or sets the network ID with which to identify the instrument.
        /// </summary>
        int NetworkId { get; set; }

        /// <summary>
        /// Gets or sets the minimum value for <see cref="NetworkId" />. If zero the value is not defined.
        /// </summary>
        int NetworkIdMinimum { get; set; }

        /// <summary>
        /// Gets or sets the maximum value for <see cref="NetworkId" />. If zero the value is not defined.
        /// </summary>
        int NetworkIdMaximum { get; set; }
    }
}
