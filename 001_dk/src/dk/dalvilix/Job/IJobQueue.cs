/*
 * Job queue that accepts jobs, with or without a timeout, and exposes an AllDone WaitHandle.
 */
using System.Threading;

namespace dk.dalvilix.Job
{
  public interface IJobQueue : ITerminateableWithState
  {
    WaitHandle AllDone { get; }

    bool Enqueue(IJob job);
    bool Enqueue(IJob job, int timeout);
  }

}
