namespace Brimeto.Core.WirelessNetworking
{
    /// <summary>
    /// Ids shared by the wireless network variables: interface 253 (InterfaceId.WirelessNetworking)
    /// and variable category 16, as Var_NetworkInfo declares them.
    /// </summary>
    internal static class NetworkConfiguration
    {
        public const byte FuncInterfaceId = 253;

        public const ushort VariableCategory = 16;
    }
}
