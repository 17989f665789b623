using System;

namespace Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble
{
    /// <summary>
    ///     Provides the new state for the ElectronicBubbleStateChanged event.
    /// </summary>
    public class ElectronicBubbleStateChangedEventArgs : EventArgs
    {
        /// <summary>
        ///     Creates a new instance of the ElectronicBubbleStateChangedEventArgs.
        /// </summary>
        /// <param name="electronicBubbleState">The new state of the electronic bubble.</param>
        public ElectronicBubbleStateChangedEventArgs(ElectronicBubbleState electronicBubbleState)
        {
            ElectronicBubbleState = electronicBubbleState;
        }

        /// <summary>
        ///     Gets the new state of the electronic bubble.
        /// </summary>
        public ElectronicBubbleState ElectronicBubbleState { get; private set; }
    }
}
