namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// A serial communication channel supplied by the application.
    /// </summary>
    public interface ISerialCommunicator : ICommunicator
    {
        /// <summary>
        /// Gets or sets the serial port number.
        /// </summary>
        int Port { get; set; }

        /// <summary>
        /// Sets the serial line parameters.
        /// </summary>
        /// <param name="baudrate">The baud rate.</param>
        /// <param name="databit">The number of data bits.</param>
        /// <param name="stopbit">The number of stop bits.</param>
        /// <param name="parity">The parity character.</param>
        void SetSerialParameter(int baudrate, int databit, int stopbit, char parity);

        /// <summary>
        /// Sets or clears the break state.
        /// </summary>
        /// <param name="on">True to set the break state.</param>
        void SetBreak(bool on);

        /// <summary>
        /// Sets or clears the DTR line.
        /// </summary>
        /// <param name="on">True to set the line.</param>
        void SetDTR(bool on);

        /// <summary>
        /// Sets or clears the RTS line.
        /// </summary>
        /// <param name="on">True to set the line.</param>
        void SetRTS(bool on);
    }
}
