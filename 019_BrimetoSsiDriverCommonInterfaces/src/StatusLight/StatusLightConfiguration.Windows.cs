using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.StatusLight;

namespace Brimeto.Ssi.DriverCommon.Interfaces.StatusLight
{
    /// <summary>
    /// Holds one status light setting: its type, state and brightness, with the state checked
    /// against its own list of supported states.
    /// </summary>
    public class StatusLightConfiguration : IStatusLightConfiguration
    {
        private readonly List<StatusLightState> supportedStates;
        private StatusLightState lightState;
        private int brightness;
        private StatusLightType lightType;
        
        /// <summary>
        /// Constructor for StatusLightConfiguration.
        /// </summary>
        /// <param name="configuration">Status Light Configuration</param>
        /// <param name="newType">New Status Light Type</param>
        public StatusLightConfiguration(IStatusLightConfiguration configuration, StatusLightType newType)
        {
            // The supported states must be copied before LightState is set, since the LightState
            // setter checks against this list and would otherwise fail on a null list.
            supportedStates = new List<StatusLightState>(configuration.ListSupportedStatusLightStates());
            this.LightState = configuration.LightState;
            // The type is taken from newType rather than from the source configuration, so this
            // builds a copy of an existing setting under another light type.
            this.LightType = newType;
            this.Brightness = configuration.Brightness;
        }

        /// <summary>
        /// Constructor StatusLightConfiguration.
        /// </summary>
        /// <param name="type">Status Light Type</param>
        /// <param name="brightness">Brightness</param>
        /// <param name="defaultState">Default State</param>
        /// <param name="supportedStates">Supported States</param>
        public StatusLightConfiguration(StatusLightType type, int brightness, StatusLightState defaultState, IEnumerable<StatusLightState> supportedStates)
        {
            // Copies the given states into a new list, so later changes to the caller's collection
            // do not change what this instance accepts; the list must exist before LightState is
            // assigned below.
            this.supportedStates = new List<StatusLightState>(supportedStates);
            this.LightType = type; 
            this.LightState = defaultState; 
            this.Brightness = brightness;
        }

        /// <summary>
        /// Type of the status light.
        /// </summary>
        public StatusLightType LightType
        {
            get { return this.lightType; }
            private set { this.lightType = value; }
        }

        /// <summary>
        /// Enumerate all supported StatusLightStates for the Status Light.
        /// </summary>
        /// <returns>IEnumerable of supported StatusLightStates.</returns>
        public IEnumerable<StatusLightState> ListSupportedStatusLightStates()
        {
            // Returns the internal list itself, so a caller that casts it back to a list can
            // change which states are accepted.
            return this.supportedStates;
        }

        /// <summary>
        /// Checked support state of given state.
        /// </summary>
        /// <param name="state">State to check for.</param>
        /// <returns>True if the state is supported.</returns>
        public bool IsSupported(StatusLightState state)
        {
            return supportedStates.Contains(state);
        }

        /// <summary>
        /// The current state of the status light.
        /// </summary>
        public StatusLightState LightState
        {
            get { return this.lightState; }
            set
            {
                // Rejects any state not in the supported list, which makes an empty supported list
                // refuse every state and makes both constructors throw.
                if (!this.IsSupported(value))
                    throw new ArgumentException("LightState is not supported", "value");

                this.lightState = value;
            }
        }

        /// <summary>
        /// Brightness of the status light in a range between 0 and 100.
        /// </summary>
        public int Brightness
        {
            get { return this.brightness; }
            set
            {
                // The range 0 to 100 is tested against the incoming value before it is stored.
                if (value < 0 || value > 100)
                    throw new ArgumentOutOfRangeException("value", "Only values between 0 and 100 allowed for Brightness");

                this.brightness = value;
            }
        }
    }
}
