/*
 * Switches request and response tracing on or off and names the traced component.
 */
namespace dk.dalvilix.SoapDumper
{
    public interface ITraceable
    {
        bool IsTraceRequestEnabled { get; set; }
        bool IsTraceResponseEnabled { get; set; }
        string ComponentName { get; set; }
    }
}
