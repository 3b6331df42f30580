/*
 * Declares a callback contract that is given ydernummer and initialer when the user changes.
 */
namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
    public interface IUserAware
    {
        void UserChanged(string ydernummer, string initialer);
    }
}
