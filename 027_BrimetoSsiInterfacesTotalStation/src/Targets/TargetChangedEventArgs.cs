using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    ///     Provides the current selected target for the TargetChanged event.
    /// </summary>
    public class TargetChangedEventArgs : EventArgs
    {
        /// <summary>
        /// No null check is made, so Target may be null if the caller passes null.
        /// </summary>
        private ITarget target;

        /// <summary>
        ///     Constructor for TargetChangedEventArgs.
        /// </summary>
        /// <param name="target">
        ///     The current <see cref="ITarget" />.
        /// </param>
        public TargetChangedEventArgs(ITarget target)
        {
            // The private setter means the target cannot change after the event is raised, so all
            // handlers see one value.
            Target = target;
        }

        /// <summary>
        ///     Gets the target.
        /// </summary>
        public ITarget Target
        {
            get { return target; }
            private set { target = value; }
        }
    }
}
