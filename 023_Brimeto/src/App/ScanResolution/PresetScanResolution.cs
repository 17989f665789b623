namespace App.ScanResolution
{
    using System.Collections.Generic;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverProxy.Scanner.Wrapper;
    using Brimeto.Ssi.Interfaces.Scanner;
    using PresetType = Brimeto.Ssi.Interfaces.Scanner.PresetType;

    /// <summary>
    /// Scanner resolution <see cref="IResolutionPreset"/> defined via a preset and a sub level.
    /// </summary>
    internal class PresetScanResolution : SpeedResolution, IResolutionPreset, System.IEquatable<IScanResolution>
    {
        /// <summary>
        /// Stores the possible <see cref="subLevel"/>.
        /// </summary>
        private IEnumerable<int> supportedSubLevels;

        /// <summary>
        /// The Sub Level.
        /// </summary>
        private int subLevel;

        /// <summary>
        /// Initializes a new instance of the <see cref="PresetScanResolution" /> class
        /// with the specified proxyObject.
        /// </summary>
        /// <param name="proxyObject">The proxy object.</param>
        public PresetScanResolution(IScanResolutionProxy proxyObject)
            : base(proxyObject)
        {
            // Only sub level 0 is offered, so the list is never empty and the starting sub level
            // is always one of its entries.
            this.supportedSubLevels = new[] { 0 };
            this.subLevel = 0;
        }

        /// <summary>
        /// Gets the type of the resolution.
        /// </summary>
        public override ResolutionType ResolutionType
        {
            get
            {
                return ResolutionType.PresetSpeed;
            }
        }

        /// <summary>
        /// Gets all supported PresetTypes.
        /// </summary>
        public IEnumerable<PresetType> ListSupportedPresetTypes
        {
            get
            {
                // The iterator runs lazily, so the native preset list is read when the caller
                // enumerates, not when the property is read. Each enumeration fetches the list
                // again.
                using (var iter = this.ResolutionPreset.listSupportedPresetTypes().GetEnumerator())
                {
                    while (iter.MoveNext())
                    {
                        PresetTypeProxy current = iter.Current;
                        // Each native preset is turned back into its managed type through the
                        // table below; the result depends on every native value returned having an
                        // entry there.
                        yield return PresetTypeMap.Map.MapValueToKey(current);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the ResolutionPreset.
        /// </summary>
        private IResolutionPresetProxy ResolutionPreset
        {
            get
            {
                return IScanResolutionProxy.getResolutionPreset(this.ProxyObject);
            }
        }

        /// <summary>
        /// Gets or sets the type of the preset within the available presets of the scanner.
        /// </summary>
        public PresetType PresetType
        {
            get
            {
                // The preset is read from and written to the native object directly, so nothing is
                // cached in managed code.
                return PresetTypeMap.Map.MapValueToKey(this.ResolutionPreset.getPresetType());
            }

            set
            {
                this.ResolutionPreset.setPresetType(PresetTypeMap.Map.MapKeyToValue(value));
            }
        }

        /// <summary>
        /// Gets all supported sub levels.
        /// </summary>
        public IEnumerable<int> ListSupportedSubLevel
        {
            get
            {
                return this.supportedSubLevels;
            }
        }

        /// <summary>
        /// Gets or sets the sub level within the available sublevels of the selected preset.
        /// </summary>
        public int SubLevel
        {
            get
            {
                return this.subLevel;
            }

            set
            {
                // The sub level is held only in this object; it is never sent to the native preset
                // and is not checked against the supported list.
                this.subLevel = value;
            }
        }

        /// <summary>
        /// Determines whether this <see cref="IScanResolution"/> is equal to another <see cref="IScanResolution"/>.
        /// </summary>
        /// <param name="other">Another <see cref="IScanResolution"/> to compare to this.</param>
        /// <returns>
        /// Returns if this and the given IScanResolution are equal.
        /// </returns>
        bool System.IEquatable<IScanResolution>.Equals(IScanResolution other)
        {
            // other is dereferenced without a null check here. Equality requires the same
            // resolution type and preset type; the remaining comparison is left to the base class.
            if (this.ResolutionType == other.ResolutionType)
            {
                // An IScanResolution that reports a preset type but does not implement
                // IResolutionPreset never compares equal.
                if (other as IResolutionPreset != null)
                {
                    if ((other as IResolutionPreset).PresetType == this.PresetType)
                    {
                        return base.Equals(other);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A mapping table <see cref="PresetType" /> to C++.
        /// </summary>
        private class PresetTypeMap : MappingTable<PresetTypeMap, PresetType, PresetTypeProxy>
        {
            /// <summary>
            /// Fills the <see cref="PresetTypeMap"/> with each <see cref="PresetTypeProxy"/>.
            /// </summary>
            protected override void Fill()
            {
                // Each managed preset maps to exactly one native value and back. A preset missing
                // here cannot be converted in either direction.
                this.Add(PresetType.Coarse, PresetTypeProxy.PresetType_Coarse);
                this.Add(PresetType.Fine, PresetTypeProxy.PresetType_Fine);
                this.Add(PresetType.SuperFine, PresetTypeProxy.PresetType_SuperFine);
                this.Add(PresetType.Standard, PresetTypeProxy.PresetType_Standard);
            }
        }
    }
}
