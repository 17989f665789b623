namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Cateye sticker target.
    /// </summary>
    public interface ICateyeStickerTarget : IPrismWithSizeTarget
    {
    }
}
