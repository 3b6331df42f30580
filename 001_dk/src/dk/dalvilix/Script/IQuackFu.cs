/*
 * Gets, sets and invokes members by string name at run time.
 */
namespace dk.dalvilix.Script
{
  public interface IQuackFu
  {

    object QuackGet(string name);
    object QuackSet(string name, object value);
    object QuackInvoke(string name, params object[] args);
  }

}
