using System;

namespace Brimeto.Zenlelix.IO
{
    /// <summary>
    /// Event data of a request for a Wi-Fi key; the handler sets <see cref="Key"/>.
    /// </summary>
    public class KeyEventArgs : EventArgs
    {
        /// <summary>
        /// The key entered, or null if none was.
        /// </summary>
        public string Key { get; set; }
    }
}
