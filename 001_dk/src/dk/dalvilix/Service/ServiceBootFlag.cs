/*
 * Five start modes for a service, implicitly numbered from Start (0) to Disabled (4).
 */
namespace dk.dalvilix.Service
{
    public enum ServiceBootFlag
    {
        Start, 
        SystemStart,
        AutoStart, 
        DemandStart, 
        Disabled
    };
}
