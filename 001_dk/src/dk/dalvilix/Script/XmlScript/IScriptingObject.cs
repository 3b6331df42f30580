namespace dk.dalvilix.Script.XmlScript
{
    /// <summary>
    /// An object made by a script whose properties and functions scripts reach by name.
    /// </summary>
    public interface IScriptingObject : IScriptingDataObject, IScriptingCallableObject
    {
    }
}
