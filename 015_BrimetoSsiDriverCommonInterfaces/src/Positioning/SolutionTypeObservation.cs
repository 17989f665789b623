using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Represent the solution type in the observation list
	/// </summary>
    public class SolutionTypeObservation : ISolutionTypeObservation
    {
		/// <summary>
		/// Creates a new instance of the SolutionTypeObservation class
		/// </summary>
		/// <param name="solutionType"></param>
        public SolutionTypeObservation(SolutionType solutionType)
        {
            // The solution type is stored as given; C# accepts undeclared enum values, so
            // consumers should expect values outside the named members.
            SolutionType = solutionType;
        }

		/// <summary>
		/// Yield the observation type
		/// </summary>
		public ObservationType ObservationType
		{
			get
			{
				return ObservationType.SolutionType;
			}
		}

		/// <summary>
		/// Yield the solution type
		/// </summary>
		public SolutionType SolutionType { get; private set;}
    }
}
