using Brimeto.Ssi.Interfaces.Joystick;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Joystick
{
	/// <summary>
	/// Provides a basic implementation of an <see cref="IJoystickTurn"/>.
	/// </summary>
	public class JoystickTurn : IJoystickTurn
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="JoystickTurn"/> class.
		/// </summary>
		/// <param name="type">The turn type of the joystick turn parameters.</param>
		public JoystickTurn(JoystickTurnType type)
		{
			// The type is fixed at construction; there is no public setter.
			Type = type;
		}

		/// <summary>
		/// Gets the turn type of the joystick turn parameters.
		/// </summary>
		public JoystickTurnType Type { get; private set; }
	}
}
