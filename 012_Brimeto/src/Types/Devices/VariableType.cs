namespace Brimeto.Types.Devices
{
    /// <summary>
    /// Base of a device variable: an id within a category, carried by its interface.
    /// </summary>
    internal abstract class VariableType : DeviceFuncBase
    {
        /// <summary>
        /// The variable's id.
        /// </summary>
        public abstract ushort Variable_Id { get; }

        /// <summary>
        /// The category the variable belongs to.
        /// </summary>
        public abstract ushort Category { get; }

        public override CalrivoFIMessageType MessageType
        {
            get { return CalrivoFIMessageType.Event; }
        }
    }
}
