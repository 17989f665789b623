/*
 * Four selection values numbered zero to three, used only inside this assembly.
 */
namespace DecoderInterop
{
    internal enum SelectionKind
    {
        First = 0,
        Second = 1,
        Third = 2,
        Fourth = 3
    }
}
