using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    ///     Provides the progress of the search for the SearchProgressChanged event.
    /// </summary>
    public class SearchProgressEventArgs : EventArgs
    {
        private int percentage;

        /// <summary>
        ///     Constructor for SearchProgressEventArgs.
        /// </summary>
        /// <param name="percentage">
        ///     The progress of the search.
        ///     Values from 0 to 100.
        /// </param>
        public SearchProgressEventArgs(int percentage)
        {
            // Both ends are inclusive, so 0 and 100 are valid and -1 or 101 throw.
            if (percentage < 0 || percentage > 100)
            {
                // Throwing here means a Percentage read from this object always lies in 0..100.
                throw new ArgumentOutOfRangeException("percentage", "Should be between 0 and 100.");
            }
            Percentage = percentage;
        }

        /// <summary>
        ///     Gets the progress of the search.
        /// </summary>
        /// <remarks>
        ///     Values from 0 to 100.
        /// </remarks>
        public int Percentage
        {
            get { return percentage; }
            private set { percentage = value; }
        }
    }
}
