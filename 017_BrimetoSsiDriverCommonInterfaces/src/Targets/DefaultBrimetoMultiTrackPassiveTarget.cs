using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	/// This class is the default type which must be used when implementing
	/// the <see cref="IBrimetoMultiTrackPassiveTarget"/> interface.
	/// The number of optional properties is limited to the necessary minimum.
	/// </summary>
	public class DefaultBrimetoMultiTrackPassiveTarget : DefaultPrismAdvancedTarget, IBrimetoMultiTrackPassiveTarget
	{
		/// <summary>
		/// Instantiates a new instance of the <see cref="DefaultBrimetoMultiTrackPassiveTarget"/> class.
		/// </summary>
		/// <param name="supportedWorkingModes">
		/// List of supported <see cref="WorkingMode"/>s. The list may not be empty
		/// and the <paramref name="initialWorkingMode"/> must be contained in the list.
		/// </param>
		/// <param name="initialWorkingMode">The initial <see cref="WorkingMode"/>.</param>
		public DefaultBrimetoMultiTrackPassiveTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode)
			: base(supportedWorkingModes, initialWorkingMode, TargetType.BrimetoMultiTrackPassive)
		{
		}
	}
}
