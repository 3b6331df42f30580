/*
 * Four error levels, implicitly numbered from Ignore (0) to Critical (3).
 */
namespace dk.dalvilix.Service
{
    public enum ServiceError
    {
        Ignore,
        Normal,
        Severe,
        Critical
    }
}
