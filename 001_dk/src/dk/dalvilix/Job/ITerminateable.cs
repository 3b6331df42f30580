/*
 * Single-method contract for requesting termination through DoTerminate.
 */
namespace dk.dalvilix.Job
{
  public interface ITerminateable
  {
    void DoTerminate(); 
  }

}
