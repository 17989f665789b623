namespace Brimeto.Ssi.DriverCommon.Interfaces.Joystick
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi;
    using Brimeto.Ssi.Interfaces;
    using Brimeto.Ssi.Interfaces.Joystick;

    /// <summary>
    /// Base class for joystick interfaces.
    /// </summary>
    public abstract class SsiJoystickBase : ISsiJoystick
    {
        private TurningState turningState = TurningState.NotTurning;

        #region ISsiJoystick
        /// <summary>
        /// Event of change of turning state.
        /// </summary>
        public virtual event EventHandler<TurningStateChangedEventArgs> TurningStateChanged;

        /// <summary>
        /// Gets turning state as defined by the TurningState enum.
        /// </summary>
        public virtual TurningState TurningState
        {
            get
            {
                return this.turningState;
            }

            protected set
            {
                this.turningState = value;
                // The event is raised on every set, even when the new value equals the old one, so
                // handlers can see repeated states; the backing field is assigned first so
                // handlers reading TurningState see the new value.
                this.OnTurningStateChanged(this, new TurningStateChangedEventArgs(value));
            }
        }

        /// <summary>
        /// Fires the TurningStateChanged event.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">Event arguments with the new turning state.</param>
        private void OnTurningStateChanged(object sender, TurningStateChangedEventArgs e)
        {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot cause a null reference.
            EventHandler<TurningStateChangedEventArgs> evt = this.TurningStateChanged;
            if (evt != null)
            {
                // Handlers run synchronously on the setter's thread, and an exception from a
                // handler propagates out of the TurningState setter after the field has already
                // changed.
                evt(sender, e);
            }
        }

        /// <summary>
        /// Returns all supported turn types of the interface.
        /// </summary>
        /// <returns>Returns an enumerable of all supported turn types of the interface.</returns>
        public abstract IEnumerable<JoystickTurnType> ListSupportedTurnTypes();

        /// <summary>
        /// Determines if a joystick turn type is supported.
        /// </summary>
        /// <param name="type">The joystick turn type to check for support.</param>
        /// <returns>Returns true if the turn type is supported; otherwise, false.</returns>
        public virtual bool IsSupported(JoystickTurnType type)
        {
            // Each call enumerates the full list from ListSupportedTurnTypes, so a derived class
            // that builds the list on demand pays that cost per check.
            return this.ListSupportedTurnTypes().Contains(type);
        }

        /// <summary>
        /// Creates a turn instance of a particular turn type.
        /// </summary>
        /// <param name="turnType">The type of turn to create.</param>
        /// <returns>Returns an instance of a joystick turn for use with StartJoystick.</returns>
        public abstract IJoystickTurn CreateTurn(JoystickTurnType turnType);

        /// <summary>
        /// Starts the joystick movement of the mount.
        /// </summary>
        /// <param name="turn">The turn instance created by CreateTurn.</param>
        public abstract void StartJoystick(IJoystickTurn turn);

        /// <summary>
        /// Asynchronously starts the joystick movement of the mount.
        /// </summary>
        /// <param name="turn">The turn instance created by CreateTurn.</param>
        /// <param name="callback">The callback to invoke when the asynchronous operation is complete.</param>
        /// <param name="state">A user-defined object that qualifies or contains information about an asynchronous operation.</param>
        /// <returns>Returns an IAsyncResult that references the asynchronous operation.</returns>
        public virtual IAsyncResult BeginStartJoystick(IJoystickTurn turn, AsyncCallback callback, object state)
        {
            // StartJoystick is bound as a delegate here, so an override in a derived class is what
            // runs asynchronously; an exception it throws surfaces through EndStartJoystick.
            return AsyncHelper.BeginMethod<IJoystickTurn>(this.StartJoystick, turn, callback, state);
        }

        /// <summary>
        /// Asynchronously starts the joystick movement of the mount.
        /// </summary>
        /// <param name="turn">The turn instance created by CreateTurn.</param>
        /// <param name="callback">The callback to invoke when the asynchronous operation is complete.</param>
        /// <returns>Returns an IAsyncResult that references the asynchronous operation.</returns>
        public virtual IAsyncResult BeginStartJoystick(IJoystickTurn turn, AsyncCallback callback)
        {
            return this.BeginStartJoystick(turn, callback, null);
        }

        /// <summary>
        /// Ends an asynchronous operation that started joystick movement.
        /// </summary>
        /// <param name="asyncResult">An IAsyncResult that references the asynchronous operation.</param>
        public virtual void EndStartJoystick(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Stops the joystick movement of the mount.
        /// </summary>
        public abstract void StopJoystick();

        /// <summary>
        /// Asynchronously stops the joystick movement of the mount.
        /// </summary>
        /// <param name="callback">The callback to invoke when the asynchronous operation is complete.</param>
        /// <param name="state">A user-defined object that qualifies or contains information about an asynchronous operation.</param>
        /// <returns>Returns an IAsyncResult that references the asynchronous operation.</returns>
        public virtual IAsyncResult BeginStopJoystick(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(this.StopJoystick, callback, state);
        }

        /// <summary>
        /// Asynchronously stops the joystick movement of the mount.
        /// </summary>
        /// <param name="callback">The callback to invoke when the asynchronous operation is complete.</param>
        /// <returns>Returns an IAsyncResult that references the asynchronous operation.</returns>
        public virtual IAsyncResult BeginStopJoystick(AsyncCallback callback)
        {
            return this.BeginStopJoystick(callback, null);
        }

        /// <summary>
        /// Ends an asynchronous operation that stopped joystick movement.
        /// </summary>
        /// <param name="asyncResult">An IAsyncResult that references the asynchronous operation.</param>
        public virtual void EndStopJoystick(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        #region ISsiInterface
        /// <summary>
        /// Gets the interface type of this interface.
        /// </summary>
        public InterfaceType InterfaceType
        {
            get { return InterfaceType.Joystick; }
        }
        #endregion

        #region Public Helper Methods

        /// <summary>
        /// Maps JoystickTurn into a horizontal and vertical speed values.
        /// </summary>
        /// <param name="turn">Turn to map.</param>
        /// <param name="isOnFace1">True if scope is on Face 1.</param>
        /// <param name="horSpeed">Horizontal speed to initialize.</param> 
        /// <param name="verSpeed">Vertical speed to initialize.</param>
        protected static void MapJoystickTurnToDirection(IJoystickTurn turn, bool isOnFace1, out double horSpeed, out double verSpeed)
        {
            // The turn's Type decides which interface it is cast to, so a turn whose Type
            // disagrees with its actual interface throws InvalidCastException; a null turn throws
            // before the switch.
            switch (turn.Type)
            {
                case JoystickTurnType.PresetDirection:
                    IJoystickTurnPresetDirection presetDirection = (IJoystickTurnPresetDirection)turn;
                    MapDirectionTurn(presetDirection.Preset, isOnFace1, out horSpeed, out verSpeed);
                    // The preset gives a unit direction per axis in -1, 0 or 1, scaled here by one
                    // speed, so diagonals move both axes at the full speed. For example, UpRight
                    // at speed 0.5 on Face 1 gives horizontal 0.5 and vertical 0.5.
                    horSpeed = horSpeed * presetDirection.Speed;
                    verSpeed = verSpeed * presetDirection.Speed;
                    break;
                case JoystickTurnType.VariableDirection:
                    IJoystickTurnVariableDirection variableDirection = (IJoystickTurnVariableDirection)turn;
                    // Free directions are passed through unchanged: no range limit and no face
                    // flip are applied here, unlike presets.
                    horSpeed = variableDirection.HorizontalSpeed;
                    verSpeed = variableDirection.VerticalSpeed;
                    break;
                default:
                    // Unknown turn types yield zero on both axes rather than an error, so the
                    // caller gets a stationary command.
                    horSpeed = 0;
                    verSpeed = 0;
                    break;
            }
        }
        #endregion

        #region Private Helper Methods

        /// <summary>
        /// Maps DirectionPreset into joystick speeds.
        /// </summary>
        /// <param name="preset">Rotation speed.</param>
        /// <param name="isOnFace1">True if scope is on Face 1.</param>
        /// <param name="hSpeed">Horizontal speed to initialize.</param> 
        /// <param name="vSpeed">Vertical speed to initialize.</param>
        private static void MapDirectionTurn(DirectionPreset preset, bool isOnFace1, out double hSpeed, out double vSpeed)
        {
            switch (preset)
            {
                case DirectionPreset.Up:
                    hSpeed = 0;
                    vSpeed = 1;
                    break;
                case DirectionPreset.Right:
                    hSpeed = 1;
                    vSpeed = 0;
                    break;
                case DirectionPreset.Down:
                    hSpeed = 0;
                    vSpeed = -1;
                    break;
                case DirectionPreset.Left:
                    hSpeed = -1;
                    vSpeed = 0;
                    break;
                case DirectionPreset.UpRight:
                    hSpeed = 1;
                    vSpeed = 1;
                    break;
                case DirectionPreset.DownRight:
                    hSpeed = 1;
                    vSpeed = -1;
                    break;
                case DirectionPreset.UpLeft:
                    hSpeed = -1;
                    vSpeed = 1;
                    break;
                case DirectionPreset.DownLeft:
                    hSpeed = -1;
                    vSpeed = -1;
                    break;
                default:
                    // Only the eight listed presets are accepted; any other value, including a
                    // cast integer, throws here instead of moving the mount.
                    throw new System.ArgumentOutOfRangeException("preset");
            }

            // On the second face the vertical axis is reversed so that "Up" still moves the view
            // upward; horizontal direction is unaffected. For example, Up on Face 2 gives vertical
            // -1.
            if (!isOnFace1)
            {
                // The flip is applied before the caller multiplies by speed, so the sign reversal
                // carries through to the final vertical speed.
                vSpeed = vSpeed * -1;
            }
        }
        #endregion
    }
}
