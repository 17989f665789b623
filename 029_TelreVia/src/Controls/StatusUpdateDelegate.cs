/*
 * Declares the callback shape for passing one status string, returning nothing.
 */
namespace TelreVia.Controls
{
    internal delegate void StatusUpdateDelegate(string status);
}
