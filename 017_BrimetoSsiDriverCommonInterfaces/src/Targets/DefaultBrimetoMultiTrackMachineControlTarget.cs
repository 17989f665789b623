using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	/// This class is the default type which must be used when implementing
	/// the <see cref="IBrimetoMultiTrackMachineControlTarget"/> interface.
	/// The number of optional properties is limited to the necessary minimum.
	/// </summary>
	public class DefaultBrimetoMultiTrackMachineControlTarget : DefaultPrismIdTarget, IBrimetoMultiTrackMachineControlTarget
	{
		/// <summary>
		/// Instantiates a new instance of the <see cref="DefaultBrimetoMultiTrackMachineControlTarget"/> class.
		/// </summary>
		/// <param name="supportedWorkingModes">
		/// List of supported <see cref="WorkingMode"/>s. The list may not be empty
		/// and the <paramref name="initialWorkingMode"/> must be contained in the list.
		/// </param>
		/// <param name="initialWorkingMode">The initial <see cref="WorkingMode"/>.</param>
		/// <param name="supportedTargetIds">
		/// List of supported teleconic IDs. The list may be empty, if ID detection is not supported.
		/// </param>
		/// <param name="initialTargetId">The initial teleconic ID.</param>
		public DefaultBrimetoMultiTrackMachineControlTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, IEnumerable<int> supportedTargetIds, int initialTargetId)
			: base(supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, TargetType.BrimetoMultiTrackMachineControl)
		{
		}
	}
}
