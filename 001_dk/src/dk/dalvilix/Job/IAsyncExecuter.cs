/*
 * Adds asynchronous runs to synchronous ones: plain, result-returning and nested, each with an
 * optional force flag that defaults to false.
 */
using System;

namespace dk.dalvilix.Job
{

  public interface IAsyncExecuter : ISyncExecuter
  {

    void AsyncExec(Action action, bool force=false);

    IAsyncRes<T> AsyncExec<T>(Func<T> func, bool force=false);

    IAsyncRes<T> AsyncNestedExec<T>(Func<IAsyncRes<T>> func, bool force=false);

  }

}
