using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	/// This class is the default type which must be used when implementing
	/// the <see cref="IBrimetoMultiTrackTarget"/> interface.
	/// The number of optional properties is limited to the necessary minimum.
	/// </summary>
	public class DefaultBrimetoMultiTrackTarget : DefaultPrismIdTarget, IBrimetoMultiTrackTarget
	{
		/// <summary>
		/// Contains the list of supported ways how to check the target ID.
		/// The list may not be empty and the currently selected property
		/// must be contained in this list.
		/// </summary>
		private readonly IEnumerable<BrimetoMultiTrackCheckIdMode> _supportedCheckIdModes;

		/// <summary>
		/// Contains the currently selected mode how the target ID
		/// should be checked at the total station.
		/// </summary>
		private BrimetoMultiTrackCheckIdMode _checkIdMode;

		/// <summary>
		/// Instantiates a new instance of the <see cref="DefaultBrimetoMultiTrackTarget"/> class.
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
		/// <param name="supportedCheckIdModes">
		/// List of supported ways how to check for the target ID.
		/// The list may not be empty only if the <paramref name="supportedTargetIds"/>
		/// list contains elements.
		/// </param>
		/// <param name="initialCheckIdMode">The initial mode how to check the target ID.</param>
		public DefaultBrimetoMultiTrackTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, IEnumerable<int> supportedTargetIds, int initialTargetId, IEnumerable<BrimetoMultiTrackCheckIdMode> supportedCheckIdModes, BrimetoMultiTrackCheckIdMode initialCheckIdMode)
			: base(supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, TargetType.BrimetoMultiTrack)
		{
			// The supported sequence must be stored before CheckIdMode is assigned, because the
			// setter checks the value against it. A null sequence makes Contains throw
			// ArgumentNullException.
			_supportedCheckIdModes = supportedCheckIdModes;
			// The initial mode goes through the validating setter, so construction throws
			// ArgumentException unless initialCheckIdMode is in the supported sequence.
			CheckIdMode = initialCheckIdMode;
		}

		#region IBrimetoMultiTrackTarget interface implementation

		/// <summary>
		/// Gets or sets the currently configured mode how to check the target ID.
		/// </summary>
		public BrimetoMultiTrackCheckIdMode CheckIdMode
		{
			get { return _checkIdMode; }
			set
			{
				// The sequence is kept as the IEnumerable passed in, so every set enumerates it
				// again. A lazily evaluated query is re-run on each check and reflects its source
				// at that moment.
				if (!_supportedCheckIdModes.Contains(value))
				{
					throw new ArgumentException("Value is not in list of supported check target ID modes.", "value");
				}

				// The field only changes after the check passes, so a rejected value keeps the
				// previous mode.
				_checkIdMode = value;
			}
		}

		/// <summary>
		/// Queries the list of supported modes how to check the target ID.
		/// </summary>
		/// <returns>List of supported check target ID modes.</returns>
		public IEnumerable<BrimetoMultiTrackCheckIdMode> ListSupportedCheckIdModes()
		{
			// This returns the same sequence instance that was passed to the constructor.
			return _supportedCheckIdModes;
		}

		#endregion
	}
}
