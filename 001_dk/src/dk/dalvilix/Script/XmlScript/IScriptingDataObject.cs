/*
 * Lets scripts read and write properties by string name.
 */
namespace dk.dalvilix.Script.XmlScript
{
    public interface IScriptingDataObject
    {
        object GetProperty(string name);
        void SetProperty(string name, object value);
    }
}
