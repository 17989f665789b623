/*
 * Bounds of each capability id block as uint, with most ends derived from their starts: DeviceEnd
 * 999, HardwareEnd 2999, FunctionEnd 5999, AbstractEnd 6999, MainEnd 7999, OptionsEnd 10200 and
 * InternalsEnd 50999.
 */
namespace Brimeto.Core.CoreCommon
{
  internal enum CapabilityRanges : uint
  {
    DeviceStart    = 1,
    DeviceEnd      = DeviceStart + 998,

    HardwareStart  = 1000,
    HardwareEnd    = HardwareStart + 2 * 1000 - 1,

    FunctionStart  = 5000,
    /// <summary>
    /// The core functional sub-range starts at 5000 + 900 = 5900.
    /// </summary>
    FuncCoreStart  = FunctionStart + 9 * 100,
    FunctionEnd    = FunctionStart + 10 * 100 - 1,

    AbstractStart  = 6000,
    AbstractCoreEnd = AbstractStart + 50,
    AbstractEnd    = AbstractStart + 10 * 100 - 1,

    MainStart      = 7000,
    MainCoreStart  = MainStart + 16,
    MainCoreEnd    = MainStart + 100 - 1,
    MainEnd        = MainStart + 10*100 - 1,

    OptionsStart   = 10000,
    OptionsCoreEnd = OptionsStart +  10,
    OptionsEnd     = OptionsStart + 200,

    InternalsStart = 50000,
    InternalsCoreEnd = InternalsStart + 100,
    InternalsEnd   = InternalsStart + 999
  }
}
