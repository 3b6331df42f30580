/*
 * An asynchronous result that offers a WaitHandle to wait on and the typed Result.
 */
using System.Threading;

namespace dk.dalvilix.Job
{
  public interface IAsyncRes<T> : IAsyncEvent<T>
  {

    WaitHandle AsyncWaitHandle { get; }

    T Result { get; }

  }

}
