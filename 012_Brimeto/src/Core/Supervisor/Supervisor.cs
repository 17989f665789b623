namespace Brimeto.Core.Supervisor
{
    /// <summary>
    /// Ids of the supervisor's variables: category 2, as the supervisor variables declare it.
    /// </summary>
    internal static class Supervisor
    {
        public const ushort VariableCategory = 2;
    }
}
