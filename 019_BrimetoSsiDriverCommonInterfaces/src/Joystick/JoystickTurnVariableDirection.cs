using System;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Joystick;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Joystick
{
	/// <summary>
	/// Provides a basic implementation of <see cref="IJoystickTurnVariableDirection"/>.
	/// </summary>
	public class JoystickTurnVariableDirection : IJoystickTurnVariableDirection
	{
		/// <summary>
		/// Both speeds start at 0, which lies inside any symmetric range.
		/// </summary>
		private double _verticalSpeed;
		private double _horizontalSpeed;

        /// <summary>
        /// Initializes a new instance of the <see cref="JoystickTurnVariableDirection"/> class.
        /// </summary>
        /// <param name="maximumSpeed">The maximum speed in [Radiant/sec] supported by the joystick.</param>
        public JoystickTurnVariableDirection(double maximumSpeed)
		{
			MaximumSpeed = maximumSpeed;
		}

		/// <summary>
		/// Gets the turn type of the joystick turn parameters.
		/// </summary>
		public JoystickTurnType Type
		{
			get { return JoystickTurnType.VariableDirection; }
		}

		/// <summary>
		/// Gets or sets the horizontal speed in [Radiant/sec] of the joystick. 
		/// The range of the speed is between joystickTurn#maximumSpeed[-joystickTurn#maximumSpeed, +joystickTurn#maximumSpeed].
		/// If positive, the turn is clockwise and against clockwise if negative.
		/// </summary>
		public virtual double HorizontalSpeed
		{
			get { return _horizontalSpeed; }
			set
			{
				// Range is symmetric and inclusive: with MaximumSpeed 2.0, values from -2.0 to 2.0
				// pass and 2.001 throws. The sign gives the turn direction.
				if (value > MaximumSpeed)
				{
					throw new ArgumentOutOfRangeException("HorizontalSpeed", String.Format("HorizontalSpeed must not be greater than maximum speed: {0:0.000} Radiant/s.", MaximumSpeed));
				}

				// Negative values are allowed down to -MaximumSpeed; a negative MaximumSpeed makes
				// the two checks contradict, so every value throws.
				if (value < -MaximumSpeed)
				{
					throw new ArgumentOutOfRangeException("HorizontalSpeed", String.Format("HorizontalSpeed must be greater than minimum speed: {0:0.000} Radiant/s.", -MaximumSpeed));
				}

				_horizontalSpeed = value;
			}
		}

		/// <summary>
		/// Gets or sets the vertical speed in [Radiant/sec] for the joystick.
		/// The range of the speed is between joystickTurn#maximumSpeed[-joystickTurn#maximumSpeed, +joystickTurn#maximumSpeed].
		/// If positive, the turn is clockwise and against clockwise if negative.
		/// </summary>
		public virtual double VerticalSpeed
		{
			get { return _verticalSpeed; }
			set
			{
				// Same inclusive symmetric range as HorizontalSpeed, checked independently, so
				// each axis may use its full range at the same time.
				if (value > MaximumSpeed)
				{
					throw new ArgumentOutOfRangeException("VerticalSpeed", String.Format("VerticalSpeed must not be greater than maximum speed: {0:0.000} Radiant/s.", MaximumSpeed));
				}

				if (value < -MaximumSpeed)
				{
					throw new ArgumentOutOfRangeException("VerticalSpeed", String.Format("VerticalSpeed must be greater than minimum speed: {0:0.000} Radiant/s.", -MaximumSpeed));
				}

				_verticalSpeed = value;
			}
		}

		/// <summary>
		/// Gets the maximum speed in [Radiant/sec] supported by the joystick.
		/// </summary>
		public double MaximumSpeed { get; private set; }
	}
}
