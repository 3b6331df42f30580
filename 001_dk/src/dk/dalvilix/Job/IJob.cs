/*
 * A unit of work: DoIt runs it, Error and Success are callbacks, and it can be terminated.
 */
using System;

namespace dk.dalvilix.Job
{
  public interface IJob: ITerminateableWithState
  {
    void DoIt();
    void Error(Exception e);
    void Success();
  }

}
