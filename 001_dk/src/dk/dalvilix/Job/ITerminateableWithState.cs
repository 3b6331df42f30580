/*
 * Termination request plus a Terminated flag that can be queried.
 */
namespace dk.dalvilix.Job
{
  public interface ITerminateableWithState
  {
    bool Terminated { get; }
    void DoTerminate();
  }

}
