/*
 * Runs an Action, or a Func<T> whose value it returns, synchronously.
 */
using System;

namespace dk.dalvilix.Job
{
  public interface ISyncExecuter
  {

    void SyncExec(Action action);

    T SyncExec<T>(Func<T> func);

  }

}
