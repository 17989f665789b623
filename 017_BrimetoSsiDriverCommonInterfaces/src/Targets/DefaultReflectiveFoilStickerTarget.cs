using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	/// This class is the default type which must be used when implementing
	/// the <see cref="IReflectiveFoilStickerTarget"/> interface.
	/// The number of optional properties is limited to the necessary minimum.
	/// </summary>
	public class DefaultReflectiveFoilStickerTarget : DefaultPrismWithSizeTarget, IReflectiveFoilStickerTarget
	{
		/// <summary>
		/// Instantiates a new instance of the <see cref="DefaultReflectiveFoilStickerTarget"/> class.
		/// </summary>
		/// <param name="supportedWorkingModes">
		/// List of supported <see cref="WorkingMode"/>s. The list may not be empty
		/// and the <paramref name="initialWorkingMode"/> must be contained in the list.
		/// </param>
		/// <param name="initialWorkingMode">The initial <see cref="WorkingMode"/>.</param>
		/// <param name="targetSize">Target size [m].</param>
		public DefaultReflectiveFoilStickerTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, double targetSize)
			: base(supportedWorkingModes, initialWorkingMode, targetSize, TargetType.ReflectiveFoilSticker)
		{
		}
	}
}
