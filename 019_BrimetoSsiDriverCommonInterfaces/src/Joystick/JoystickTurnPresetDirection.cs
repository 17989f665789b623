using System;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Joystick;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Joystick
{
	/// <summary>
	/// Provides a basic implementation of <see cref="IJoystickTurnPresetDirection"/>.
	/// </summary>
	public class JoystickTurnPresetDirection : IJoystickTurnPresetDirection
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="JoystickTurnPresetDirection"/> class.
		/// </summary>
		/// <param name="maximumSpeed">The maximum speed in [Radiant/sec] supported by the joystick.</param>
		public JoystickTurnPresetDirection(double maximumSpeed)
		{
			MaximumSpeed = maximumSpeed;
		}

		/// <summary>
		/// Gets the turn type of the joystick turn parameters.
		/// </summary>
		public JoystickTurnType Type
		{
			get { return JoystickTurnType.PresetDirection; }
		}

		/// <summary>
		/// Gets or sets the pre-defined direction for horizontal and vertical turns by using the joystick.
		/// </summary>
		public virtual DirectionPreset Preset { get; set; }

		/// <summary>
		/// Starts at 0, which is within range for any non-negative MaximumSpeed.
		/// </summary>
		private double _speed;
		/// <summary>
		/// Gets or sets the horizontal and vertical speed for both turn directions of the joystick.
		/// </summary>
		public virtual double Speed
		{
			get { return _speed; }
			set
			{
				// Upper bound is MaximumSpeed inclusive; MaximumSpeed itself is never checked, so
				// a negative maximum makes every value fail one of the two checks.
				if (value > MaximumSpeed)
				{
					throw new ArgumentOutOfRangeException("Speed", String.Format("Speed must not be greater than maximum speed: {0:0.000} Radiant/s.", MaximumSpeed));
				}

				// Only non-negative speeds are valid here: direction comes from Preset, not the
				// sign. Range is 0..MaximumSpeed, e.g. with maximum 1.5, both 0 and 1.5 pass.
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException("Speed", String.Format("Speed must be greater than minimum speed: {0:0.000} Radiant/s.", 0));
				}

				_speed = value;
			}
		}

		/// <summary>
		/// Gets the maximum speed in [Radiant/sec] supported by the joystick.
		/// </summary>
		public double MaximumSpeed { get; private set; }
	}
}
