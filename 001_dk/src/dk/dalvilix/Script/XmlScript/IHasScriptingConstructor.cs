/*
 * Lets scripts create an instance through New with any number of arguments.
 */
namespace dk.dalvilix.Script.XmlScript
{
    public interface IHasScriptingConstructor
    {
        object New(params object[] args);
    }

}
