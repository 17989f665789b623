using System.Collections.Generic;
using System.Linq;
using System;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	/// This class is the default type which must be used when implementing
	/// the <see cref="IBrimeto360Target"/> interface.
	/// The number of optional properties is limited to the necessary minimum.
	/// </summary>
	public class DefaultBrimeto360Target : DefaultPrismIdTarget, IBrimeto360Target
	{
		/// <summary>
		/// Contains the list of supported ways how to check the target ID.
		/// The list may not be empty and the currently selected property
		/// must be contained in this list.
		/// </summary>
		private readonly Brimeto360CheckIdMode[] _supportedCheckIdModes;

		/// <summary>
		/// Contains the currently selected mode how the target ID
		/// should be checked at the total station.
		/// </summary>
		private Brimeto360CheckIdMode _checkIdMode;

		/// <summary>
		/// Instantiates a new instance of the <see cref="DefaultBrimeto360Target"/> class.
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
		public DefaultBrimeto360Target(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, IEnumerable<int> supportedTargetIds, int initialTargetId, Brimeto360CheckIdMode[] supportedCheckIdModes, Brimeto360CheckIdMode initialCheckIdMode)
			: base(supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, TargetType.Brimeto360)
		{
			// The supported list must be stored before CheckIdMode is assigned, because the setter
			// checks the value against it. Assigning the mode first would make Contains run on a
			// null list and throw ArgumentNullException.
			_supportedCheckIdModes = supportedCheckIdModes;
			// The initial mode goes through the validating setter, so construction fails with
			// ArgumentException unless initialCheckIdMode is in the supported list. With an empty
			// list, every initial mode is rejected.
			CheckIdMode = initialCheckIdMode;
		}

		#region IBrimeto360Target implementation

		/// <summary>
		/// Gets or sets the currently configured mode how to check the target ID.
		/// </summary>
		public Brimeto360CheckIdMode CheckIdMode
		{
			get { return _checkIdMode; }
			set
			{
				// Contains is the LINQ extension on the array, so it compares enum values by
				// equality. Any value not listed is rejected, including numeric casts that are not
				// defined members of the enum.
				if (!_supportedCheckIdModes.Contains(value))
				{
					throw new ArgumentException("Value is not in list of supported check target ID modes.", "value");
				}

				// The field only changes after the check passes, so a rejected value leaves the
				// previous mode in place.
				_checkIdMode = value;
			}
		}

		/// <summary>
		/// Queries the list of supported modes how to check the target ID.
		/// </summary>
		/// <returns>List of supported check target ID modes.</returns>
		public IEnumerable<Brimeto360CheckIdMode> ListSupportedCheckIdModes()
		{
			// This returns the stored array itself, not a copy.
			return _supportedCheckIdModes;
		}

		#endregion
	}
}
