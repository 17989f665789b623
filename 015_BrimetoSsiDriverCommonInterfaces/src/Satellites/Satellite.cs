using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Class to represent a single GPS satellite.
    /// </summary>
    public class Satellite : ISatellite
    {
        /// <summary>
        /// Azimuth to satellite
        /// </summary>
        private double _azimuth;

        /// <summary>
        /// Elevation to satellite
        /// </summary>
        private double _elevation;

        /// <summary>
        /// Flag indicates whether or not the satellite is enabled for computation of position
        /// </summary>
        private bool _enabled;

        /// <summary>
        /// Satellite ID number
        /// </summary>
        private int _number;

        /// <summary>
        /// The type of the satellite (GPS, SBAS, etc).
        /// </summary>
        private SatelliteType _satelliteType;

        /// <summary>
        /// Flag indicated whether or not the satellite is used to compute the position
        /// </summary>
        private bool _used;

        /// <summary>
        /// Signal to noise ratio.
        /// </summary>
        private double _snR1;

        /// <summary>
        /// Signal to noise ratio.
        /// </summary>
        private double _snR2;

        /// <summary>
        /// Signal to noise ratio.
        /// </summary>
        private double _snR5;

        /// <summary>
        /// Signal to noise ratio.
        /// </summary>
        private double _snR2C;

        /// <summary>
        /// The satellite type, as a character.
        /// </summary>
        private char _satelliteTypeChar;

        /// <summary>
        /// Azimuth to satellite
        /// </summary>
        public virtual double Azimuth
        {
            // No range or unit check is made here; the stored value is whatever the driver
            // supplies.
            get { return _azimuth; }
            set { _azimuth = value; }
        }

        /// <summary>
        /// Elevation to satellite
        /// </summary>
        public virtual double Elevation
        {
            get { return _elevation; }
            // Elevation is stored unchecked and is not compared with the minimum elevation mask.
            set { _elevation = value; }
        }

        /// <summary>
        /// Flag indicates whether or not the satellite is enabled for computation of position
        /// </summary>
        public virtual bool Enabled
        {
            // Enabled and Used are independent flags; setting one never changes the other.
            get { return _enabled; }
            set { _enabled = value; }
        }

        /// <summary>
        /// Satellite ID number
        /// </summary>
        public virtual int Number
        {
            // The number is not checked for uniqueness, so two satellites may carry the same
            // number.
            get { return _number; }
            set { _number = value; }
        }

        /// <summary>
        /// The type of the satellite (GPS, SBAS, etc).
        /// </summary>
        public virtual SatelliteType SatelliteType
        {
            // Nothing keeps this in step with SatelliteTypeChar; each must be set separately.
            get { return _satelliteType; }
            set { _satelliteType = value; }
        }

        /// <summary>
        /// Flag indicated whether or not the satellite is used to compute the position
        /// </summary>
        public virtual bool Used
        {
            // Used is stored as given and is not derived from Enabled or from any signal value.
            get { return _used; }
            set { _used = value; }
        }

        /// <summary>
        /// Signal to noise ratio.
        /// </summary>
        public virtual double SNR1
        {
            // The four signal values are separate fields, and any not set by the driver stay at
            // zero.
            get { return _snR1; }
            set { _snR1 = value; }
        }

        /// <summary>
        /// Signal to noise ratio.
        /// </summary>
        public virtual double SNR2
        {
            get { return _snR2; }
            set { _snR2 = value; }
        }

        /// <summary>
        /// Signal to noise ratio.
        /// </summary>
        public virtual double SNR5
        {
            get { return _snR5; }
            set { _snR5 = value; }
        }

        /// <summary>
        /// Signal to noise ratio.
        /// </summary>
        public virtual double SNR2C
        {
            get { return _snR2C; }
            set { _snR2C = value; }
        }

        /// <summary>
        /// The satellite type, as a character.
        /// </summary>
        public virtual char SatelliteTypeChar
        {
            // Stored independently of SatelliteType, so the two may disagree if only one is
            // updated.
            get { return _satelliteTypeChar; }
            set { _satelliteTypeChar = value; }
        }
    }
}
