/*
 * Writes a value to a named property.
 */
namespace dk.dalvilix.Util
{
  public interface IPropWriter
  {

    void Set(string name, object val);

  }
}
