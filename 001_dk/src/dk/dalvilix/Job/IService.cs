/*
 * Service with start, stop (with a terminate flag) and an IsStopped WaitHandle.
 */
using System.Threading;

namespace dk.dalvilix.Job
{
  public interface IService
  {

    void start();
    void stop(bool terminate);

    WaitHandle IsStopped { get; }
  }

}
