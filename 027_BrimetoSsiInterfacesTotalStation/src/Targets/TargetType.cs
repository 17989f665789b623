namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Specifies the type of a target.
    /// </summary>
    public enum TargetType
    {
        /// <summary>
        /// See <see cref="IDirectReflexTarget"/>.
        /// </summary>
        DirectReflex,

        /// <summary>
        /// See <see cref="IDirectReflexHighPowerLaserTarget"/>.
        /// </summary>
        VisibleHighPowerLaser,

        /// <summary>
        /// See <see cref="IDirectReflexAdvancedTarget"/>.
        /// </summary>
        DirectReflexAdvanced,

        /// <summary>
        /// See <see cref="IPrismTarget"/>.
        /// </summary>
        Prism,

        /// <summary>
        /// See <see cref="IPrismIdTarget"/>.
        /// </summary>
        PrismId,

        /// <summary>
        /// See <see cref="IPrismAdvancedTarget"/>.
        /// </summary>
        PrismAdvanced,

        /// <summary>
        /// See <see cref="IBrimeto360Target"/>.
        /// </summary>
        Brimeto360,

        /// <summary>
        /// See <see cref="IBrimeto360PassiveTarget"/>.
        /// </summary>
        Brimeto360Passive,

        /// <summary>
        /// See <see cref="IBrimetoMultiTrackTarget"/>.
        /// </summary>
        BrimetoMultiTrack,

        /// <summary>
        /// See <see cref="IBrimetoMultiTrackPassiveTarget"/>.
        /// </summary>
        BrimetoMultiTrackPassive,

        /// <summary>
        /// See <see cref="IBrimetoMultiTrackMachineControlTarget"/>.
        /// </summary>
        BrimetoMultiTrackMachineControl,

        /// <summary>
        /// See <see cref="IPrismFinelockTarget"/>.
        /// </summary>
        PrismFinelock,

        /// <summary>
        /// See <see cref="IPrismFinelockLongRangeTarget"/>.
        /// </summary>
        PrismFinelockLongRange,

        /// <summary>
        /// See <see cref="IPrismLongRangeTarget"/>.
        /// </summary>
        PrismLongRange,

        /// <summary>
        /// See <see cref="IGreenHighPowerLaserTarget"/>.
        /// </summary>
        GreenHighPowerLaser,

        /// <summary>
        /// See <see cref="IBrimetoActiveTrack360Target"/>.
        /// </summary>
        BrimetoActiveTrack360,

        /// <summary>
        /// See <see cref="IPrismWithSizeTarget"/>.
        /// </summary>
        PrismWithSize,

        /// <summary>
        /// See <see cref="IReflectiveFoilStickerTarget"/>.
        /// </summary>
        ReflectiveFoilSticker,

        /// <summary>
        /// See <see cref="ICateyeStickerTarget"/>.
        /// </summary>
        CateyeSticker,

        /// <summary>
        /// See <see cref="IPrism360DegreeTarget"/>.
        /// </summary>
        Prism360Degree,

        /// <summary>
        /// See <see cref="ICateye360DegreeTarget"/>.
        /// </summary>
        Cateye360Degree
    }
}
