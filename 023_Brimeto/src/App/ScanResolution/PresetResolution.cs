using System;
using System.Collections.Generic;

using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Scanner.Wrapper;
using Brimeto.Ssi.Interfaces.Scanner;

using IResolutionPresetProxy = Brimeto.Ssi.DriverProxy.Scanner.Wrapper.IResolutionPresetProxy;
using IScanResolutionProxy = Brimeto.Ssi.DriverProxy.Scanner.Wrapper.IScanResolutionProxy;

namespace App.ScanResolution
{
    /// <summary>
    /// Class PresetResolution.
    /// </summary>
    /// <seealso cref="ScanAngularResolution" />
    /// <seealso cref="Brimeto.Ssi.Interfaces.Scanner.IResolutionPreset" />
    internal class PresetResolution : ScanAngularResolution, IResolutionPreset
    {
        #region Constructors

        /// <summary>
        /// The preset type itself is held by the driver; only the sub-level is kept in managed
        /// code.
        /// </summary>
        public PresetResolution(IScanResolutionProxy proxyObject) : base(proxyObject)
        {
            // Only sub-level 0 is offered, and SubLevel starts at that value.
            ListSupportedSubLevel = new[] {0};
            SubLevel = 0;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Fetched from the proxy on each access so the preset always reflects the driver's state.
        /// </summary>
        private IResolutionPresetProxy ResolutionPresetState_
            => IScanResolutionProxy.getResolutionPreset(ProxyObject);
        
        /// <summary>
        /// Gets the resolution type supported by this instance.
        /// </summary>
        /// <value>The resolution type supported by this instance.</value>
        public override ResolutionType ResolutionType => ResolutionType.PresetAngular;

        /// <summary>
        /// Gets list of supported presets with the current scan profile.
        /// </summary>
        /// <value>List of supported presets..</value>
        public IEnumerable<PresetType> ListSupportedPresetTypes
        {
            get
            {
                // Asked for each time the sequence is enumerated, so the list follows the current
                // scan profile.
                PresetTypeVector presetTypeVector = ResolutionPresetState_.listSupportedPresetTypes();

                foreach (var presetType in presetTypeVector)
                {
                    // Every native preset must have an entry in PresetTypeMap; the four mapped
                    // values are the only ones covered.
                    var mappedValueToKey = MappingTable<PresetTypeMap, PresetType, PresetTypeProxy>.Map.MapValueToKey(presetType);
                    yield return mappedValueToKey;
                }
            }
        }

        /// <summary>
        /// Gets list of supported sub-levels of presets.
        /// </summary>
        /// <value>List of supported sub-levels.</value>
        public IEnumerable<int> ListSupportedSubLevel { get; }

        /// <summary>
        /// Gets the sub-level setting. The higher the better.
        /// </summary>
        /// <value>The sub level.</value>
        public int SubLevel { get; set; }

        /// <summary>
        /// Gets or sets pre-selected scan speed and resolution.
        /// </summary>
        /// <value>The type of the preset.</value>
        public PresetType PresetType
        {
            // Converts the driver's preset value back to the managed enum through the same table
            // used for writes.
            get { return MappingTable<PresetTypeMap, PresetType, PresetTypeProxy>.Map.MapValueToKey(ResolutionPresetState_.getPresetType()); }
            // Only the four presets listed in PresetTypeMap have a native value to send.
            set { ResolutionPresetState_.setPresetType(MappingTable<PresetTypeMap, PresetType, PresetTypeProxy>.Map.MapKeyToValue(value)); }
        }

        #endregion
        

        #region Functions

        bool IEquatable<IScanResolution>.Equals(IScanResolution other)
        {
            // Matching resolution type is checked first, so different resolution kinds never
            // compare equal.
            if (other.ResolutionType != ResolutionType)
            {
                return false;
            }

            // Guards the cast below; a resolution of the preset type that does not implement
            // IResolutionPreset is unequal.
            if (!(other is IResolutionPreset))
                return false;

            if ((other as IResolutionPreset).PresetType != PresetType)
            {
                return false;
            }

            // With type and preset equal, the remaining comparison is left to the base class.
            return base.Equals(other);
        }



        #endregion

        /// <summary>
        /// Class PresetTypeMap.
        /// </summary>
        /// <seealso cref="Brimeto.Ssi.DriverCommon.MappingTable{PresetTypeMap, Brimeto.Ssi.Interfaces.Scanner.PresetType, Brimeto.Ssi.DriverProxy.Scanner.Wrapper.PresetTypeProxy}" />
        private class PresetTypeMap : MappingTable<PresetTypeMap, PresetType, PresetTypeProxy>
        {
            #region Functions
            /// <summary>
            /// Fills this instance.
            /// </summary>
            protected override void Fill()
            {
                // One entry per preset, mapping each managed enum value to its native counterpart
                // in both directions.
                Add(PresetType.Coarse, PresetTypeProxy.PresetType_Coarse);
                Add(PresetType.Fine, PresetTypeProxy.PresetType_Fine);
                Add(PresetType.Standard, PresetTypeProxy.PresetType_Standard);
                Add(PresetType.SuperFine, PresetTypeProxy.PresetType_SuperFine);
            }
            #endregion
        }
    }
}
