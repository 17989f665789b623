/*
 * Lists four preset levels, from Coarse to SuperFine, numbered 0 to 3.
 */
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper
{
    public enum PresetTypeProxy
    {
        PresetType_Coarse = 0,
        PresetType_Standard = 1,
        PresetType_Fine = 2,
        PresetType_SuperFine = 3,
    }
}
