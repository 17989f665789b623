using System;
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.Scanner;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Scanner
{
    /// <summary>
    /// Speed + preset implementation of an IResolutionPreset
    /// </summary>
    public class ResolutionPresetSpeed : ResolutionSpeed, IResolutionPreset
    {
        #region Constructors/Destructors

        /// <summary>
        /// Only the factory decides which speed resolution the manager will support.
        /// </summary>
		/// <param name="getPresetSpeed">Function that return the speed parameters of a given preset.</param>
		public ResolutionPresetSpeed(PresetType presetType, IEnumerable<PresetType> supportedPresets, Func<PresetType, Tuple<double, double>> getPresetSpeed)
        {
		    // Fields are set before PresetType, because its setter calls _getPresetSpeed, which
		    // would otherwise still be null.
		    _supportedPresets = supportedPresets;
		    _getPresetSpeed = getPresetSpeed;
		    // A one-element int array holds the single sub-level 0, matching _subLevel below.
		    ListSupportedSubLevel = new int[1];
			PresetType = presetType;
			_subLevel = 0;
        }

        #endregion

        #region IResolution Members

        /// <inheritdoc />
        public override ResolutionType ResolutionType
        {
            get { return ResolutionType.PresetSpeed; }
        }
        #endregion

        #region IResolutionPreset Members

        /// <inheritdoc />
        public System.Collections.Generic.IEnumerable<PresetType> ListSupportedPresetTypes
        {
            get
            {
                return _supportedPresets;
            }
        }

        /// <inheritdoc />
        public PresetType PresetType
        {
            get
            {
                return _presetType;
            }

            set
            {
				// Item1 is the preset's frequency and Item2 its vertical speed. An unsupported preset
				// can still throw here if the function throws.
				var ranges = _getPresetSpeed(value);
				_frequency = ranges.Item1;
				_verticalSpeed = ranges.Item2;

				_presetType = value;

            }
        }

        /// <inheritdoc />
        public System.Collections.Generic.IEnumerable<int> ListSupportedSubLevel { get; private set; }

        /// <inheritdoc />
        public int SubLevel
        {
            get
            {
                return _subLevel;
            }
            set
            {
                // Any integer is accepted; it is not checked against ListSupportedSubLevel.
                _subLevel = value;
            }
        }
            #endregion

        #region IEquatable<IScanResolution> Members

        /// <inheritdoc />
        public bool Equals(IScanResolution other)
        {
            // Check if it's the same resolution type
            if (ResolutionType == other.ResolutionType)
            {
                // Check if it's the same preset
                if (!(other is IResolutionPreset) || (other as IResolutionPreset).PresetType != PresetType)
                    return false;

                // Beyond type and preset, the frequency and vertical speed must also match in the
                // base comparison.
                return base.Equals(other);
            }
            return false;
        }
        #endregion

        private IEnumerable<PresetType> _supportedPresets;
        private PresetType _presetType;
        private int _subLevel;
		private readonly Func<PresetType, Tuple<double, double>> _getPresetSpeed;
    }

    /// <summary>
    /// Angular + preset implementation of an IResolutionPreset
    /// </summary>
    public class ResolutionPresetAngular : ResolutionAngular, IResolutionPreset
    {
        #region Constructors/Destructors

        /// <summary>
        /// Only the factory decides which angular resolution the manager will support.
        /// </summary>
		/// <param name="getPresetAngular">Function that return the angular parameters of a given preset.</param>
		public ResolutionPresetAngular(PresetType presetType, IEnumerable<PresetType> suppportedPresets, Func<PresetType, SphericalAngles[]> getPresetAngular)
        {
            _supportedPresets = suppportedPresets;
            // The only supported sub-level is 1, and _subLevel starts there to stay consistent.
            ListSupportedSubLevel = new int[]{1};
	        _subLevel = 1;
            // The lookup function must be stored before PresetType is assigned, since that setter
            // calls it immediately.
            _getPresetAngular = getPresetAngular;
            PresetType = presetType;
        }
        #endregion

        #region IResolution Members

        /// <inheritdoc />
        public override ResolutionType ResolutionType
        {
            get { return ResolutionType.PresetAngular; }
        }
        #endregion

        #region IResolutionPreset Members

        /// <inheritdoc />
        public System.Collections.Generic.IEnumerable<PresetType> ListSupportedPresetTypes
        {
            get
            {
                return _supportedPresets;
            }
        }

        /// <inheritdoc />
        public PresetType PresetType { 
            get
            {
                return _presetType;
            }

            set
            {
                // The function must return at least two entries: index 0 is the minimum and index
                // 1 both the current value and the maximum. A shorter array throws
                // IndexOutOfRangeException before the preset changes.
                var ranges = _getPresetAngular(value);
                _resolutionMin = ranges[0];
                // Writing the backing fields skips the IntervalInRadian range check, so a preset
                // may set any values it returns.
                _resolution = ranges[1];
                _resolutionMax = ranges[1];
                _presetType = value;
                
            }
		}

        /// <inheritdoc />
        public System.Collections.Generic.IEnumerable<int> ListSupportedSubLevel { get;private set; }

        /// <inheritdoc />
        public int SubLevel 
        {
            get
            {
                return _subLevel;
            }
            set
            {
                _subLevel = value;
            }
        }
        #endregion

        #region IEquatable<IScanResolution> Members

        /// <inheritdoc />
        public bool Equals(IScanResolution other)
        {
            // Check if it's the same resolution type
            if (ResolutionType == other.ResolutionType)
            {
                // Check if it's the same preset
                if (!(other is IResolutionPreset) || (other as IResolutionPreset).PresetType != PresetType)
                    return false;

                // Two presets are equal only if their type and preset match and the base angular
                // intervals are equal.
                return base.Equals(other);
            }
            return false;
        }
        #endregion

        private IEnumerable<PresetType> _supportedPresets;
        private PresetType _presetType;
        private int _subLevel;
        private Func<PresetType, SphericalAngles[]> _getPresetAngular;

    }
}
