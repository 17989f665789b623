using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	/// This class is the default type which should be used as a base
	/// when implementing the <see cref="ITarget"/> interface.
	/// </summary>
	public abstract class DefaultTargetBase : ITarget
	{
		/// <summary>
		/// Instantiates a new instance of the <see cref="DefaultTargetBase"/> class.
		/// </summary>
		/// <param name="type">Target type.</param>
		protected DefaultTargetBase(TargetType type)
		{
			TargetType = type;
		}

		#region ITarget interface implementation

		/// <summary>
		/// Gets the current target type.
		/// </summary>
		public TargetType TargetType { get; private set; }

		#endregion
	}
}
