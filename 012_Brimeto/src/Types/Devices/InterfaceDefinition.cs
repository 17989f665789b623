namespace Brimeto.Types.Devices
{
    /// <summary>
    /// One protocol interface of a device: the id its functions carry and its name.
    /// </summary>
    internal class InterfaceDefinition
    {
        public InterfaceDefinition(byte id, string name)
        {
            Id = id;
            Name = name;
        }

        /// <summary>
        /// The interface id (Func_InterfaceId).
        /// </summary>
        public byte Id { get; private set; }

        /// <summary>
        /// The interface's name.
        /// </summary>
        public string Name { get; private set; }
    }
}
