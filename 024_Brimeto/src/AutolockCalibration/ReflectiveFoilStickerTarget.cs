/*
 * Gives reflective foil sticker targets their own type and interface, inheriting size, working
 * mode and state from PrismWithSizeTarget without adding members.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace AutolockCalibration
{
    internal class ReflectiveFoilStickerTarget : PrismWithSizeTarget, IReflectiveFoilStickerTarget
    {
        protected internal ReflectiveFoilStickerTarget(ITargetProxy proxyObject,
            TargetType targetType) : base(proxyObject, targetType)
        {
        }
    }
}
