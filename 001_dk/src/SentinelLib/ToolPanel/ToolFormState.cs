/*
 * Internal display state of a tool form: either minimized or shown.
 */
namespace SentinelLib.ToolPanel
{
    internal enum ToolFormState
    {
        minimized,
        shown
    }
}
