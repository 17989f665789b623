using System;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Available radio channels on the used radio.
    /// </summary>
    public class RadioChannel : IRadioChannel
    {
        /// <summary>
        /// Creates a new instance of a Radio-channel.
        /// </summary>
        /// <param name="id">Unique identifier of the radio channel.</param>
        /// <param name="frequency">Frequency of the radio channel in MHz.</param>
        /// <param name="inUse">Flag if a channel is being used IsUsed by other radios nearby.</param>
        public RadioChannel(int id, double frequency, bool inUse)
        {
            // Id and Frequency have private setters and are fixed after construction; only InUse
            // can change.
            Id = id;
            Frequency = frequency;
            InUse = inUse;
        }

        private int _id;
        private double _frequency;
        private bool _inUse;

        /// <summary>
        /// Unique identifier of the radio channel 
        /// </summary>
        public int Id
        {
            get { return _id; }
            private set { _id = value; }
        }

        /// <summary>
        /// Frequency of the radio channel in MHz 
        /// </summary>
        public double Frequency
        {
            get { return _frequency; }
            private set { _frequency = value; }
        }

        /// <summary>
        /// Flag if a channel is being used IsUsed by other radios nearby 
        /// </summary>
        public bool InUse
        {
            get { return _inUse; }
            // Public setter, unlike Id and Frequency, so the flag can be updated after a scan.
            set { _inUse = value; }
        }

        public override string ToString()
        {
            // Frequency uses the current culture's default format, e.g. id 3 at 457.05 gives "No.
            // 3 / 457.05 Mhz".
            return String.Format("No. {0} / {1} Mhz", Id, Frequency);
        }
    }
}
