namespace App.Slots
{
    /// <summary>
    /// Type of the fields of <see cref="SlotHolder"/>; no code reads a member of it
    /// </summary>
    internal class Slot
    {
    }
}
