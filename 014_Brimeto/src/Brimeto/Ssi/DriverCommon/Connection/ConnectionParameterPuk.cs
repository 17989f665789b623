using System;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// This class contains Bluetooth Low Energy PUK data.
    /// </summary>
    public class ConnectionParameterPuk : IConnectionParameterPuk
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, and the setter does not apply the
        /// constructor's checks.
        /// </summary>
        private string puk;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionParameterPuk" /> class.
        /// </summary>
        public ConnectionParameterPuk()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionParameterPuk" /> class.
        /// </summary>
        /// <param name="puk">The PUK.</param>
        /// <exception cref="System.ArgumentNullException">puk</exception>
        /// <exception cref="System.ArgumentException">puk - PUK must not be an empty string.</exception>
        public ConnectionParameterPuk(string puk)
            : this()
        {
            // Null and empty strings are rejected only here. Whitespace still passes.
            if (puk == null)
            {
                throw new ArgumentNullException("puk");
            }

            if (puk == string.Empty)
            {
                throw new ArgumentException("PUK must not be an empty string.", "puk");
            }

            this.Puk = puk;
        }

        /// <summary>
        /// Gets or sets the PUK.
        /// </summary>
        /// <value>
        /// The PUK.
        /// </value>
        public virtual string Puk { get { return puk; } set { puk = value; } }

        /// <summary>
        /// Gets the connection parameter type.
        /// </summary>
        public ConnectionParameterType Type
        {
            get { return ConnectionParameterType.Puk; }
        }
    }
}
