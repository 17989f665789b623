namespace Brimeto.Ssi.Interfaces.Gnss.NMEAOutput
{
    /// <summary>
    /// Settings of the nmea output.
    /// </summary>
    public interface INmeaOutputSettings
    {
        /// <summary>
        /// Gets or sets the device port.
        /// </summary>
        NmeaDevicePort DevicePort { get; set; }

        /// <summary>
        /// Gets or sets the GGA output rate.
        /// </summary>
        OutputRate GGAOutputRate { get; set; }

        /// <summary>
        /// Gets or sets the GST output rate.
        /// </summary>
        OutputRate GSTOutputRate { get; set; }

        /// <summary>
        /// Gets or sets the GSV output rate.
        /// </summary>
        OutputRate GSVOutputRate { get; set; }

        /// <summary>
        /// Gets or sets the RMC output rate.
        /// </summary>
        OutputRate RMCOutputRate { get; set; }

        /// <summary>
        /// Gets or sets the GGK output rate.
        /// </summary>
        OutputRate GGKOutputRate { get; set; }

        /// <summary>
        /// Gets or sets the VTG output rate.
        /// </summary>
        OutputRate VTGOutputRate { get; set; }

        /// <summary>
        /// Gets or sets the ZDA output rate.
        /// </summary>
        OutputRate ZDAOutputRate { get; set; }

        /// <summary>
        /// Gets or sets the GLL output rate.
        /// </summary>
        OutputRate GLLOutputRate { get; set; }

        /// <summary>
        /// Gets or sets the GNS output rate.
        /// </summary>
        OutputRate GNSOutputRate { get; set; }

        /// <summary>
        /// Gets or sets the GSA output rate.
        /// </summary>
        OutputRate GSAOutputRate { get; set; }

        /// <summary>
        /// Gets or sets the baudrate.
        /// </summary>
        int Baudrate { get; set; }

        /// <summary>
        /// Gets or sets the parity.
        /// </summary>
        Parity Parity { get; set; }
    }
}
