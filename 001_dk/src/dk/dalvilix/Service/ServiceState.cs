/*
 * Service states with explicit codes; Unknown is -1 and NotFound is 0.
 */
namespace dk.dalvilix.Service
{
    public enum ServiceState
    {
        Unknown = -1,
        NotFound = 0,
        Stop = 1,
        Run = 2,
        Stopping = 3,
        Starting = 4
    }
}
