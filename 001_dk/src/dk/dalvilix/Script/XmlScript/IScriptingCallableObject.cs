/*
 * Lets scripts call a function by name with any number of arguments.
 */
namespace dk.dalvilix.Script.XmlScript
{
    public interface IScriptingCallableObject
    {
        object Call(string functionname, params object[] args);
    }
}
