/*
 * Exposes a finished event of type AsyncResEventHandler<T>.
 */
namespace dk.dalvilix.Job
{
  public interface IAsyncEvent<T>
  {

    event AsyncResEventHandler<T> finished;

  }

}
