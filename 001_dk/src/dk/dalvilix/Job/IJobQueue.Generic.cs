/*
 * Job queue whose Enqueue overloads also take an IComparable priority, with or without a timeout.
 */
using System;

namespace dk.dalvilix.Job
{
  public interface IJobQueue<TPriority>: IJobQueue , ITerminateableWithState where TPriority:IComparable
  {
    bool Enqueue(IJob job, TPriority priority);
    bool Enqueue(IJob job, TPriority priority, int timeout);
  }
}
